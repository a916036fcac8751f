using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An exception to indicate that a batch creation process has failed
    /// </summary>
    public class ARBatchCreationException : Exception
    {
        /// <summary>
        /// Kept separately from the message so callers can read the date itself, for example to
        /// offer a corrected GL date, instead of parsing text.
        /// </summary>
        private NeoDate _earliestValidPostingDate;

        /// <summary>
        /// Initializes a new instance of the ARBatchCreationException
        /// </summary>
        /// <param name="earliestValidPostingDate">The earliest valid GL date for the parent batch</param>
        public ARBatchCreationException(NeoDate earliestValidPostingDate) :
            base("This batch cannot be created because it's GL Date is invalid.  The GL Date must be set after " + earliestValidPostingDate.ToShortDateString())
        {
            this._earliestValidPostingDate = earliestValidPostingDate;
        }

        /// <summary>
        /// Gets the earliest valid GL date for the parent batch
        /// </summary>
        public NeoDate EarliestValidPostingDate
        {
            get
            {
                return _earliestValidPostingDate;
            }
        }
    }
}
