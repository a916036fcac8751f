/*
 * Implements IPdfUtil explicitly, so these entry points are reachable only through an IPdfUtil
 * reference. Each one forwards its arguments unchanged to the matching FoxitServiceBase method and
 * returns its result.
 */
using Foxit.Common;

using foxit.common;
using foxit.pdf;

using cyviRix.FrameworkBO.Interfaces.PDFAttachment;


namespace cyviRix.Prm.Client.Data
{
	public class PrmFoxitService : FoxitServiceBase, IPdfUtil
	{
		PDFDoc IPdfUtil.Load(byte[] byte_buffer, byte[] password)
		{
			return base.Load(byte_buffer, password);
		}

		PDFDoc IPdfUtil.Load(string path, byte[] password)
		{
			return base.Load(path, password);
		}

		byte[] IPdfUtil.SaveToBytes(PDFDoc doc, PDFDoc.SaveFlags saveFlags)
		{
			return base.SaveToBytes(doc, saveFlags);
		}

		void IPdfUtil.WaitForProgressive(Progressive progressive, string description)
		{
			base.WaitForProgressive(progressive, description);
		}

		int IPdfUtil.GetPageCount(byte[] byte_buffer, byte[] password)
		{
			return base.GetPageCount(byte_buffer, password);
		}
	}
}
