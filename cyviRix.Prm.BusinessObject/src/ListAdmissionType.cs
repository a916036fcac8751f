/*
 * Entity object for an admission type list row; all of its data and behaviour come from
 * ListAdmissionTypeBase.
 */
using System.Data;
using System.ComponentModel.Design;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAdmissionType : ListAdmissionTypeBase
	{
        #region constructors

        protected internal ListAdmissionType(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}
		#endregion constructors

	}
}
