/*
 * Denial details held as three plain settable properties.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class DeniedType
    {
        public string DenialReason { get; set; }
        /// <summary>
        /// Without an XmlElement attribute, this array is wrapped in one DenialReasonCode element
        /// containing one string element per code.
        /// </summary>
        public string[] DenialReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
