/*
 * Holds an open PA case: its case ID, the ID of an expiring case, expiration and reply-deadline
 * dates, a question set and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAOpenType
    {
        public string PACaseID { get; set; }
        public string ExpiringPACaseID { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType DeadlineForReply { get; set; }
        public QuestionSetGroup QuestionSet { get; set; }
        public string PANote { get; set; }
    }
}
