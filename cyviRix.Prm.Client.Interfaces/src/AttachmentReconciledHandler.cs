/*
 * Delegate for the attachment-reconciled event, taking a sender and AttachmentReconciledArgs.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public delegate void AttachmentReconciledHandler(object sender, AttachmentReconciledArgs e);
}
