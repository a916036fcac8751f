/*
 * Runs an add-in driven import of attachments for a patient or visit and stores the results as new
 * attachment records. The constructor opens a child object context and loads the add-in definition
 * from it. Import builds the add-in's acquirer from its type name, hands it the patient and visit,
 * and for each item it returns creates a RelAttachmentGroup, an AttachmentGroup and an Attachment
 * in that child context before saving. Dispose releases the child context, so it belongs after any
 * Import calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Framework.Activation;

using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// Helper class to manage the acquisition process from an AddIn.
    /// </summary>
    public class AddInAcquisition : IDisposable
    {
        /// <summary>
        /// Add-in definition loaded from childObjectContext; it supplies the acquirer type name and
        /// the default attachment type.
        /// </summary>
        protected ListAddIn addIn;
        /// <summary>
        /// Scratch context for every object Import creates; after SaveChanges, Import reads the
        /// saved group back through its ParentContext.
        /// </summary>
        protected ObjectContext	childObjectContext;


        public AddInAcquisition(Guid AddInUid, ObjectContext objectContext)
        {
            this.childObjectContext = ObjectContextFactory.CreateChildContext(objectContext, "AddInAcquisition");
            this.addIn = this.childObjectContext.GetObjectFromTable<ListAddIn>(AddInUid, ObjectContext.LoadRules.Preferred);
        }


        /// <summary>
        /// Same import for callers that do not need the uids of the created groups.
        /// </summary>
        public bool Import(IWin32Window parent, Guid patientUid, Guid visitUid )
        {
            List<Guid> dummy;
            return this.Import(parent, patientUid, visitUid, out dummy);
        }

        public bool Import(IWin32Window parent, Guid patientUid, Guid visitUid, out List<Guid> generatedRelAttachmentGroup)
        {
            // Assigned first so the out list is set, and empty, on every false return.
            generatedRelAttachmentGroup = new List<Guid>();

            IAddInAttachment importer = (IAddInAttachment)TypeResolver.CreateInstance( this.addIn.AcquirerAssemblyQualifiedName );
            // Disposes the acquirer only if it implements IDisposable; otherwise the using
            // receives null and does nothing.
            using ( importer as IDisposable )
            {
                importer.Init( this.addIn, parent );

                Visit visit = null;
                if ( visitUid != Guid.Empty )
                {
                    visit = this.childObjectContext.GetObjectFromTable<Visit>(visitUid, ObjectContext.LoadRules.Preferred);

                    // With only a visit given, the patient is taken from that visit, so a visit
                    // alone is enough to link the attachments to a patient.
                    if ( patientUid == Guid.Empty )
                    {
                        patientUid = visit.PatientUid;
                    }
                }

                if ( patientUid != Guid.Empty )
                {
                    importer.Patient = this.childObjectContext.GetObjectFromTable<Patient>(patientUid, ObjectContext.LoadRules.Preferred);
                }

                importer.Visit = visit;

                Guid attachmentTypeUid = this.addIn.AttachmentTypeUid;

                bool handTyped = false;
                IAddIn_AttachmentInfo[] importedAttachments = null;
                Dictionary<String, object> aiMetaData;
                
                // attachmentTypeUid starts as the add-in's default and is passed by ref, so the
                // acquirer may replace it; the final value is used for every group below.
                if ( !importer.Import( out importedAttachments, ref attachmentTypeUid, out handTyped, out aiMetaData) )
                {
                    return false;
                }

                if ( importedAttachments == null || importedAttachments.Length == 0 )
                {
                    // Nothing was imported
                    return false;
                }

                // Counts across all items, so with three items the attachments get DisplayOrder 0,
                // 1 and 2 even though each sits in its own group.
                int importOrder = 0;

                // After the loop this holds the uid of the group created for the last item, the
                // one passed to the UDF step after saving.
                Guid relAttachmentGroupUid = Guid.Empty;

                foreach ( IAddIn_AttachmentInfo aa in importedAttachments )
                {
                    IAddIn_AttachmentInfo imported = aa;

                    RelAttachmentGroup relAttachmentGroup = this.childObjectContext.CreateObject<RelAttachmentGroup>();
                    generatedRelAttachmentGroup.Add(relAttachmentGroup.RelAttachmentGroupUid);
                    relAttachmentGroupUid = relAttachmentGroup.RelAttachmentGroupUid;

                    relAttachmentGroup.PersonUid = patientUid;
                    relAttachmentGroup.VisitUid = visitUid;

                    relAttachmentGroup.AttachmentGroup = this.childObjectContext.CreateObject<AttachmentGroup>();
                    relAttachmentGroup.AttachmentGroup.AttachmentTypeUid = attachmentTypeUid;
                    relAttachmentGroup.AttachmentGroup.Name = imported.filename;

                    Attachment attachment = this.childObjectContext.CreateObject<Attachment>();
                    attachment.AttachmentGroupUid = relAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
                    attachment.DisplayOrder = importOrder++;
                    // Items without a date get the current local time.
                    attachment.FileDate = imported.Date.HasValue ? imported.Date.Value : DateTime.Now;
                    attachment.FileName = imported.filename;
                    attachment.FileExtension = imported.contentType;
                    attachment.AttachmentContentType = imported.contentType;
                    // A null buffer is recorded as size zero, and the RawAttachment content below
                    // is then set to null.
                    if ( imported.buffer != null )
                    {
                        attachment.AttachmentContentSize = imported.buffer.Length;
                    }
                    else
                    {
                        attachment.AttachmentContentSize = 0;
                    }

                    attachment.RawAttachment.AttachmentContent = imported.buffer;

                    attachment.ThumbnailAttachmentContent = imported.thumbnailBuffer;
                    attachment.ThumbnailAttachmentContentType = imported.thumbnailContentType;
                    attachment.GraphicNoteUid = imported.graphicNoteUid;
                    attachment.ViewMode = Attachment.ViewModes.Actual;
                    attachment.ConsentFormUid = imported.consentFormUid;
                    attachment.ConsentFormHash = imported.consentFormHash;
                    attachment.ConsentFormSignature = imported.consentFormSignature;
                    attachment.ConsentFormSignatureHash = imported.consentFormSignatureHash;
                }

                // Saves all groups and attachments made in the loop in one call.
                this.childObjectContext.SaveChanges(true, 30);

                // Follow standard procedure to save inside insert and add UDF info
                RelAttachmentGroup relAttachmentGroup1 = this.childObjectContext.ParentContext.GetObjectFromTable<RelAttachmentGroup>(relAttachmentGroupUid, ObjectContext.LoadRules.Preferred);
                UDFAttachmentGroup udfAttachmentGroup = UDFAttachmentGroup.CreateUpdateFromRelAttachmentGroup(relAttachmentGroup1);

                return true;
            }
        }

        public void Dispose()
        {
            // Releases the child context opened in the constructor; call only once Import is
            // finished with it.
            if ( this.childObjectContext != null )
            {
                this.childObjectContext.Dispose();
            }
        }
    }
}
