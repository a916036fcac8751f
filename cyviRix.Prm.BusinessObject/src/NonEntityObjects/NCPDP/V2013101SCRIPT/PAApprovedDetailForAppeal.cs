/*
 * Approval outcome for an appeal: the PAApprovedDetail fields except AuthorizationDetail, plus the
 * appeal's own case ID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAApprovedDetailForAppeal
    {
        public string PACaseID { get; set; }
        public string AuthorizationNumber { get; set; }
        public DateRange AuthorizationPeriod { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        /// <summary>
        /// Identifies the appeal case, kept apart from PACaseID.
        /// </summary>
        public string AppealCaseID { get; set; }
    }
}
