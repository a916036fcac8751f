using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Framework.Activation;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.Util.Cat1Config;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Generates documents from formatting templates (or given HTML) for root objects (a visit, a
    /// patient, an account responsible party) and files each one as a generated-document
    /// attachment on its root object.
    /// </summary>
    public static class FormGenerateFromTemplate
    {
        /// <summary>What a generation produced.</summary>
        public class GenerateResults
        {
            public bool IsGenerated { get; set; }

            /// <summary>True unless the documents were generated for printing.</summary>
            public bool IsSaveOnly { get; set; }

            public IList<Guid> RelAttachmentGroupUids { get; } = new List<Guid>();
        }

        /// <summary>
        /// One document per template and root object, saved as attachments; action "Print" marks
        /// the documents as generated for printing. A failure is shown and nothing is saved. The
        /// interpreter takes no date range, so startDate and endDate do not limit the content.
        /// </summary>
        public static GenerateResults GenerateFromTemplate(ObjectContext objectContext, IEnumerable<Guid> templateUids, string rootObjectName, IEnumerable<Guid> rootObjectUids,
            Guid attachmentTypeUid, Guid recipientProviderUid, Guid containerUid, NeoDate? startDate = null, NeoDate? endDate = null, string action = null)
        {
            return Generate(objectContext, templateUids, new ViewFindFormattingModelCDA.FormattingModelCDA[0], rootObjectName, rootObjectUids, attachmentTypeUid, action);
        }

        /// <summary>
        /// The same for formatting models: the document templates are interpreted, the CDA
        /// templates make a C-CDA document of the root object's patient (with the model's
        /// attachment type, when it has one).
        /// </summary>
        public static GenerateResults GenerateFromTemplate(ObjectContext objectContext, IEnumerable<ViewFindFormattingModelCDA.FormattingModelCDA> templates, string rootObjectName, IEnumerable<Guid> rootObjectUids,
            Guid attachmentTypeUid, Guid recipientProviderUid, Guid containerUid, NeoDate? startDate = null, NeoDate? endDate = null, string action = null)
        {
            return Generate(objectContext, ViewFindFormattingModelCDA.FormattingModelCDA.DocumentTemplatesAsUids(templates),
                ViewFindFormattingModelCDA.FormattingModelCDA.CdaTemplatesOnly(templates), rootObjectName, rootObjectUids, attachmentTypeUid, action);
        }

        private static GenerateResults Generate(ObjectContext objectContext, IEnumerable<Guid> templateUids, IEnumerable<ViewFindFormattingModelCDA.FormattingModelCDA> cdaTemplates,
            string rootObjectName, IEnumerable<Guid> rootObjectUids, Guid attachmentTypeUid, string action)
        {
            var results = new GenerateResults { IsSaveOnly = action != "Print" };
            try
            {
                foreach (Guid templateUid in templateUids)
                {
                    ListFormattingTemplate template = objectContext.GetObjectFromTable<ListFormattingTemplate>(templateUid);
                    if (template == null)
                        throw new InvalidOperationException("Formatting template " + templateUid + " was not found.");
                    foreach (Guid rootObjectUid in rootObjectUids)
                    {
                        byte[] pdf = InterpretToPdf(template, rootObjectUid);
                        Attachment attachment = AddAttachment(objectContext, template.Name, pdf, ".pdf", attachmentTypeUid, rootObjectName, rootObjectUid);
                        attachment.FormattingTemplateUid = template.FormattingTemplateUid;
                        results.RelAttachmentGroupUids.Add(LastRelAttachmentGroupUid);
                    }
                }
                foreach (ViewFindFormattingModelCDA.FormattingModelCDA cda in cdaTemplates)
                {
                    foreach (Guid rootObjectUid in rootObjectUids)
                    {
                        Visit visit = rootObjectName == "Visit" ? objectContext.GetObjectFromTable<Visit>(rootObjectUid) : null;
                        string document = CreateCcda(objectContext, cda.Uid, visit != null ? visit.PatientUid : rootObjectUid, visit != null ? rootObjectUid : Guid.Empty, Guid.Empty, null);
                        Attachment attachment = AddAttachment(objectContext, cda.Name, Encoding.UTF8.GetBytes(document), ".xml",
                            cda.AttachmentTypeUid != Guid.Empty ? cda.AttachmentTypeUid : attachmentTypeUid, rootObjectName, rootObjectUid);
                        attachment.CDASectionUid = cda.Uid;
                        results.RelAttachmentGroupUids.Add(LastRelAttachmentGroupUid);
                    }
                }
                objectContext.SaveChanges();
                results.IsGenerated = results.RelAttachmentGroupUids.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Generate Document", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return results;
        }

        /// <summary>
        /// Files the HTML as a document named attachmentName on each root object; the consent id
        /// is kept in the attachment's notes.
        /// </summary>
        public static void GenerateFromHTML(ObjectContext objectContext, string html, string rootObjectName, IEnumerable<Guid> rootObjectUids, Guid attachmentTypeUid, int consentId, string attachmentName)
        {
            byte[] content = Encoding.UTF8.GetBytes(html ?? string.Empty);
            foreach (Guid rootObjectUid in rootObjectUids)
            {
                Attachment attachment = AddAttachment(objectContext, attachmentName, content, ".html", attachmentTypeUid, rootObjectName, rootObjectUid);
                attachment.Notes = "Consent ID " + consentId;
            }
            objectContext.SaveChanges();
        }

        /// <summary>
        /// A C-CDA document of the CDA section for the patient (and visit, care plan), made by the
        /// Cat1 document creator; its errors are thrown.
        /// </summary>
        internal static string CreateCcda(ObjectContext objectContext, Guid cdaSectionUid, Guid patientUid, Guid visitUid, Guid carePlanUid, string purpose)
        {
            var creator = (ICat1DocumentCreator)TypeResolver.CreateInstance("PQRSUtil.Cat1.Cat1DocumentCreator, PQRSUtil");
            var arguments = new Cat1DocumentCreationArguments(SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid, purpose ?? "DataExchange", true, true)
            {
                CdaSectionUid = cdaSectionUid,
                PatientUid = patientUid,
                VisitUid = visitUid,
                CarePlanUid = carePlanUid,
            };
            Cat1GeneratedDocument document = creator.GenerateCat1Document(objectContext, arguments, string.Empty);
            if (!string.IsNullOrEmpty(document.Errors))
                throw new InvalidOperationException(document.Errors);
            return document.Document;
        }

        /// <summary>The template interpreted for the context object, as PDF.</summary>
        internal static byte[] InterpretToPdf(ListFormattingTemplate template, Guid contextUid)
        {
            var interpreter = new TemplateInterpreter();
            using (IPrmTextControl textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                interpreter.Interpret(template, contextUid, textControl, false, true);
                byte[] pdf;
                textControl.Save(out pdf, TXTextControl.BinaryStreamType.AdobePDF);
                return pdf;
            }
        }

        /// <summary>The RelAttachmentGroup made by the last AddAttachment.</summary>
        internal static Guid LastRelAttachmentGroupUid { get; private set; }

        /// <summary>
        /// A new attachment group with one attachment holding content, linked to the root object:
        /// a visit (and its patient), a patient, or an account responsible party.
        /// </summary>
        internal static Attachment AddAttachment(ObjectContext objectContext, string name, byte[] content, string extension, Guid attachmentTypeUid, string rootObjectName, Guid rootObjectUid)
        {
            AttachmentGroup group = new AttachmentGroupFactory(objectContext).CreateObject();
            group.Name = name;
            group.AttachmentTypeUid = attachmentTypeUid;

            RelAttachmentGroup rel = new RelAttachmentGroupFactory(objectContext).CreateObject();
            rel.AttachmentGroup = group;
            switch (rootObjectName)
            {
                case "Visit":
                    Visit visit = objectContext.GetObjectFromTable<Visit>(rootObjectUid);
                    rel.VisitUid = rootObjectUid;
                    if (visit != null) rel.PersonUid = visit.PatientUid;
                    break;
                case "AccountResponsibleParty":
                    rel.AccountResponsiblePartyUid = rootObjectUid;
                    break;
                default:
                    rel.PersonUid = rootObjectUid;
                    break;
            }
            LastRelAttachmentGroupUid = rel.RelAttachmentGroupUid;

            Attachment attachment = new AttachmentFactory(objectContext).CreateObject();
            attachment.AttachmentGroup = group;
            attachment.AttachmentGroupUid = group.AttachmentGroupUid;
            attachment.AttachmentTypeUid = attachmentTypeUid;
            attachment.Name = name;
            attachment.FileName = name + extension;
            attachment.FileExtension = extension;
            attachment.AttachmentContentType = extension;
            attachment.DisplayOrder = 1;
            attachment.AttachmentContentSize = content.Length;
            RawAttachment raw = attachment.RawAttachment ?? new RawAttachmentFactory(objectContext).CreateObject(attachment.AttachmentUid);
            raw.AttachmentContent = content;
            return attachment;
        }
    }
}
