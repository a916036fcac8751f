/*
 * Entity for a CCDA medication import mapping row, relying entirely on its base type for
 * behaviour.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using cyviRix.Framework.Interfaces;
    using Neo.Core;


    public class CCDAMapImportMedication : CCDAMapImportMedicationBase
    {
        protected internal CCDAMapImportMedication(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
