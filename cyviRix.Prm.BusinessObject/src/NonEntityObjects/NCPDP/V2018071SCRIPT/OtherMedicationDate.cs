/*
 * Pairs a date with a qualifier that says which kind of date it is.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDate_V2018071")]
    public partial class OtherMedicationDate
    {
        /// <summary>
        /// The 1 suffix is needed because C# forbids a member named the same as its enclosing
        /// class, and the XML element takes the name OtherMedicationDate1 too.
        /// </summary>
        public DateType OtherMedicationDate1 { get; set; }
        /// <summary>
        /// As an enum with no Specified flag, it is always written, as
        /// AnticipatedHealthCareFacilityDischargeDate if never set.
        /// </summary>
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
