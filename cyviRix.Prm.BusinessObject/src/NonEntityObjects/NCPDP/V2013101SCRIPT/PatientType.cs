namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    public partial class PatientType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract
    {
    }
}
