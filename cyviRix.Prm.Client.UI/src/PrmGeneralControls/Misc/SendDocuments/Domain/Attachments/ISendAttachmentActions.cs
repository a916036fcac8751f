/*
 * Bundles the six per-route attachment actions behind one interface: print, fax, save to file,
 * save to folder, direct email and secure message.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface ISendAttachmentActions
    {
        IPrintAttachmentAction PrintAttachmentAction { get; }

        IFaxAttachmentAction FaxAttachmentAction { get; }

        ISaveToFileAttachmentAction SaveToFileAttachmentAction { get; }

        ISaveToFolderAttachmentAction SaveToFolderAttachmentAction { get; }

        IDirectEmailAttachmentAction DirectEmailAttachmentAction { get; }

        ISecureMessageAttachmentAction SecureMessageAttachmentAction { get; }
    }
}
