/*
 * Row-backed view object; the constructor forwards the row and context to the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewProcedureAndPanel : ViewProcedureAndPanelBase
	{
		protected internal ViewProcedureAndPanel( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
