/*
 * Pairs a method taking an attachment Uid and a reconcile kind with an event of the matching
 * handler type.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IAttachmentReconcileNotification
    {
        void OnAttachmentReconciled(System.Guid attachmentUid, AttachmentReconciledArgs.ReconcileType type);
        event AttachmentReconciledHandler AttachmentReconciled;
    }
}
