/*
 * The read-only output of MakeReady: the attachment bytes, its extension and its full file name.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDisclosableAttachmentOutput
    {
        byte[] AttachmentBytes { get; }
        string FileExtension { get; }
        string FileNameWithExtension { get; }
    }
}
