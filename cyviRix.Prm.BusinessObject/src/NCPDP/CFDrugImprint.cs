/*
 * Physical description of a dosage unit held entirely as free strings: description, markings,
 * shape, flavor, two imprint lines, color and coating, plus Extension elements; nothing constrains
 * their content.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFDrugImprint
    {
        public string Description { get; set; }
        public string Markings { get; set; }
        public string DrugShape { get; set; }
        public string Flavor { get; set; }
        public string Imprint1 { get; set; }
        public string Imprint2 { get; set; }
        public string Color { get; set; }
        public string Coating { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
