/*
 * Patient wrapper whose Item holds either a PatientFullAbstract, written as HumanPatient, or a
 * NonHumanPatient. XmlInclude lets PatientType and PatientMandatoryAddressType stand in wherever
 * this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    public partial class PatientFullTypeAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute("HumanPatient", typeof(PatientFullAbstract))]
        [System.Xml.Serialization.XmlElementAttribute("NonHumanPatient", typeof(NonHumanPatient))]
        public object Item { get; set; }
    }
}
