namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundQuantity_V2013101")]
    public partial class CompoundQuantity
    {
        public string Value { get; set; }
        public QuantityCodeListQualifier CodeListQualifier { get; set; }
        public NCICode QuantityUnitOfMeasure { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
