/*
 * Contract for converting items selected in a document management view into sendable attachments.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public interface IDocumentManagementRepository
    {
        IList<SendableAttachment> ConvertSelectedItems(IEnumerable<IViewDocumentManagement> selectedItems);
    }
}
