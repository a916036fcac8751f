/*
 * Carries a refill request's accept code, prescribed medication and patient, and derives an accept
 * flag and a numeric DEA schedule.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Visits.Values;

namespace AppService.DomainLayer.Messages.ERxRefillMessages;

public class ERxRefillRequestMessageEntity
{
    public short? AcceptRefillRequest { get; set; }
    public ERxMedicationValue MedicationPrescribed { get; set; }
    public PatientValue Patient { get; set; }

    /// <summary>
    /// Null or any code other than 1 means not accepted, as does a missing medication.
    /// </summary>
    public bool ERxRefillAccept => AcceptRefillRequest == 1 && MedicationPrescribed != null;

    public class ERxMedicationValue
    {
        public DrugCodedValue DrugCoded { get; set; }

        public class DrugCodedValue
        {
            public string DEASchedule { get; set; }

            public int DEAScheduleNumber => MedicationSIG.Code2ScheduleNumber(DEASchedule);
        }
    }
}
