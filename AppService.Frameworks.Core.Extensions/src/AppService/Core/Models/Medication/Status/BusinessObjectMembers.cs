/*
 * Gives VisitMedicationItem a property holding the cyviRix RelVisitMedication business object.
 */
namespace AppService.Core.Models.Medication.Status
{
    public partial class VisitMedicationItem
    {
        public global::cyviRix.Prm.BusinessObject.RelVisitMedication RelVisitMedication { get; set; }
    }
}
