/*
 * Entity object for an admission source list row; it is constructed from a DataRow and
 * ObjectContext and adds no members.
 */
using System.Data;
using System.ComponentModel.Design;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAdmissionSource : ListAdmissionSourceBase
	{
        #region constructors

        protected internal ListAdmissionSource(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
