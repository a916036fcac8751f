/*
 * One part of the patient's cost: the amount as a string, its qualifier code, and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPatientPayComponent
    {
        public Extension[] Extension { get; set; }
        public string PatientPayComponentAmount { get; set; }
        public RTPBPatientPayComponentQualifier PatientPayComponentQualifier { get; set; }
    }
}
