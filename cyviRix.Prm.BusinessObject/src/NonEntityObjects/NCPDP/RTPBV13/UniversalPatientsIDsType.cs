/*
 * Pairs one patient ID string with its qualifier, serialized as a single entry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.SerializableAttribute()]
    public partial class UniversalPatientsIDsType
    {
        public UniversalPatientIDsQualifier Qualifier { get; set; }
        public string ID { get; set; }
    }
}
