/*
 * Each test first points IQLog's static log path at a new temporary folder and then reads only its
 * own log file there.
 */
using System.IO;
using Melvoria.Utilities.IQLogUtility;
using Xunit;

namespace Devices.Tests
{
    public class IQLogTests
    {
        static string NewLogFolder()
        {
            // The path ends in a directory separator, and the log file names are appended to it.
            string dir = Path.Combine(Path.GetTempPath(), "iqlog-" + Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            IQLog.LogPath = dir;
            return dir;
        }

        [Fact]
        public void LogInformationAppendsALineToTheLogInTheConfiguredFolder()
        {
            string dir = NewLogFolder();
            IQLog.LogInformation("scale connected", IQLogSeverity.Warning, IQLogPriority.Medium);
            string text = File.ReadAllText(Path.Combine(dir, "MelvoriaIQ.log"));
            Assert.EndsWith("\tWarning\tMedium\tscale connected\r\n", text);
        }

        [Fact]
        public void AFullLogIsMovedToTheFirstBackup()
        {
            string dir = NewLogFolder();
            Directory.CreateDirectory(dir);
            // A file of 1024 * 1024 characters counts as full. The next entry moves it to
            // MelvoriaIQ_1.log, where the entry ends up, and leaves no MelvoriaIQ.log.
            File.WriteAllText(Path.Combine(dir, "MelvoriaIQ.log"), new string('x', 1024 * 1024));
            IQLog.LogInformation("after the limit");
            Assert.False(File.Exists(Path.Combine(dir, "MelvoriaIQ.log")));
            Assert.EndsWith("\tInformation\tLow\tafter the limit\r\n", File.ReadAllText(Path.Combine(dir, "MelvoriaIQ_1.log")));
        }
    }
}
