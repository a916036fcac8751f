/*
 * Prescriber details: name, facility name, address, identification, untyped communication numbers,
 * and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBRestrictedPrescriber
    {
        public RTPBAddressType Address { get; set; }
        /// <summary>
        /// This property is typed as object, so callers must check its runtime type before reading
        /// it.
        /// </summary>
        public object CommunicationNumbers { get; set; }
        public Extension[] Extension { get; set; }
        public string FacilityName { get; set; }
        public RTPBPatientID Identification { get; set; }
        public RTPBName Name { get; set; }
    }
}
