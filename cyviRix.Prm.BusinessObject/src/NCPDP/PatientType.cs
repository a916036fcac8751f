namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    public partial class PatientType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract
    {
    }
}
