namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using cyviRix.Framework.Interfaces;
    using Neo.Core;

    /// <summary>
    /// CCDA question import mapping that can carry an unsaved replacement question uid.
    /// </summary>
    public class CCDAMapImportQuestion : CCDAMapImportQuestionBase
    {
        /// <summary>
        /// Held only in memory; never written to the row, so it is lost when the object is
        /// reloaded.
        /// </summary>
        private Guid createdQuestionUid;

        protected internal CCDAMapImportQuestion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Don't want to permanently set the QuestionUid to a report question that may be created when importing a summary via CCDA
        /// Just note the new Question Uid as a temporary Uid until user saves it
        /// </summary>
        public Guid UpdatedQuestionUid
        {
            // Falls back to the stored QuestionUid until a created uid is set; setting Guid.Empty
            // restores the fallback.
            get
            {
                if (createdQuestionUid == Guid.Empty)
                {
                    return this.QuestionUid;
                }
                else
                {
                    return createdQuestionUid;
                }
            }
            set
            {
                createdQuestionUid = value;
            }
        }
    }
}
