/*
 * A single-method contract: it takes name-value parameters, a file's bytes and its name with
 * extension, and returns a byte array.
 */
using System.Collections.Specialized;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IAttachmentOutputHeadersAndFootersService
    {
        byte[] AddHeadersAndFootersIfMissing(NameValueCollection parameters, byte[] bytes, string fileNameWithExtension);
    }
}
