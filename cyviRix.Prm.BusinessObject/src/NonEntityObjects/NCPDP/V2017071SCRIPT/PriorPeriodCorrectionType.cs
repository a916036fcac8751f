/*
 * Records one correction: a date range, a correction type string, and any number of
 * BenefitsCoordination and Extension items, each written as its own repeated element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PriorPeriodCorrectionType
    {
        public DateRange CorrectionDate { get; set; }
        public string CorrectionType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
