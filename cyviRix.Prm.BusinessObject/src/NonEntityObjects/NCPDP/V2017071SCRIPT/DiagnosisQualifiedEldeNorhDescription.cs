/*
 * Holds a diagnosis code with its SigUnitOfMeasure qualifier, a description, and the date of the
 * last office visit.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class DiagnosisQualifiedEldeNorhDescription
    {
        public string Code { get; set; }
        public DateType DateOfLastOfficeVisit { get; set; }
        public string Description { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
    }
}
