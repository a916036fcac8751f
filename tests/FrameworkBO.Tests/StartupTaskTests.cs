/*
 * Exercises the bridge. The first test covers its startup task. The second covers the overlay
 * copier, which streams input to output while cutting out each block framed by the start and end
 * byte markers.
 */
using System.IO;
using System.Text;
using DALNELIO.Bridge.Overlay;
using log4net;
using Xunit;

namespace FrameworkBO.Tests
{
    public class StartupTaskTests
    {
        [Fact]
        public void BridgeTaskReportsFailureWhenItsCacheIsNotConfigured()
        {
            var task = new FrameworkBO.WebServices.DALNELIO();

            // With no cache configured Startup returns false, yet Stop must still succeed
            // afterwards.
            Assert.False(task.Startup(LogManager.GetLogger(typeof(StartupTaskTests))));
            Assert.True(task.Stop());
        }

        [Fact]
        public void BridgePclOverlayDropsThePharmacyBlockOfEveryPage()
        {
            byte[] search = Encoding.ASCII.GetBytes("\u001b*s-4114X");
            byte[] blockStart = Encoding.ASCII.GetBytes("\u001b*s-4115X");
            byte[] blockEnd = Encoding.ASCII.GetBytes("\u001b*s-4116X");
            string block = "\u001b*s-4115XCaduceus\u001b*s-4116X";
            // Each of two pages, split by a form feed, carries one framed block. The markers and
            // the text between them must vanish, while the page text, the form feed and the
            // trailing escape sequence stay.
            var input = new MemoryStream(Encoding.ASCII.GetBytes("Page 1" + block + "\f" + "Page 2" + block + "\u001bE"));
            var output = new MemoryStream();

            // The search marker never occurs in this input, so the overlay bytes must not appear
            // in the output.
            OverlayWriter.CopyStreamIgnoreBlock(input, output, search, Encoding.ASCII.GetBytes("Overlay"), blockStart, blockEnd);

            Assert.Equal("Page 1\fPage 2\u001bE", Encoding.ASCII.GetString(output.ToArray()));
        }
    }
}
