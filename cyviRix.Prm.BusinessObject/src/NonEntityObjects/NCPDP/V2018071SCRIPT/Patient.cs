/*
 * A human patient record inheriting all PatientFullAbstract fields; its Gender, FormerName and
 * Name hide the base members of those names, so the static type of the reference decides which
 * copy is used.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientMandatoryAddress))]
    public partial class Patient : PatientFullAbstract
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Gender Gender { get; set; }
        public NameType FormerName { get; set; }
        public NameType Name { get; set; }
    }
}
