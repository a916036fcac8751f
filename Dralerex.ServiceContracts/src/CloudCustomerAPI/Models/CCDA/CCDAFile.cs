/*
 * Pairs a file's raw bytes with its MIME type, file name and a password string, all as plain
 * settable properties.
 */
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CCDA
{
	public class CCDAFile
	{
        public byte[] FileBinary { get; set; }

        public string MimeType { get; set; }

        public string Password { get; set; }

        public string Filename { get; set; }
	}
}
