/*
 * Entity object for an application server list row; it adds nothing to ListAppServerBase and can
 * be built only inside this assembly.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAppServer : ListAppServerBase
    {
        #region constructors

        protected internal ListAppServer(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
		#endregion constructors
    }
}
