/*
 * Repeats the fields of PAApprovedDetail except PAProcessor and adds an AppealCaseID, so the
 * approval of an appeal carries both the PA case ID and the appeal case ID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAApprovedDetailForAppeal
    {
        public string PACaseID { get; set; }
        public string AuthorizationNumber { get; set; }
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        public string AppealCaseID { get; set; }
    }
}
