/*
 * Adds only the constructor over its base, passing the row and context through.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    public class ViewMedicationSIGCodes : ViewMedicationSIGCodesBase
    {
        protected internal ViewMedicationSIGCodes( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {}
    }
}
