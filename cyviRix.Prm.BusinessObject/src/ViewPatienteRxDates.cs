/*
 * View object whose constructor hands the row and context to its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPatienteRxDates : ViewPatienteRxDatesBase {
		protected internal ViewPatienteRxDates( DataRow row, ObjectContext context ) : base( row, context ) {}
	}
}
