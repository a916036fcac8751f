namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class DirectorySpecialtyType
    {
        public string DirectorySpecialtyName { get; set; }
    }
}
