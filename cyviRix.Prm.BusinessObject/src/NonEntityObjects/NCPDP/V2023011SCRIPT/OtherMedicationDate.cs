/*
 * Pairs a date with its qualifier; OtherMedicationDate1 has the 1 because C# forbids a member
 * named like its class.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDate_V2023011")]
    public partial class OtherMedicationDate
    {
        public DateType OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
