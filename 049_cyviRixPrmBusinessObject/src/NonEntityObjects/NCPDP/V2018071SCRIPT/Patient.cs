namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientMandatoryAddress))]
    public partial class Patient : PatientFullAbstract
    {
    }
}
