/*
 * Pairs a drug database code string with a qualifier and optional extensions, and is serialized
 * under the XML type name DrugDBCode_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DrugDBCode_V2023011")]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public Extension[] Extension { get; set; }
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
    }
}
