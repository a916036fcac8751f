/*
 * One answer choice with its ID, text, coded references, sequence number and the ID of the next
 * question.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AnswerChoiceCommonType
    {
        public AdditionalFreeTextIndicator AdditionalFreeTextIndicator { get; set; }
        public string ChoiceID { get; set; }
        public string ChoiceText { get; set; }
        public CodedReference[] CodedReference { get; set; }
        /// <summary>
        /// Links to another question by ID only; nothing here checks that the ID exists.
        /// </summary>
        public string NextQuestionID { get; set; }
        /// <summary>
        /// Held as text, so comparing two values as strings puts "10" before "9".
        /// </summary>
        public string SequenceNumber { get; set; }
    }
}
