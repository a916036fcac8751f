/*
 * Holds a SNOMED location code, a laterality code from the V2023011SCRIPT namespace, and Length,
 * Width and Depth as unparsed strings with no units, followed by repeated Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("WoundStructure_V2013101")]
    public partial class WoundStructure
    {
        public SNOMEDCode Location { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SNOMEDLateralityCode Laterality { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Depth { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
