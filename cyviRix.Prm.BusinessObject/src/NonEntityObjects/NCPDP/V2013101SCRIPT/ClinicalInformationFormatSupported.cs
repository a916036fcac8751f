namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class ClinicalInformationFormatSupported
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable = false)]
        public string[] CCR { get; set; }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable = false)]
        public string[] CDA { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
