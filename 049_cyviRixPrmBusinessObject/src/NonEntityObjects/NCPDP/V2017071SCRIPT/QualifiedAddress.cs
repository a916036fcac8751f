namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public SigUnitOfMeasure Qualifier { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
