/*
 * Prints or previews raw bytes by MIME type, and reports whether a MIME type is printable.
 */
namespace cyviRix.Prm.Client.Interfaces {
    public interface IPrintProvider {
        bool Print(string MIMEType, byte[] data);

        bool PrintPreview(string MIMEType, byte[] data);

        bool IsPrintable(string MIMEType);
    }
}
