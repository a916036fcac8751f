/*
 * Contract for printing one sendable attachment with the given printer settings, or previewing it
 * when printPreview is true; it returns a bool.
 */
using System.Drawing.Printing;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface IPrintAttachmentAction
    {
        bool Print(ObjectContext context, SendableAttachment sendableAttachment, bool printPreview,
                   PrinterSettings printerSettings);
    }
}
