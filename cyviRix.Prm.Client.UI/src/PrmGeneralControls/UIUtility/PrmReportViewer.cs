using System;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Reflection.Emit;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.UIUtility
{
    /// <summary>
    /// Browser control that shows a grey "contacting" message until the report server's page
    /// replaces it.
    /// </summary>
    public class PrmReportViewer : WebBrowser.PrmWebBrowser
    {
        #region Members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Must be set before ShowReport is called, or building the address fails with a
        /// NullReferenceException.
        /// </summary>
        public ReportRequestUrlBuilder Report;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public PrmReportViewer()
        {
            InitializeComponent();
            this.LoadHtml("<HTML><BODY><TABLE Width='100%' Height='100%'><TR Width='100%'>" +
                "<TD Height='100%' align='center'><FONT color='Silver'>Contacting the report server...</FONT></TD></TR></TABLE>" +
                "</BODY></HTML>", true);
        }

        public void ShowReport()
        {
            // The placeholder is loaded again on every call, so the waiting message appears for
            // each request and not only the first.
            this.LoadHtml("<HTML><BODY><TABLE Width='100%' Height='100%'><TR Width='100%'>" +
                "<TD Height='100%' align='center'><FONT color='Silver'>Contacting the report server...</FONT></TD></TR></TABLE>" +
                "</BODY></HTML>", true);
            // Building the address here throws ApplicationException when the base URL is null or
            // the report path is empty.
            this.NavigateToUrl(Report.ToString(), null, true, null);
        }

        #endregion

        #region Overrides

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }

    /// <summary>
    /// Provides helper methods for creating Url request strings to a Sql Server 2005 Reporting Services
    /// Report Server instance.
    /// See <see href="http://msdn2.microsoft.com/en-us/library/ms155067(SQL.90).aspx"/> for more details.
    /// </summary>
    public class ReportRequestUrlBuilder
    {
        #region Members

        /// <summary>
        /// The actual base URL of the report server to request reports from.
        /// </summary>
        public Uri ReportServerBaseUrl;

        /// <summary>
        /// The absolute path to the requested report starting at the root.
        /// </summary>
        public String ReportPath;

        /// <summary>
        /// A collection of name/value pairs for each report parameter sent.
        /// </summary>
        public NameValueCollection Parameters;

        /// <summary>
        /// Sent as rc:Parameters. bool.ToString writes "True" or "False", and false is the default.
        /// </summary>
        public bool ToolbarParameters = false;

        public bool DocMap;

        /// <summary>
        /// Determines if the Report Server Toolbar is displayed or not.
        /// </summary>
        public bool Toolbar = true;

        /// <summary>
        /// The format the report server will return the report in.
        /// </summary>
        public ReportFormats Format = ReportFormats.Pdf;

        /// <summary>
        /// Returns the constructed URL as a URI.
        /// </summary>
        public Uri ReportUrl { get { return (GetReportUrl()); } }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ReportRequestUrlBuilder()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Generates a default ReportServerBaseUrl for the server name passed.
        /// Most of the time the report server is only accessable locally. In this case please pass
        /// the value returned from System.Environment.GetEnvironmentVariable("COMPUTERNAME").
        /// </summary>
        /// <param name="ServerName">A string representing the server name for the report server.</param>
        /// <returns>An Uri containing the report server base url for the specified server.</returns>
        public Uri GetReportServerBaseUrlDefaultForServer(String ServerName)
        {
            return (new Uri("http://" + ServerName + "/ReportServer?"));
        }

        /// <summary>
        /// Creates the URL using the member variables.
        /// </summary>
        /// <returns>A Uri class that represents a report server base url followed by any parameters.
        /// ex. http://server/ReportServer?</returns>
        protected Uri GetReportUrl()
        {
            // Make sure something has been set for the ReportServerBaseUrl
            if (ReportServerBaseUrl == null)
            {
                throw (new ApplicationException("Unable to build report URL. The ReportServerBaseUrl property must not be null."));
            }

            // Make sure something has been set for the ReportPath.
            if (ReportPath == null || ReportPath == "")
            {
                throw (new ApplicationException("Unable to build report URL. The ReportPath property must not be empty."));
            }

            // First create the base url.
            String Base = ReportServerBaseUrl.ToString();

            // Create a StringBuilder to store the pieces of the query string.
            StringBuilder ru = new StringBuilder();

            if (!Base.EndsWith("?"))
                ru.Append('?');

            // Now the report path.
            ru.Append(ReportPath);

            // Now add the required report server parameters.
            ru.Append("&rs:Command=Render");
            ru.Append("&rs:Format=");
            // Uses the format's Description attribute when it has one, otherwise the enum member
            // name.
            ru.Append(GetDescription(Format));
            ru.Append("&rc:Toolbar=");
            // Toolbar and ToolbarParameters are written as "True" or "False" with a capital first
            // letter.
            ru.Append(Toolbar.ToString());
            ru.Append("&rc:Parameters=");
            ru.Append(ToolbarParameters.ToString());

            // Now add the parameters.
            if (Parameters != null && Parameters.Count > 0)
            {
                // Keys whose value is null or empty are left out. Values are appended as they are,
                // with no encoding here. A key with several values yields them comma-joined by
                // NameValueCollection.Get.
                foreach (String key in Parameters.Keys)
                {
                    if (Parameters.Get(key) != null && Parameters.Get(key) != "")
                    {
                        ru.Append("&");
                        ru.Append(key);
                        ru.Append("=");
                        ru.Append(Parameters.Get(key));
                    }
                }
            }
            //Safeguard against double URL encoding
            //http://stackoverflow.com/questions/22582452/urls-with-special-characters-are-already-piping-encoded-by-time-i-navigate-to-th
            UriBuilder uriBuilder = new UriBuilder(Base + ru.ToString());
            return uriBuilder.Uri;
        }

        /// <summary>
        /// The value must be a single defined member. A combined or undefined value finds no field,
        /// so fi is null and the next call throws.
        /// </summary>
        private static string GetDescription(Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            if (attributes.Length == 0)
            {
                return value.ToString();
            }
            else
            {
                return attributes[0].Description;
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Implements ToString().
        /// </summary>
        /// <returns>A string that represents the URL generated.</returns>
        public override String ToString()
        {
            // Rebuilds the address on every call and throws the same exceptions as GetReportUrl.
            return (ReportUrl.ToString());
        }

        #endregion
    }
}
