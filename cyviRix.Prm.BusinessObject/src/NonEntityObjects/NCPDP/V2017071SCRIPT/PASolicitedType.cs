/*
 * Solicited question set for a PA case with a reply deadline; PAUnsolicitedType has the same three
 * members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PASolicitedType
    {
        public string PACaseID { get; set; }
        public DateType DeadlineForReply { get; set; }
        public QuestionSetGroupForRequest QuestionSet { get; set; }
    }
}
