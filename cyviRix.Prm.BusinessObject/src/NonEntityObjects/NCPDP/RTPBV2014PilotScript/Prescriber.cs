/*
 * Describes a prescriber for refill messages. Most members are typed as object, so their contents
 * go unchecked at compile time. Extension holds a single item rather than an array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Prescriber
    {
        public object Address { get; set; }
        public object CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public object FormerName { get; set; }
        public object Identification { get; set; }
        public object Name { get; set; }
        public object Names { get; set; }
        public object PracticeLocation { get; set; }
        public NameType PrescriberAgent { get; set; }
        public object PrescriberPlaceOfService { get; set; }
        public object Specialty { get; set; }
    }
}
