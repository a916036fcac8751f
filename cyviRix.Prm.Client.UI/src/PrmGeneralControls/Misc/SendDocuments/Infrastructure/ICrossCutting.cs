/*
 * Shared services for sending documents: an object context creator, the send configuration, the
 * parent form, the event sink, and GenerateError for reporting an attachment failure by send type.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    public interface ICrossCutting
    {
        IObjectContextCreator ObjectContextCreator { get; }

        ISendDocumentManagementDocumentsConfiguration SendDocumentsConfiguration { get; }

        PrmForm ParentForm { get; }

        ISendDocumentEvents SendDocumentEvents { get; }

        void GenerateError(SendableAttachment sendableAttachment, SendType sendType, string errorText);
    }
}
