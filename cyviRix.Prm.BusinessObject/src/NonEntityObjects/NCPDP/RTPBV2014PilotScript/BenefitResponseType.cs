/*
 * Carries a response result as a type code, optional free text and an array of reason codes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponseType
    {
        public string FreeText { get; set; }
        public ReasonCode20[] ReasonCode { get; set; }
        public BenefitResponseTypeResponseType ResponseType { get; set; }
    }
}
