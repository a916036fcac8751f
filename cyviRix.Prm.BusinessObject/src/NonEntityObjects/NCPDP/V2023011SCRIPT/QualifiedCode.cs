/*
 * A code with extensions and a qualifier. Qualifier has no Specified flag, so XmlSerializer always
 * writes it, even when it is left at its default.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QualifiedCode_V2023011")]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension[] Extension { get; set; }
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
    }
}
