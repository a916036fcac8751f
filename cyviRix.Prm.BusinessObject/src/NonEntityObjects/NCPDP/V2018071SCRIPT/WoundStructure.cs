/*
 * Records a wound's coded location and laterality, its length, width and depth as strings that are
 * not parsed, and any number of extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class WoundStructure
    {
        public SNOMEDCode Location { get; set; }
        public SNOMEDLateralityCode Laterality { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Depth { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
