using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents an exception when the user attempts to modify a Ledger Detail Item that is
    /// sourced from a Completed or a Closed Batch and does not have a reversing or related entry.
    /// </summary>
    [Serializable()]
    public class AR_LedgerBatchCompleteOrClosedException : AR_LedgerException
    {
        /// <summary>
        /// The type of the exception.
        /// </summary>
        public ExceptionType Type { get { return _exceptionType; } }
        /// <summary>
        /// Undefined is the value when a caller gives no type, and then Message falls back to the
        /// base message.
        /// </summary>
        private ExceptionType _exceptionType = ExceptionType.Undefined;

        private Guid _arbatchUid = Guid.Empty;
        private string _arBatchName = string.Empty;
        private ARBatchStateEnum _arBatchState;

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerBatchCompleteOrClosedException"></see> class.
        /// </summary>
        public AR_LedgerBatchCompleteOrClosedException(ARBatch arBatch, string message, ExceptionType exceptionType)
            : base(message)
        {
            // The batch's name, state and id are copied into the exception when it is built, so
            // later changes to the batch do not show in the message.
            _arBatchName = arBatch.Name;
            _arBatchState = arBatch.ARBatchState;
            _arbatchUid = arBatch.ARBatchUid;
            _exceptionType = exceptionType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerBatchCompleteOrClosedException"></see> class.
        /// </summary>
        /// <param name="message">The message for the exception.</param>
        public AR_LedgerBatchCompleteOrClosedException(ARBatch arBatch, string message)
            : this(arBatch, message, ExceptionType.Undefined)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerBatchCompleteOrClosedException"></see> class.
        /// </summary>
        public AR_LedgerBatchCompleteOrClosedException(ARBatch arBatch)
            : this(arBatch,string.Empty)
        {
        }

        /// <summary>
        /// The UID of the affected batch.
        /// </summary>
        public Guid ArBatchUid { get { return _arbatchUid; } }
        /// <summary>
        /// The name of the exception.
        /// </summary>
        public string DefaultMessageCaption
        {
            get
            {
                return "Complete or Closed Batch Encountered";
            }
        }

        /// <summary>
        /// The name of the affected batch.
        /// </summary>
        public string ArBatchName { get { return _arBatchName; } }

        /// <summary>
        /// The basic state of the effected batch.
        /// </summary>
        public ARBatchStateEnum ArBatchState { get { return _arBatchState; } }

        /// <summary>
        /// Gets the exception message.
        /// </summary>
        public override string Message
        {
            get
            {
                // The built explanation applies only when the batch is not inactive; an inactive
                // batch always gets the plain base message, whatever the type.
                if (_exceptionType == ExceptionType.CompleteOrClosedBatch && _arBatchState != ARBatchStateEnum.Undefined)
                {
                    System.Text.StringBuilder outputMessage = new System.Text.StringBuilder();

                    // The batch state's own name, in lower case, is placed in the text, for
                    // example "complete" or "closed".
                    string detailMessage = "The selected superbill or procedure cannot be modified because not all related items can be either deleted or reversed. The " +
                        _arBatchState.ToString().ToLower() + " batch " + _arBatchName + " contains an item that is related to the item you are trying to delete. ";

                    // The newline goes into outputMessage, which is never returned, so it does not
                    // appear in the message.
                    outputMessage.Append(Environment.NewLine);
                    if (_arBatchState == ARBatchStateEnum.Complete)
                    {
                        detailMessage += " In order for the related item to be modified, you must first uncomplete batch " + _arBatchName + ". After uncompleting this batch, try again to modify the selected superbill or procedure.";
                    }
                    else//Closed Batch
                    {
                        // Any state other than Complete that reaches this branch gets the
                        // closed-batch wording.
                        detailMessage += " Therefore, the selected item cannot be modified. If you need assistance, please call Client Support.";
                    }

                    return detailMessage;
                }
                else if (_exceptionType == ExceptionType.FinancialCenterConflict && _arBatchState != ARBatchStateEnum.Undefined)
                {
                    return "Unable to create ledger in Financial Center closed after Batch date";
                }
                else
                {
                    return base.Message;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerBatchCompleteOrClosedException"></see> class.
        /// This constructor is needed for serialization.
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        public AR_LedgerBatchCompleteOrClosedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _arBatchName = info.GetString("ArBatchName");
            _arBatchState = (ARBatchStateEnum)info.GetValue("ArBatchState", typeof(ARBatchStateEnum));
            _arbatchUid = (Guid)info.GetValue("ArBatchUid", typeof(Guid));
            _exceptionType = (ExceptionType)info.GetValue("ExceptionType", typeof(ExceptionType));
        }

        /// <summary>
        /// Stores the batch data and exception type for serialization.
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ArBatchName", _arBatchName);
            info.AddValue("ArBatchState", _arBatchState, typeof(ARBatchStateEnum));
            info.AddValue("ArBatchUid", _arbatchUid, typeof(Guid));
            info.AddValue("ExceptionType", _exceptionType, typeof(ExceptionType));
        }
        /// <summary>
        /// The exception type.
        /// </summary>
        public enum ExceptionType
        {
            /// <summary>
            /// The numbers are explicit, so code that stores or compares the numeric value keeps
            /// working if members are reordered.
            /// </summary>
            Undefined = -1,
            CompleteOrClosedBatch = 0,
            FinancialCenterConflict = 1,
            InactiveBatch = 2
        }
    }

}
