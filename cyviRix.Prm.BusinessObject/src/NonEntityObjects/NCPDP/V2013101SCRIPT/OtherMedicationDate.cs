/*
 * Pairs a date with a qualifier saying which kind of medication date it is.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDate_V2013101")]
    public partial class OtherMedicationDate
    {
        public DateType OtherMedicationDate1 { get; set; }
        /// <summary>
        /// An enum property without a Specified flag is always written, so when left unset it goes
        /// out as the first member, AnticipatedHealthCareFacilityDischargeDate.
        /// </summary>
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
