/*
 * Identifies a drug by NDC, product and database codes, strength and DEA schedule.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class CFDrugCoded
    {
        public string NDC { get; set; }
    
        /// <summary>
        /// Each product code becomes its own ProductCode element directly under the parent, with no
        /// wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode { get; set; }
        public Strength Strength { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugDBCode")]
        public DrugDBCode[] DrugDBCode { get; set; }
        public NCICode DEASchedule { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
