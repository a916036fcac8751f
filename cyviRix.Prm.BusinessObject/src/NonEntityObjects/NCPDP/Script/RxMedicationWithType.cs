/*
 * Adds to RxMedication a tag naming the record's kind; None, the default value, marks an untagged
 * item.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxMedicationWithType : RxMedication
    {
        public enum RxMedicationTypeEnum
        {
            None,
            MedicationDispensed,
            MedicationDispensedAdministered,
            MedicationPrescribed
        }

        public RxMedicationTypeEnum RxMedicationType { get; set; }
    }
}
