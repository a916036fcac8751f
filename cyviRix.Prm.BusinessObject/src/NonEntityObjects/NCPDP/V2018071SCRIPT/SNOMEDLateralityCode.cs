/*
 * Pairs a text with a `WoundLateralityCode` and optional repeated `Extension` elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class SNOMEDLateralityCode
    {
        public string Text { get; set; }
        public WoundLateralityCode Code { get; set; }
    
        /// <summary>
        /// Gates `Code`: it is written only when this is true, and reading sets it when the element
        /// appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
