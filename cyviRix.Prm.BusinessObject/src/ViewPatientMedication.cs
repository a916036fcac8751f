/*
 * View object over one DataRow; the constructor forwards the row and context to the base.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
	public class ViewPatientMedication : ViewPatientMedicationBase {

		protected internal ViewPatientMedication( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
		}

	}
}
