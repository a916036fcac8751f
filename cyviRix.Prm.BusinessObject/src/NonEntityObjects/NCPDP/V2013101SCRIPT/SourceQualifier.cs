/*
 * Holds a source reference, description, qualifier, state and extensions. The qualifier property
 * is SourceQualifier1 because C# forbids a member named like its class, and XmlElement restores
 * the element name SourceQualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SourceQualifier_V2013101")]
    public partial class SourceQualifier
    {
        public HistorySourceID Reference { get; set; }
        public string SourceDescription { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("SourceQualifier")]
        public eclSourceQualifier SourceQualifier1 { get; set; }
        public string StateProvince { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
