/*
 * Row-backed view object; the protected internal constructor passes the DataRow and ObjectContext
 * to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewReport_Patient: ViewReport_PatientBase
	{
		protected internal ViewReport_Patient( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}

	} // class : ViewReport_Patient
} // namespace cyviRix.Prm.BusinessObject
