/*
 * View object over a DataRow; its constructor hands the row and context to the base unchanged.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewProcedureVaccine : ViewProcedureVaccineBase
	{
		protected internal ViewProcedureVaccine( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
