namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddress))]
    [System.Xml.Serialization.XmlTypeAttribute("Patient_V2013101")]
    public partial class Patient : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullAbstract
    {
    }
}
