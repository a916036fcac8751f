/*
 * Coded reference with code, code system version, description, qualifier and extensions,
 * serialized under the property names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class CodedReference
    {
        public string Code { get; set; }
        public string CodeSystemVersion { get; set; }
        public string Description { get; set; }
        public Extension[] Extension { get; set; }
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
    }
}
