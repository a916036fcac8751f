/*
 * Holds an appeal request: PA case and appeal case IDs, a reply deadline, a question set and a
 * note, none of them checked here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAAppealRequestType
    {
        public string PACaseID { get; set; }
        public string AppealCaseID { get; set; }
        public DateType DeadlineForReply { get; set; }
        public QuestionSetGroupForRequest QuestionSet { get; set; }
        public string PANote { get; set; }
    }
}
