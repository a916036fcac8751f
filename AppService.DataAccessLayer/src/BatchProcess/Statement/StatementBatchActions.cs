using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.BatchProcessLogging;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess.Statement
{
    /// <summary>
    /// What a statement batch's screen does to its statements (the batch process details, each the Uid of its
    /// statement batch detail): selects them, turns each generated statement (the document its detail XML carries)
    /// into the statement's attachment, and submits them to the practice's electronic statements partner.
    /// </summary>
    public class StatementBatchActions : IStatementBatchActions
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IElectronicStatementRepository electronicStatementRepository;

        public StatementBatchActions(IAppServerDbContext dbContextProvider, IElectronicStatementRepository electronicStatementRepository)
        {
            this.dbContextProvider = dbContextProvider;
            this.electronicStatementRepository = electronicStatementRepository;
        }

        /// <summary>The batch's details listed are selected, its others not; the caller saves.</summary>
        public void SetSelectedBatchProcessDetail(ObjectContext objectContext, SelectedBatchDetailsDto selectedBatchDetails)
        {
            var selected = new HashSet<Guid>(selectedBatchDetails.BatchProcessDetailUids ?? new List<Guid>());
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(objectContext).Find("BatchProcessUid = {0}", selectedBatchDetails.BatchProcessUid))
            {
                bool isSelected = selected.Contains(detail.BatchProcessDetailUid);
                if (detail.Selected != isSelected)
                    detail.Selected = isSelected;
            }
        }

        public void CreateAttachments(Guid batchProcessUid, List<Guid> processDetailUids)
        {
            Task.Run(() =>
            {
                try
                {
                    CreateAttachmentsSync(batchProcessUid, processDetailUids);
                }
                catch (Exception ex)
                {
                    BatchProcessLogger.Current.Error($"StatementBatchActions: CreateAttachments BatchProcessUid {batchProcessUid}", ex);
                }
            });
        }

        /// <summary>
        /// Each listed statement that was generated and has no attachment yet gets one holding its document; the
        /// document then leaves the detail XML, which keeps the attachment's id.
        /// </summary>
        public void CreateAttachmentsSync(Guid batchProcessUid, List<Guid> processDetailUids)
        {
            using (ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext("StatementBatchActions.CreateAttachments"))
            {
                foreach (BatchProcessDetail detail in Details(objectContext, batchProcessUid, processDetailUids))
                {
                    StatementBatchDetail statement = new StatementBatchDetailFactory(objectContext).FindObject(detail.Uid);
                    if (statement == null || statement.AttachmentUid != Guid.Empty || string.IsNullOrEmpty(detail.DetailXml))
                        continue;
                    var document = XElementObjectSerializer.FromXmlString<StatementBatchProcessDocument>(detail.DetailXml);
                    byte[] content = document.DocumentAsBase64();
                    if (content == null)
                        continue;

                    Attachment attachment = objectContext.CreateObject<Attachment>();
                    attachment.Name = document.StatementName ?? "Statement";
                    attachment.FileName = document.FullFileName ?? statement.StatementDate.ToString("yyyyMMdd") + "_Statement.pdf";
                    attachment.FileExtension = document.FileNameExtension ?? "pdf";
                    attachment.AttachmentContentType = document.MimeType ?? "application/pdf";
                    attachment.LastModifiedDate = DateTime.Now;
                    attachment.AttachmentData = content;
                    statement.AttachmentUid = attachment.AttachmentUid;
                    document.AttachmentUid = attachment.AttachmentUid;
                    document.ClearDocumentOnAttachmentCreation();
                    detail.DetailXml = document.ToXElementWithoutNamespaces().ToString();
                }
                objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// The statements go to the practice's active electronic statements partner (an outside service reached
        /// through the interface engine); without an active partner nothing is submitted.
        /// </summary>
        public ActionResult SubmitToElectronicPayer(Guid batchProcessUid, IList<Guid> processDetailUids, Guid electronicPayerUid, bool includePortalOnly)
        {
            using (ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext("StatementBatchActions.SubmitToElectronicPayer"))
            {
                HL7Partner partner = electronicStatementRepository.GetElectronicStatementsHl7PartnerIfActive(objectContext);
                if (partner == null)
                    return new ActionResult { IsSuccess = false, ResultMessage = "Electronic statements are not enabled: the practice has no active electronic statements partner." };

                return ElectronicStatementsPartner.Submit(partner, Details(objectContext, batchProcessUid, processDetailUids));
            }
        }

        private static IEnumerable<BatchProcessDetail> Details(ObjectContext objectContext, Guid batchProcessUid, IEnumerable<Guid> processDetailUids)
        {
            var uids = new HashSet<Guid>(processDetailUids);
            return new BatchProcessDetailFactory(objectContext).Find("BatchProcessUid = {0}", batchProcessUid).Cast<BatchProcessDetail>()
                .Where(detail => uids.Contains(detail.BatchProcessDetailUid)).ToList();
        }
    }
}
