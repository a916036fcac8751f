/*
 * Extends BaseBenefitsCoordination with further coverage fields, so an instance can stand wherever
 * the base type is declared, such as the coverage array of CFRxOrderRequest.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class BenefitsCoordinationRestricted : BaseBenefitsCoordination
    {
        public DateType AvailabilityDate { get; set; }
        public string InterchangeControlNumber { get; set; }
        /// <summary>
        /// PayerType is written only while this flag is true, and the flag defaults to false.
        /// </summary>
        public bool PayerTypeSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PayerType PayerType { get; set; }
        public PriorPeriodCorrectionType PriorPeriodCorrection { get; set; }
        public StartEndDateType[] ResponsibilityDate { get; set; }
    }
}
