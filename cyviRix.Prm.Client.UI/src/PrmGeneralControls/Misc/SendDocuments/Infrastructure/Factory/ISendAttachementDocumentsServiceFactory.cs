/*
 * Factory contract for the attachment sending service. CreateService builds one from a parent
 * form, a disclosure-reason flag and an ObjectContext, with abortOnError defaulting to true.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory
{
    public interface ISendAttachementDocumentsServiceFactory
    {
        ISendAttachmentDocumentsService CreateService(PrmForm parentForm, bool requireDisclosureReason, ObjectContext objectContext, bool abortOnError = true);

        ISendAttachmentDocumentsService GetService();
    }
}
