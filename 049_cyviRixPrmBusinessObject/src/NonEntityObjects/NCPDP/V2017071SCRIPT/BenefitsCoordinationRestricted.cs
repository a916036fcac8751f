namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class BenefitsCoordinationRestricted : BaseBenefitsCoordination
    {
        public DateRange AvailabilityDate { get; set; }
        public bool PayerTypeSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PayerType PayerType { get; set; }
        public PriorPeriodCorrectionType PriorPeriodCorrection { get; set; }
        public DateRange[] ResponsibilityDate { get; set; }
    }
}
