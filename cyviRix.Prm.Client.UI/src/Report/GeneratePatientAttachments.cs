/*
 * Both public methods loop over their uids, render one document per uid and pass it to AddToGroup.
 * AddToGroup keeps the group and its link uid in ref parameters shared across the loop: the first
 * call creates them and later calls only add attachments. The template path renders PDFs and the
 * C-CDA path renders UTF-8 XML, and each attachment is tagged with its template or section uid.
 * Any exception ends the loop, may show a message box and returns Guid.Empty, and objects made
 * before the exception are not removed here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Kdb;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Documents generated for a patient and filed as one attachment group: from formatting
    /// templates, or a C-CDA document from CDA sections. The group is linked to the patient, the
    /// visit (container) and the referral the document goes with; the RelAttachmentGroup uid is
    /// returned so the caller can send it, or Guid.Empty when nothing was generated.
    /// </summary>
    public static class GeneratePatientAttachments
    {
        public static Guid GenerateFormattingTemplateAttachment(IWin32Window parentForm, ObjectContext objectContext, string name, Guid[] templateUids, Guid attachmentTypeUid,
            PatientReferralKey referralKey, Guid patientUid, Guid recipientProviderUid, Guid containerUid, bool showErrors = true)
        {
            try
            {
                // Stays Guid.Empty when templateUids is empty or none of the templates is found.
                Guid relUid = Guid.Empty;
                AttachmentGroup group = null;
                foreach (Guid templateUid in templateUids)
                {
                    ListFormattingTemplate template = objectContext.GetObjectFromTable<ListFormattingTemplate>(templateUid);
                    // Templates that are not found are skipped without an error.
                    if (template == null)
                        continue;
                    // The template is rendered against the visit when one is given, otherwise
                    // against the patient.
                    byte[] pdf = FormGenerateFromTemplate.InterpretToPdf(template, containerUid != Guid.Empty ? containerUid : patientUid);
                    // A non-empty name is used for every document, so several templates then share
                    // one name.
                    string documentName = string.IsNullOrEmpty(name) ? template.Name : name;
                    // group and relUid are passed by ref, so the first pass creates them and later
                    // passes reuse them.
                    Attachment attachment = AddToGroup(objectContext, ref group, ref relUid, documentName, pdf, ".pdf", attachmentTypeUid, referralKey, patientUid, containerUid);
                    attachment.FormattingTemplateUid = template.FormattingTemplateUid;
                }
                return relUid;
            }
            catch (Exception ex)
            {
                // With showErrors false, a failure is silent and the caller sees only Guid.Empty.
                if (showErrors)
                    MessageBox.Show(parentForm, ex.Message, "Generate Document", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returned on any exception, including one thrown after some documents were
                // already added to the group.
                return Guid.Empty;
            }
        }

        /// <summary>
        /// A C-CDA document per CDA section, made by the Cat1 document creator; a creator error is
        /// shown unless silent and nothing is filed for that section.
        /// </summary>
        public static Guid GenerateCCDAttachment(IWin32Window parentForm, ObjectContext objectContext, string name, Guid[] cdaSectionUids, Guid attachmentTypeUid,
            PatientReferralKey referralKey, Guid patientUid, Guid containerUid, Guid carePlanUid, string purpose, string fileName, bool showDocument, bool silent)
        {
            // Declared outside the try block, but the catch still returns Guid.Empty rather than
            // this value.
            Guid relUid = Guid.Empty;
            AttachmentGroup group = null;
            try
            {
                foreach (Guid sectionUid in cdaSectionUids)
                {
                    // An exception from one section stops all remaining sections.
                    string document = FormGenerateFromTemplate.CreateCcda(objectContext, sectionUid, patientUid, containerUid, carePlanUid, purpose);
                    // fileName takes precedence over name, and the chosen name is the same for
                    // every section.
                    string documentName = !string.IsNullOrEmpty(fileName) ? fileName : name;
                    Attachment attachment = AddToGroup(objectContext, ref group, ref relUid, documentName, Encoding.UTF8.GetBytes(document), ".xml", attachmentTypeUid, referralKey, patientUid, containerUid);
                    attachment.CDASectionUid = sectionUid;
                }
            }
            catch (Exception ex)
            {
                if (!silent)
                    MessageBox.Show(parentForm, ex.Message, "Generate C-CDA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Guid.Empty;
            }
            return relUid;
        }

        // The first document makes the group and its link; later ones join the group.
        private static Attachment AddToGroup(ObjectContext objectContext, ref AttachmentGroup group, ref Guid relUid, string name, byte[] content, string extension,
            Guid attachmentTypeUid, PatientReferralKey referralKey, Guid patientUid, Guid containerUid)
        {
            // A null group marks the first document, so each caller must start with null and
            // Guid.Empty.
            if (group == null)
            {
                // The first attachment is created through FormGenerateFromTemplate and tied to the
                // patient, and its group becomes the shared group.
                Attachment first = FormGenerateFromTemplate.AddAttachment(objectContext, name, content, extension, attachmentTypeUid, "Patient", patientUid);
                group = first.AttachmentGroup;
                // The link uid is read from a static right after AddAttachment, so these two calls
                // must stay together with nothing in between.
                relUid = FormGenerateFromTemplate.LastRelAttachmentGroupUid;
                RelAttachmentGroup rel = objectContext.GetObjectFromTable<RelAttachmentGroup>(relUid);
                // Only non-empty uids are written, so an empty container or referral key leaves
                // those link fields as they are.
                if (containerUid != Guid.Empty) rel.VisitUid = containerUid;
                if (referralKey != null)
                {
                    if (referralKey.PatientReferralUid != Guid.Empty) rel.PatientReferralUid = referralKey.PatientReferralUid;
                    if (referralKey.PatientProviderRelationshipUid != Guid.Empty) rel.PatientProviderRelationshipUid = referralKey.PatientProviderRelationshipUid;
                }
                return first;
            }
            // Later documents are built here field by field instead of through AddAttachment, so
            // they add no new link.
            Attachment attachment = new AttachmentFactory(objectContext).CreateObject();
            attachment.AttachmentGroup = group;
            attachment.AttachmentGroupUid = group.AttachmentGroupUid;
            attachment.AttachmentTypeUid = attachmentTypeUid;
            attachment.Name = name;
            attachment.FileName = name + extension;
            attachment.FileExtension = extension;
            // The content type is set to the extension itself, for example ".pdf" or ".xml".
            attachment.AttachmentContentType = extension;
            // The display order comes from the group's attachment count at this point; for
            // example, a group listing two attachments gives this one 2.
            attachment.DisplayOrder = group.AttachmentAttachmentGroup.Count;
            attachment.AttachmentContentSize = content.Length;
            // An existing raw attachment is reused, otherwise a new one is created under this
            // attachment's uid.
            RawAttachment raw = attachment.RawAttachment ?? new RawAttachmentFactory(objectContext).CreateObject(attachment.AttachmentUid);
            raw.AttachmentContent = content;
            return attachment;
        }
    }
}
