/*
 * Plain serializable holder pairing a diagnosis code and description with a qualifier and a last
 * office visit date.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class DiagnosisQualifiedEldeNorhDescription
    {
        public string Code { get; set; }
        public DateType DateOfLastOfficeVisit { get; set; }
        public string Description { get; set; }
        public CoAgentQualifier Qualifier { get; set; }
    }
}
