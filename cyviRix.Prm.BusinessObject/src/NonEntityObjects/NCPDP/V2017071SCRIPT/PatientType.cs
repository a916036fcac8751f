namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    public partial class PatientType : PatientFullTypeAbstract
    {
    }
}
