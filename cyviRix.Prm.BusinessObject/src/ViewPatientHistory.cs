/*
 * Row-backed view class whose constructor passes the row and context to its base without extra
 * work.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientHistory : ViewPatientHistoryBase
	{
		protected internal ViewPatientHistory( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientHistory
}
