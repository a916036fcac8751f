using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// An exception report: built from the exception, the details the reporter adds and the user's
    /// notes, then stored as an ErrorReport row in the PRM database of the context.
    /// </summary>
    public class ErrorReport
    {
        private readonly Exception _exception;
        private readonly IContext _context;
        private readonly string _userName;
        private readonly Guid _errorUid = Guid.NewGuid();

        public ErrorReport(Exception exception, IContext context, string userName)
        {
            _exception = exception ?? new Exception("No exception given.");
            _context = context;
            _userName = userName;
            Report = new StringBuilder(ExceptionInformation);
        }

        public string ErrorID => _errorUid.ToString();

        public string SourceText => Source ?? _exception.Source ?? string.Empty;

        public string MessageText => _exception.Message;

        /// <summary>The exception with its inner exceptions and stack traces.</summary>
        public string ExceptionInformation => _exception.ToString();

        /// <summary>The whole text stored with the report: the exception, then the loaded details.</summary>
        public StringBuilder Report { get; }

        public string Source { get; set; }

        public string Notes { get; set; }

        public Image ScreenImage { get; set; }

        public ErrorReportBase.Origins ErrorOrigin { get; set; } = ErrorReportBase.Origins.Appserver;

        /// <summary>Adds the reporter's details (environment, trace) to the report text.</summary>
        public void Load(string details)
        {
            if (string.IsNullOrEmpty(details))
                return;
            Report.AppendLine();
            Report.AppendLine(details);
        }

        public void SendToDatabase()
        {
            using (var context = ObjectContextFactory.CreateDefaultObjectContext(_context, nameof(ErrorReport)))
            {
                var row = new ErrorReportFactory(context).CreateObject();
                row.ErrorReportUid = _errorUid;
                row.ComputerName = Environment.MachineName;
                row.UserName = _userName;
                row.Message = MessageText;
                row.Text = Report.ToString();
                row.TextXML = ToXml();
                row.Version = typeof(ErrorReport).Assembly.GetName().Version.ToString();
                row.Origin = ErrorOrigin;
                row.Notes = Notes;
                context.SaveChanges();
            }
        }

        private string ToXml()
        {
            var root = new XElement("ErrorReport",
                new XElement("Source", SourceText),
                new XElement("Message", MessageText),
                new XElement("ExceptionInformation", ExceptionInformation));
            if (ScreenImage != null)
            {
                using (var stream = new MemoryStream())
                {
                    ScreenImage.Save(stream, ImageFormat.Png);
                    root.Add(new XElement("ScreenImage", Convert.ToBase64String(stream.ToArray())));
                }
            }
            return root.ToString();
        }

        /// <summary>
        /// Stores a report of the exception at once; the trace the caller captured, if any, is
        /// added to the report text.
        /// </summary>
        public static void ReportException(IContext ctx, Exception ex, StackTrace st, string notes, string userName = null, string source = "", Image screenImage = null)
        {
            var report = new ErrorReport(ex, ctx, userName)
            {
                Source = string.IsNullOrEmpty(source) ? null : source,
                Notes = notes,
                ScreenImage = screenImage
            };
            if (st != null)
                report.Load(st.ToString());
            report.SendToDatabase();
        }
    }
}
