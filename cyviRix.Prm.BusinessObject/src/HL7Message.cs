using System;
using System.Data;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	#region Class HL7Message

	/// <summary>
	/// Business object class for the HL7Message.
	/// </summary>
	public class HL7Message : HL7MessageBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of HL7Message.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal HL7Message(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors

        #region Interface Implementations
        public HL7MessageStatus Status
        {
            get
            {
                return (HL7MessageStatus)base.Status;
            }
            // Unprocessed and Successful leave the context alone. Every other status adds
            // ForceUpdate so the change is saved.
            set
            {
                // When the HL7MessgeStatus is changed make sure that the ForceUpdate flag is set in 
                // the object context. This is required because the HL7Message status attribute is set
                // to NonPersistent (required due to a composite key restriction when processing files)
                switch (value)
                {
                    case HL7MessageStatus.Unprocessed:
                        break;
                    case HL7MessageStatus.Successful:
                        break;
                    default:
                        // The key is added only once per context, since Add would throw on a
                        // duplicate. Nothing is added when the context has no ExtendedProperties.
                        if (context.ExtendedProperties != null && !context.ExtendedProperties.Contains("ForceUpdate"))
                            context.ExtendedProperties.Add("ForceUpdate", true);
                        break;
                }
                base.Status = (int)value;
            }
        }
        #endregion Interface Implementations

        #region Public Methods

        public void GenerateError(HL7MessageStatus status, Exception exception)
        {
            this.GenerateError(status, exception, Guid.Empty);
        }

        /// <summary>
        /// Sets the message status and creates an HL7MessageError in the same context, linked by
        /// HL7MessageUid. The error text is the full exception message. Guid.Empty means no mapping
        /// table.
        /// </summary>
        public void GenerateError(HL7MessageStatus status, Exception exception, Guid findTableUid)
        {
            var hl7MessageErrorFactory = new HL7MessageErrorFactory(this.context);
            HL7MessageError hl7MessageError = hl7MessageErrorFactory.CreateObject();
            // Going through the Status property means an error status also sets ForceUpdate on the
            // context.
            this.Status = status;
            hl7MessageError.HL7MessageUid = this.HL7MessageUid;
            hl7MessageError.Error = ErrorMessage.FullErrorMessage(exception);
            hl7MessageError.MappingUid = findTableUid;
        }

        /// <summary>
        /// Generate Error using ActionTypeObjectUid.
        /// </summary>
        /// <param name="status">HL7 Message Status</param>
        /// <param name="exception">Exception</param>
        /// <param name="actionTypeObjectUid">Action Type Object Uid</param>
        public void GenerateATOError(HL7MessageStatus status, Exception exception, Guid actionTypeObjectUid)
        {
            var hl7MessageErrorFactory = new HL7MessageErrorFactory(this.context);
            HL7MessageError hl7MessageError = hl7MessageErrorFactory.CreateObject();
            this.Status = status;
            hl7MessageError.HL7MessageUid = this.HL7MessageUid;
            hl7MessageError.Error = ErrorMessage.FullErrorMessage(exception);
            hl7MessageError.ActionTypeObjectUid = actionTypeObjectUid;
        }
        #endregion Public Methods

	}
	#endregion // class HL7Message
}
