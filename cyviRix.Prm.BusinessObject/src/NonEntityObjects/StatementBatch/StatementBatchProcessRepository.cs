/*
 * Fetches statement documents and XML for batch process details and records completion status on
 * them. It also decides when a whole statements batch counts as complete. Document lookups try
 * generated content first and then fall back to the attachment linked from the statement batch
 * detail. Completion compares the batch's stored counts against the practice's electronic-sending
 * setting.
 */
using System;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
	public partial class StatementBatchProcessRepository : IStatementBatchProcessRepository
	{
		#region NEW STATEMENT FROM BATCH - 2015 IMPLEMENTATION

		/// <summary>
		/// Generated content wins; the attachment is read only when there is none. Null is returned
		/// when neither exists.
		/// </summary>
		public byte[] GetStatementDocument(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var content = GetStatementBatchProcessDocument(objectContext, batchProcessDetailUid);

			if (content != null)
			{
				return GetGeneratedDocumentContent(objectContext, content);
			}

			var detail = FindStatementBatchDetailFromBatchProcessDetail(objectContext, batchProcessDetailUid);
			if (detail == null)
			{
				return null;
			}

			return GetDocumentContentFromAttachment(objectContext, detail.AttachmentUid);
		}

		public StatementBatchContent GetStatementDocumentForPrinting(
			Neo.Core.ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var result = new StatementBatchContent() { StatementBatchDetailUid = batchProcessDetailUid };

			var generatedContent = GetStatementBatchProcessDocument(objectContext, batchProcessDetailUid);
			if (generatedContent != null)
			{
				result.ContentType = generatedContent.ContentType;
				result.FullFileName = generatedContent.FullFileName;
				result.AttachmentUid = generatedContent.AttachmentUid;
				result.Content = GetGeneratedDocumentContent(objectContext, generatedContent);
				result.ResponsiblePartyName = generatedContent.ResponsiblePartyName;
				result.FinancialCenterName = generatedContent.FinancialCenterName;
			}

			// This lookup runs even after generated content is found. A detail, when found,
			// overwrites AttachmentUid and sets the completion status, but attachment bytes fill
			// Content only when it is still null.
			var detail = FindStatementBatchDetailFromBatchProcessDetail(objectContext, batchProcessDetailUid);
			if (detail == null)
			{
				return result;
			}


			result.AttachmentUid = detail.AttachmentUid;
			result.CompletionStatus = detail.CompletionStatus;

			if (result.Content == null)
			{
				result.Content = GetDocumentContentFromAttachment(objectContext, detail.AttachmentUid);
			}

			// Without a file name, one is built from the statement date, such as
			// "20150302_Statement.pdf", and the content type becomes "pdf".
			if (string.IsNullOrEmpty(result.FullFileName))
			{
				result.FullFileName = detail.StatementDate.ToString("yyyyMMdd") + "_Statement.pdf";
				result.ContentType = "pdf";

			}


			return result;
		}

		public void SetCompletionStatus(ObjectContext objectContext, Guid statementBatchDetailUid, StatementBatchDetailBase.CompletionStatuss completionStatus)
		{
			// An empty Guid or an unknown detail makes the call a no-op.
			if (statementBatchDetailUid == Guid.Empty)
			{
				return;
			}

			var batchDetail = FindStatementBatchDetail(objectContext, statementBatchDetailUid);
			if (batchDetail == null)
			{
				return;
			}

			batchDetail.CompletionStatus = completionStatus; //via set for extended logic
		}


		public XElement GetStatementXml(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var detail = FindStatementBatchDetailFromBatchProcessDetail(objectContext, batchProcessDetailUid);
			if (detail == null)
			{
				return null;
			}

			if (detail.StatementXml != null)
			{
				// XElement.Parse throws if the stored text is not well-formed XML.
				return XElement.Parse(detail.StatementXml); //no need for CDATA
			}
			return null;
		}

		public void UpdateBatchProcessCompletionStatusIfNeeded(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			if (!OkToSetCompletionStatus(objectContext, batchProcessDetailUid))
			{
				return;
			}

			// Missing counts, or a batch with no attachments, leave the status untouched.
			var counts = GetCountsForBatchProcess(objectContext, batchProcessDetailUid);
			if (counts == null || counts.AttachmentCount == 0)
			{
				return;
			}

			// With electronic sending on, only submitted and portal-only counts matter. For
			// example, 5 attachments with 3 submitted and 2 portal-only gives 5 <= 5, which
			// completes the batch. Printed copies count only when sending is off.
			if (HL7Partner.IsEStatementsSendingEnabled(objectContext))
			{
				//If it's gonna be sent to the partner, wait till electronically sent.
				if (counts.AttachmentCount <= counts.SubmittedCount + counts.PortalOnlyCount)
				{
					SetBatchProcessStatusToCompleted(objectContext, batchProcessDetailUid);
				}
			}
			else
			{
				//If there's nowhere else to go, check if it's been printed
				if (counts.AttachmentCount <= counts.PrintedCount + counts.PortalOnlyCount)
				{
					SetBatchProcessStatusToCompleted(objectContext, batchProcessDetailUid);
				}
			}
		}

		#endregion

		private byte[] GetDocumentContentFromAttachment(ObjectContext objectContext, Guid attachmentUid)
		{
			if (attachmentUid == Guid.Empty)
				return null;

			var attachmentFactory = new AttachmentFactory(objectContext);

			Attachment attachment = attachmentFactory.FindObject(attachmentUid);

			if (attachment != null)
				return attachment.AttachmentData;

			return null;
		}

		/// <summary>
		/// An empty setting gives Guid.Empty. One specific partner name maps to its own message
		/// Guid, and any other non-empty name maps to the second partner Guid.
		/// </summary>
		public static Guid GetElectronicStatementPartner(Neo.Core.ObjectContext objectContext)
		{
			PracticeSettings practiceSetting = PracticeSettings.GetPracticeSettings(objectContext, true);

			var partner = practiceSetting.GetElectronicStatementsPartner;

			if (string.IsNullOrEmpty(partner))
			{
				return Guid.Empty;
			}
			if (practiceSetting.GetElectronicStatementsPartner == "eTactics")
			{
				return SystemGuid.ETacticsCreateHL7PartnerMessageUid;
			}
			return SystemGuid.PracticeInsightElectronicStatementsHL7PartnerMessageUid;
		}

		private StatementBatchProcessCounts GetCountsForBatchProcess(Neo.Core.ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			// The counts belong to the parent batch process, so the detail Uid is resolved first.
			// An empty result gives null.
			var batchProcessUid = GetBatchProcesUidFromBatchProcessDetailUid(objectContext, batchProcessDetailUid);
			if (batchProcessUid == Guid.Empty)
			{
				return null;
			}
			var result = StatementBatchProcessCounts.GetCountsForBatchProcess(objectContext, batchProcessUid);
	
			return result;
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements> FetchStatementDetails(Neo.Core.ObjectContext objectContext, Guid batchProcessUid)
		{
			var results = objectContext.FetchEntityListWithTimeout(
				"LoadBatchProcessDetailStatements",
				300000,
				"@batchProcessUid", batchProcessUid,
				"refreshOnly", 0)
				as Neo.Core.IEntityObjectList<ViewBatchProcessDetailStatements>;

			// The "as" cast gives null when the fetch returns some other list type.
			if (results == null)
			{
				return null;
			}

			// The rows are sorted by responsible-party last name, then first name, both ascending.
			results.Sort(new string[]
			{
				"ArpLastName",
				"ArpFirstName"
			}, Neo.Core.SortDirection.Ascending);

			return results;
		}

	}
}
