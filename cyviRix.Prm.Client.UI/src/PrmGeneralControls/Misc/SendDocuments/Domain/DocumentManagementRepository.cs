/*
 * Turns selected document-management rows into SendableAttachment objects, copying the attachment,
 * group, file and patient fields one to one.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class DocumentManagementRepository : IDocumentManagementRepository
    {
        public DocumentManagementRepository()
        {
        }

        /// <summary>
        /// ToList runs the projection once, so the returned list does not enumerate selectedItems
        /// again. Items keep their input order, and empty input gives an empty list.
        /// </summary>
        public IList<SendableAttachment> ConvertSelectedItems(IEnumerable<IViewDocumentManagement> selectedItems)
        {
            return selectedItems.Select(vdm => new SendableAttachment
                   {
                       AttachmentGroup = vdm.AttachmentGroup,
                       AttachmentGroupUid = vdm.AttachmentGroupUid,
                       AttachmentUid = vdm.AttachmentUid,
                       FileExtension = vdm.FileExtension,
                       FileName = vdm.FileName,
                       IsLinked = vdm.IsLinked,
                       PatientUid = vdm.PatientUid
                   }).ToList();
        }
    }
}
