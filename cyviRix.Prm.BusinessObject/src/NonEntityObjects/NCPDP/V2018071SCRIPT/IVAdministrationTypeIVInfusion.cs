/*
 * Holds an infusion's description, SNOMED-coded type and repeated Extension elements, mapped as an
 * anonymous XML type nested in its parent element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IVAdministrationTypeIVInfusion
    {
        public string IVInfusionDescription { get; set; }
        public SNOMEDCode IVInfusionType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
