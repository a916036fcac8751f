/*
 * Coded type of service with a qualifier, text and extensions; ServiceType uses it for its
 * TypeOfService element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class TypeOfServiceWithText
    {
        public string Code { get; set; }
        public Extension[] Extension { get; set; }
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        public string Text { get; set; }
    }
}
