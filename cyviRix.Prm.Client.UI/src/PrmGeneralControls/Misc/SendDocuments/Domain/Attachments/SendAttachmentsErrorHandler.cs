/*
 * Handler signature for reporting an attachment send error through one SendAttachmentErrorMessage.
 * The two error delegates of the send service share this same shape.
 */
using System.Windows.Forms;

using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public delegate void SendAttachmentsErrorHandler(SendAttachmentErrorMessage e);
}
