/*
 * Pharmacy details: untyped address, name, contact numbers, identification and specialty, plus the
 * pharmacist as a NameType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class MandatoryPharmacy
    {
        public object Address { get; set; }
        public object BusinessName { get; set; }
        public object CommunicationNumbers { get; set; }
        public object Identification { get; set; }
        /// <summary>
        /// The member name governs the element here, so NameType's root name does not apply.
        /// </summary>
        public NameType Pharmacist { get; set; }
        public object Specialty { get; set; }
    }
}
