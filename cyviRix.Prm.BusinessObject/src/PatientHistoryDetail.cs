/*
 * Extends the history-detail entity with a read-only SNOMED concept ID for the detail's answer,
 * taken from the answer's first related question-answer SNOMED row.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public partial class PatientHistoryDetail : PatientHistoryDetailBase
    {
        #region Constructor
        public PatientHistoryDetail(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        #endregion

        #region Answer Snomed
        /// <summary>
        /// Get PatientHistoryDetail_AnswerSnomedConceptID
        /// </summary>
        /// <remarks>
        ///  e.g., 75532003
        /// </remarks>
        public string PatientHistoryDetail_AnswerSnomedConceptID
        {
            get
            {
                // Returns an empty string, not null, when the detail has no answer or the answer
                // has no SNOMED rows.
                if (this.Answer == null || this.Answer.RelQuestionAnswerSnomedAnswer.Count == 0)
                {
                    return string.Empty;
                }
                return this.Answer.RelQuestionAnswerSnomedAnswer[0].AnswerSnomedConceptID;
            }
        }
        #endregion
    }
}
