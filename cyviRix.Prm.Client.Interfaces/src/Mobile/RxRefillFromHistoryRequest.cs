/*
 * Nested DTOs for a refill-from-history request. The request wraps one DTO with patient and
 * provider Guids, a current-provider flag and an array of items. Each item names a pharmacy, a
 * source patient medication id and a description.
 */
namespace cyviRix.Prm.Client.Interfaces.Mobile
{
    public class RxRefillFromHistoryRequest
    {
        public RxRefillFromHistoryDto RxRefillFromHistory { get; set; }
    }

    public class RxRefillFromHistoryDto
    {
        public System.Guid PatientId { get; set; }

        public System.Guid ProviderId { get; set; }

        public bool IsCurrentProvider { get; set; }

        public RxRefillFromHistoryItemsDto[] RxRefillFromHistoryItems { get; set; }
    }

    public class RxRefillFromHistoryItemsDto
    {
        public System.Guid PharmacyId { get; set; }

        // RelPatientMedications lookup id
        public System.Guid RelPatientMedicationsId { get; set; } // Source Prm Med

        public string MedicationDescription { get; set; } // LexiComp Description
    }
}
