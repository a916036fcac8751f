/*
 * Top of an RTPB reply: patient, result for the requested product, alternative products,
 * restricted prescriber, and an untyped Response.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponse
    {
        public Extension[] Extension { get; set; }
        public RTPBPatient Patient { get; set; }
        /// <summary>
        /// Response is typed as object, so callers must inspect its runtime type.
        /// </summary>
        public object Response { get; set; }
        public RTPBResponseAlternativeProduct[] ResponseAlternativeProduct { get; set; }
        public RTPBResponseProduct ResponseProduct { get; set; }
        public RTPBRestrictedPrescriber RestrictedPrescriber { get; set; }
    }
}
