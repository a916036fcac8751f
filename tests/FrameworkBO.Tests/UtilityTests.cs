/*
 * Checks small standalone helpers. They cover content-type sniffing from leading bytes and mapping
 * between type strings and extensions, extension to text-control stream type and back, plain text
 * to RTF, imperial vitals to metric units with body mass index, and attachment print parameters.
 * Only the last one needs a database, to create the attachment.
 */
using cyviRix.FrameworkBO.Util;
using FrameworkBO.FormattingTemplates;
using FrameworkBO.Util.AttachmentOutput;
using FrameworkBO.Util.DirectMail;
using cyviRix.Prm.BusinessObject;
using TXTextControl;
using Xunit;

namespace FrameworkBO.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void AttachmentTypeIsTakenFromItsFirstBytes()
        {
            Assert.Equal("application/pdf", MimeTypeMapping.GetMimeTypeFromBuffer(System.Text.Encoding.ASCII.GetBytes("%PDF-1.7")));
            Assert.Equal("application/zip", MimeTypeMapping.GetMimeTypeFromBuffer(new byte[] { 0x50, 0x4B, 0x03, 0x04, 0 }));
            Assert.Equal("text/xml", MimeTypeMapping.GetMimeTypeFromBuffer(System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><a/>")));
            // Bytes that match no known signature fall back to the generic binary type.
            Assert.Equal("application/octet-stream", MimeTypeMapping.GetMimeTypeFromBuffer(new byte[] { 0, 0, 0, 0 }));
            // Any parameters after the semicolon are ignored when mapping to an extension.
            Assert.Equal(".pdf", MimeTypeMapping.GetFileExtensionFromMimeType("application/pdf; name=x.pdf"));
            Assert.True(MimeTypeMapping.IsZipFile("application/x-zip-compressed"));
        }

        [Fact]
        public void ChartDocumentTypeFollowsTheConfiguredExtension()
        {
            // Matching ignores case, and a null extension returns the supplied default.
            Assert.Equal(BinaryStreamType.WordprocessingML, TXTextControlUtil.ExtensionToBinaryStreamType(".DOCX", BinaryStreamType.AdobePDF));
            Assert.Equal(BinaryStreamType.AdobePDF, TXTextControlUtil.ExtensionToBinaryStreamType(null, BinaryStreamType.AdobePDF));
            Assert.Equal(".docx", TXTextControlUtil.StreamTypeToExtension(BinaryStreamType.WordprocessingML));
        }

        [Fact]
        public void TextBecomesRtfWithItsControlCharactersEscaped()
        {
            // Braces and the backslash are escaped, the CRLF becomes one paragraph mark, and é
            // becomes a Unicode escape of its code 233 with a ? fallback.
            var rtf = TXTextControlUtil.ConvertTextToRtf("a{b}\\c\r\nd é");
            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Contains(@"a\{b\}\\c\par ", rtf);
            Assert.Contains(@"d \u233?", rtf);
            Assert.EndsWith("}", rtf);
        }

        [Fact]
        public void VitalsAreConvertedToMetricUnits()
        {
            // 160 times 0.45359237 gives 72.5747792, and the zero second argument adds nothing.
            Assert.Equal(72.5747792, MetricConversions.ConvertToMetricWeight(160, 0), 6);
            // 5 feet 11 inches is 71 inches, and 71 times 2.54 gives 180.34 centimetres.
            Assert.Equal(180.34, MetricConversions.ConverToMetricHeight(5, 11), 6);
            // 72.5747792 divided by 1.8034 squared is about 22.3, so height goes in as centimetres
            // and weight as kilograms.
            Assert.Equal(22.3, MetricConversions.BodyMassIndex(180.34, 72.5747792), 1);
            // A zero height yields 0 rather than a division by zero.
            Assert.Equal(0.0, MetricConversions.BodyMassIndex(0, 70));
        }

        // An attachment's printing options: 1 asks for the header, 2 for the footer that names who printed it.
        [Fact]
        public void AttachmentPrintParametersFollowTheHeaderAndFooterOptions()
        {
            using (var db = new Database())
            using (var ctx = db.Open())
            {
                var attachment = new AttachmentFactory(ctx).CreateObject();
                attachment.PrintingOptions = 2;
                Assert.Equal("Ann Lee", AttachmentPrintParameters.Create(attachment, null, "Ann Lee")["PrintedBy"]);
                attachment.PrintingOptions = 1;
                // Without the footer option the key still exists but maps to an empty string.
                Assert.Equal("", AttachmentPrintParameters.Create(attachment, null, "Ann Lee")["PrintedBy"]);
            }
        }
    }
}
