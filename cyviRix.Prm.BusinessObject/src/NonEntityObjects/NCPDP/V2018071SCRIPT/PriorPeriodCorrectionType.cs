/*
 * Describes one prior-period correction: its date range, a free-text type and any number of
 * BenefitsCoordination entries, each written as its own element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class PriorPeriodCorrectionType
    {
        public StartEndDateType CorrectionDate { get; set; }
        public string CorrectionType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination { get; set; }
    
        /// <summary>
        /// Extension comes from the V2023011SCRIPT namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Extension[] Extension { get; set; }
    }
}
