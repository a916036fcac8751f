using System;
using System.Drawing.Printing;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory {

	/// <summary>
	/// Class SendableAttachmentDocumentFactory.
	/// </summary>
	internal class SendableAttachmentDocumentFactory : ISendableAttachmentDocumentFactory {
		/// <summary>
		/// The current user can send as
		/// </summary>
		private readonly ICurrentUserCanSendAs currentUserCanSendAs;

		/// <summary>
		/// The recipient factory
		/// </summary>
		private readonly IRecipientFactory recipientFactory;

		/// <summary>
		/// The send documents model validator
		/// </summary>
		private readonly ISendDocumentsModelValidator sendDocumentsModelValidator;

		/// <summary>
		/// Initializes a new instance of the <see cref="SendableAttachmentDocumentFactory" /> class.
		/// </summary>
		/// <param name="recipientFactory">The recipient factory.</param>
		/// <param name="sendDocumentsModelValidator">The send documents model validator.</param>
		/// <param name="currentUserCanSendAs">The current user can send as.</param>
		public SendableAttachmentDocumentFactory(IRecipientFactory recipientFactory, ISendDocumentsModelValidator sendDocumentsModelValidator, ICurrentUserCanSendAs currentUserCanSendAs) {
			this.recipientFactory = recipientFactory;
			this.sendDocumentsModelValidator = sendDocumentsModelValidator;
			this.currentUserCanSendAs = currentUserCanSendAs;
		}

		/// <summary>
		/// Clones a previously sent document and returns it as one that can be resent to a different recipient.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="sendable">The sendable.</param>
		/// <param name="recipientUid">The recipient UID.</param>
		/// <param name="recipientType">Type of the recipient.</param>
		/// <param name="disableRecipientSelectionIfSpecified">if set to <c>true</c> [disable recipient selection if specified].</param>
		/// <param name="resetDefaultSendType">if set to <c>true</c> [reset default send type].</param>
		/// <returns>ISendableAttachmentDocument.</returns>
		/// <exception cref="System.ArgumentException">sendable</exception>
		public ISendableAttachmentDocument CloneDocument(ObjectContext objectContext, ISendDocumentsSendable sendable, Guid recipientUid, RecipientTypes recipientType = RecipientTypes.Provider, bool disableRecipientSelectionIfSpecified = true, bool resetDefaultSendType = true) {
			// Only ISendableAttachmentDocument instances can be cloned, since their
			// SendDocumentsModel is the source of every copied value.
			var sendableAttachmentDocument = sendable as ISendableAttachmentDocument;

			if (sendableAttachmentDocument == null) {
				throw new ArgumentException("sendable");
			}

			// Select the recipient
			IRecipient recipient = recipientFactory.CreateRecipient(objectContext, recipientType);

			// An empty recipientUid leaves the recipient unselected and selection enabled, so the
			// user must pick one later.
			if (recipientUid != Guid.Empty) {
				recipient.RecipientSelected(objectContext, String.Empty, recipientUid);
				recipient.DisableRecipientSelectionIfSpecified = disableRecipientSelectionIfSpecified;
			}

			// start a new RecordDisclosureAudit
			if (sendableAttachmentDocument.SendDocumentsModel.RecordDisclosureAuditCreationData != null) {
				// This clears the audit uid on the source document's own data before it is copied,
				// so the clone starts a new disclosure audit record and does not reuse the old
				// one; the source document's data is changed too.
				sendableAttachmentDocument.SendDocumentsModel.RecordDisclosureAuditCreationData.RecordDisclosureAuditUid = Guid.Empty;
			}

			// Fax number and direct "to" address come from the new recipient and not from the
			// source, because the clone is meant for a different recipient; the rest of the send
			// settings are copied over.
			var sendDocumentsModel = new SendDocumentsModel {
					Recipient = recipient,
					RecordDisclosureAuditCreationData = new PRMRecordDisclosureAuditCreationData(sendableAttachmentDocument.SendDocumentsModel.RecordDisclosureAuditCreationData),
					SendType = sendableAttachmentDocument.SendDocumentsModel.SendType,
					Message = {
							Subject = sendableAttachmentDocument.SendDocumentsModel.Message.Subject,
							Message = sendableAttachmentDocument.SendDocumentsModel.Message.Message
					},
					Fax = {
							FaxNumber = recipient.FaxNumber,
							CoverSheetUid = sendableAttachmentDocument.SendDocumentsModel.Fax.CoverSheetUid
					},
					SaveToFile = sendableAttachmentDocument.SendDocumentsModel.SaveToFile,
					PrinterSettings = sendableAttachmentDocument.SendDocumentsModel.PrinterSettings,
					DirectAddressTo = recipient.DirectAddressTo,
					DirectAddressFrom =sendableAttachmentDocument.SendDocumentsModel.DirectAddressFrom
			};

			// With resetDefaultSendType false the copied send type is kept, unless it is
			// Undefined, which would leave the clone with no way to send.
			if (resetDefaultSendType || sendDocumentsModel.SendType == SendType.None) {
				sendDocumentsModelValidator.SetDefaultSendTypeFromDataGiven(objectContext, sendDocumentsModel);
			}

			return new SenableAttachmentDocument(sendDocumentsModel);
		}

		/// <summary>
		/// Creates the document.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="recipientUid">The recipient UID.</param>
		/// <param name="recordDisclosureAuditCreationData">The record disclosure audit creation data.</param>
		/// <param name="coverSheetUid">The cover sheet UID.</param>
		/// <param name="sendingProviderUid">The sending provider UID.</param>
		/// <param name="recipientType">Type of the recipient.</param>
		/// <param name="disableRecipientSelectionIfSpecified">if set to <c>true</c> [disable recipient selection if specified].</param>
		/// <param name="subject">The subject.</param>
		/// <param name="message">The message.</param>
		/// <param name="partialPrintParams">The partial print parameters.</param>
		/// <returns>ISendableAttachmentDocument.</returns>
		public ISendableAttachmentDocument CreateDocument(ObjectContext objectContext, Guid recipientUid, 
																											RecordDisclosureAuditCreationData recordDisclosureAuditCreationData, 
																											Guid coverSheetUid, Guid sendingProviderUid,
																											RecipientTypes recipientType = RecipientTypes.Provider, 
																											bool disableRecipientSelectionIfSpecified = true, string subject = "", 
																											string message = "", PartialPrintParams partialPrintParams = null) {
			IRecipient recipient = null;

			// not all send methods have a recipient, such as print
			if (recipientType != RecipientTypes.NoRecipientRequired) {
				recipient = recipientFactory.CreateRecipient(objectContext, recipientType);

				if (recipientUid != Guid.Empty) {
					recipient.RecipientSelected(objectContext, String.Empty, recipientUid);
					recipient.DisableRecipientSelectionIfSpecified = disableRecipientSelectionIfSpecified;
				}
			}

			// The disclosed-by and reason texts are filled in before the data goes into the model,
			// so the audit record holds readable text as well as the uids.
			recordDisclosureAuditCreationData.SetDisclosedByText(objectContext);
			recordDisclosureAuditCreationData.SetReasonText(objectContext);

			var sendDocumentsModel = new SendDocumentsModel {
					Message = {
							Subject = subject,
							Message = message
					},
					Fax = { CoverSheetUid = coverSheetUid },
					RecordDisclosureAuditCreationData = recordDisclosureAuditCreationData
			};

			// The provider chosen here is written back as the audit's RequestedOfProviderUid, so
			// the audit and the direct "from" address always name the same provider.
			Guid providerUid = DetermineProviderUidForFromAddress(sendingProviderUid, recordDisclosureAuditCreationData);
			recordDisclosureAuditCreationData.RequestedOfProviderUid = providerUid;

			sendDocumentsModel.DirectAddressFrom = DirectAddressFromArguments.CreateForProvider(objectContext, currentUserCanSendAs, providerUid);

			// A new PrinterSettings per document keeps printer choices from leaking between sends;
			// partial print parameters only narrow it when given.
			PrinterSettings settings = new PrinterSettings();
			if (partialPrintParams != null) {
				partialPrintParams.ApplyTo(settings);
			}
			sendDocumentsModel.PrinterSettings = settings;

			// single recipient
			if (recipient != null) {
				sendDocumentsModel.Recipient = recipient;
				sendDocumentsModel.Fax.FaxNumber = recipient.FaxNumber;
				sendDocumentsModel.DirectAddressTo = recipient.DirectAddressTo;
			}

			// This runs last because the default send type depends on the recipient, fax number
			// and addresses set above.
			sendDocumentsModelValidator.SetDefaultSendTypeFromDataGiven(objectContext, sendDocumentsModel);

			return new SenableAttachmentDocument(sendDocumentsModel);
		}

		/// <summary>
		/// Priority: the provider already on the audit data, then the passed sending provider, then
		/// the current runtime provider; Guid.Empty counts as not given.
		/// </summary>
		private Guid DetermineProviderUidForFromAddress(Guid sendingProviderUid, RecordDisclosureAuditCreationData recordDisclosureAuditCreationData) {
			if (recordDisclosureAuditCreationData.RequestedOfProviderUid != Guid.Empty) {
				return recordDisclosureAuditCreationData.RequestedOfProviderUid;
			}
			
			if (sendingProviderUid != Guid.Empty) {
				return sendingProviderUid;
			}

			return PrmApplication.RuntimeContext.CurrentProviderGuid;
		}
	}
}
