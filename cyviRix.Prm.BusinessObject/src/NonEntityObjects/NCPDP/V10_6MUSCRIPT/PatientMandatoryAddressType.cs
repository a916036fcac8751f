/*
 * Holds a single NoteType Item and has its own XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PatientMandatoryAddressType_V10_6")]
    public partial class PatientMandatoryAddressType
    {
        public NoteType Item { get; set; }
    }
}
