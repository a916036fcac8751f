/*
 * Declares formatting steps on an attachment document that end in print-ready bytes; the formatter
 * is disposable, so callers dispose it when done.
 */
namespace cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput
{
    public interface IAttachmentOutputFormatter : System.IDisposable
    {
        void AddDisclosureHeaderAndFooter();
        void AddDisclosureHeaderOnly();
        void ClearInteractiveFields();
        void RemoveEmptyPages();
        byte[] SaveForPrint();
    }
}
