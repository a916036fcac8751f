/*
 * Describes a coded drug by NDC, product codes, strength, drug database codes, DEA schedule and
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class CFDrugCoded
    {
        public string NDC { get; set; }
    
        /// <summary>
        /// ProductCode uses the V2023011SCRIPT type, and each array item becomes its own
        /// ProductCode element without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCode[] ProductCode { get; set; }
        public Strength Strength { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugDBCode")]
        public DrugDBCode[] DrugDBCode { get; set; }
        public NCICode DEASchedule { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
