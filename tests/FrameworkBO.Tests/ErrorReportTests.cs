/*
 * Stores exception reports in two ways and reads them back through ErrorReportFactory. The static
 * ReportException writes one row for a given context and user. An ErrorReport instance is instead
 * loaded with extra text, given notes and an origin, and saved by SendToDatabase. Each test
 * reopens the database to check what was written.
 */
using System;
using System.Diagnostics;
using cyviRix.Prm.BusinessObject;
using Xunit;
using ErrorReport = cyviRix.FrameworkBO.Util.ErrorReport;

namespace FrameworkBO.Tests
{
    /// <summary>Exception reports as the web API, the jobs and the client's exception dialog store them.</summary>
    public class ErrorReportTests
    {
        /// <summary>
        /// Throws and catches, so the exception carries a stack trace that names this method; the
        /// first test looks for that name.
        /// </summary>
        private static Exception Thrown(string message)
        {
            try { throw new InvalidOperationException(message); }
            catch (Exception ex) { return ex; }
        }

        [Fact]
        public void ReportedExceptionIsStoredInTheContextsDatabase()
        {
            using (var db = new Database())
            {
                // The exception's own trace holds only the Thrown frame. The test method's name
                // found in Text must therefore come from the StackTrace passed alongside it.
                // "jdoe" is the user name the row is found by below.
                ErrorReport.ReportException(db.Context, Thrown("upload failed"), new StackTrace(true), "_metricsRepository.UploadMetric", "jdoe", "WebAPI Exception");

                using (var ctx = db.Open())
                {
                    var row = new ErrorReportFactory(ctx).FindFirst("UserName = {0}", "jdoe");
                    Assert.Equal("upload failed", row.Message);
                    Assert.Equal("_metricsRepository.UploadMetric", row.Notes);
                    // No origin is passed, yet the row is stored as Appserver.
                    Assert.Equal(ErrorReportBase.Origins.Appserver, row.Origin);
                    Assert.Contains(nameof(Thrown), row.Text);
                    Assert.Contains(nameof(ReportedExceptionIsStoredInTheContextsDatabase), row.Text);
                    // The last argument ends up as a Source element in TextXML.
                    Assert.Contains("<Source>WebAPI Exception</Source>", row.TextXML);
                }
            }
        }

        [Fact]
        public void DialogReportKeepsItsIdOriginAndLoadedDetails()
        {
            using (var db = new Database())
            {
                var report = new ErrorReport(Thrown("bad row"), db.Context, "nurse");
                report.Load("Exception Count: 3");
                report.Notes = "clicked save";
                report.ErrorOrigin = ErrorReportBase.Origins.Server;
                // The row goes to the Context given to the constructor. ErrorID is the row's key
                // as a string, parsed back to a Guid below.
                report.SendToDatabase();

                using (var ctx = db.Open())
                {
                    var row = new ErrorReportFactory(ctx).FindObject(new Guid(report.ErrorID));
                    Assert.Equal(ErrorReportBase.Origins.Server, row.Origin);
                    Assert.Equal("clicked save", row.Notes);
                    Assert.Contains("Exception Count: 3", row.Text);
                    // MessageText is the exception's message; the text passed to Load appears only
                    // in the stored Text.
                    Assert.Equal("bad row", report.MessageText);
                }
            }
        }
    }
}
