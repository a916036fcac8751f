/*
 * Holds two untyped object values and an integer Length. All are plain auto-properties with no
 * logic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitRequestMedicationRequestedInformation
    {
        public object AlternativlanleRiationInformation { get; set; }
        public object MedicationRequested { get; set; }
        public int Length { get; set; }
    }
}
