/*
 * Pairs one date with an OtherMedicationDateQualifier saying what kind of date it is.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class OtherMedicationDate
    {
        /// <summary>
        /// C# forbids a member named like its enclosing class, hence the suffix on this property
        /// name.
        /// </summary>
        public DateType OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
