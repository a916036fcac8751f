// Stand-in for the Microsoft Word object model (COM interop, namespace Word). There is no COM and no Word here:
// starting Word fails with the COMException a machine without Word gives, which callers report to the user.
using System.Runtime.InteropServices;

namespace Word
{
    public interface Application
    {
        Documents Documents { get; }
        bool Visible { get; set; }
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Microsoft Word is not installed (no COM server for Word.Application).");
        }

        public Documents Documents { get { return null; } }

        public bool Visible { get; set; }
    }

    public interface _Document
    {
    }

    public interface Documents
    {
        _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }
}
