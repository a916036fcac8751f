/*
 * Shows a message thread in an embedded browser pane beneath an optional CPO approval pane, and
 * builds the HTML header block for a single message. InitDOControl binds the message and the
 * browser's object context. Unless the constructor says otherwise, it also collapses and locks the
 * approval pane. LoadData then loads the thread page and the approval control.
 * GenerateMessageHeaderHtml is static and works from a Message alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageThread : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        private cyviRix.Prm.BusinessObject.Message _message;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser _webBrowser;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private ControlCPOApproval controlCPOApproval1;
        /// <summary>
        /// Defaults to true, so the parameterless constructor hides the approval pane. The value is
        /// read in InitDOControl.
        /// </summary>
        private bool bHideCPOApproval = true;

        public ControlMessageThread()
        {
            InitializeComponent();
        }

        public ControlMessageThread(bool bHide)
        {
            // Set before InitializeComponent, though it is only read later, in InitDOControl.
            bHideCPOApproval = bHide;
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            _message = (Message)DataObject.GO;
            _webBrowser.ObjectContext = DataObject.Context;

            if (this.bHideCPOApproval)
            {
                this.controlCPOApproval1.Visible = false;
                try
                {
                    // Shrinks the approval panel from its designer height of 23 to 1, with a panel
                    // minimum of 0. If the container rejects the value, the error is reported and
                    // setup still goes on to fix the splitter.
                    this.prmSplitContainer1.SplitterDistance = 1;
                }
                catch (InvalidOperationException ioe)
                {
                    cyviRix.Prm.Client.UI.BaseControls.ExceptionUI.ReportException(ioe, new System.Diagnostics.StackTrace(), "Splitter Setting to 1 is an error", BusinessObject.ErrorReportBase.Origins.App); 
                }
                this.prmSplitContainer1.IsSplitterFixed = true;
            }
            // The approval pane stays disabled for a completed message, whether or not it is
            // shown.
            this.controlCPOApproval1.Enabled = !_message.IsMessageCompleted;
        }

        public override void LoadData()
        {
            // The thread page is requested from a local address, and the browser uses the context
            // set in InitDOControl. Modified is reset afterwards because loading is not a user
            // edit.
            _webBrowser.NavigateToUrl("http://local/Messaging/MessageThread.html", null, true, null);
            controlCPOApproval1.LoadData();
            Modified = false;
        }

        public Message MessageObject
        {
            get
            {
                return _message;
            }
        }

        /// <summary>
        /// Returns a two-column table (label column 70 wide) with Patient, From, Assigned and
        /// Urgency rows and a full-width contents row. Person and user names are HTML-encoded.
        /// </summary>
        public static string GenerateMessageHeaderHtml(Message message, string sEditEvent)
        {
            StringBuilder html = new StringBuilder("<table style='table-layout: fixed' class='std'><col width='70'/><col/>");

            // The Patient row is left out entirely when the message has no person.
            if (message.Person != null)
            {
                html.Append("<tr><td>Patient:</td><td>");
                html.Append(System.Net.WebUtility.HtmlEncode(message.Person.FullName));
                html.Append("</td></tr>");
            }

            html.Append("<tr><td>From:</td><td>");
            if (message.CreatedBy == null)
            {
                html.Append("System");
            }
            else
            {
                html.Append(System.Net.WebUtility.HtmlEncode(message.CreatedBy.FullNameFormal));
            }
            html.Append(" - ");

            // With sEditEvent set to, say, openMsg, the date becomes a link whose onclick calls
            // openMsg("<message uid>"). With null it is plain text. Creation dates use the short
            // general format.
            if (sEditEvent != null)
            {
                html.Append("<a href='#' title='Click here to open this message' onclick='" + sEditEvent + "(\"");
                html.Append(message.MessageUid.ToString());
                html.Append("\")'>");
                html.Append(message.CreatedDateTime.ToString("g"));
                html.Append("</a>");
            }
            else
            {
                html.Append(message.CreatedDateTime.ToString("g"));
            }

            html.Append("</td></tr>");

            html.Append("<tr><td>Assigned:</td><td>");
            html.Append(System.Net.WebUtility.HtmlEncode(message.AssignedToString));
            html.Append("</td></tr>");

            html.Append("<tr><td>Urgency:</td><td>");
            if (message.MessageUrgency == null)
            {
                html.Append("Unspecified");
            }
            else
            {
                html.Append(System.Net.WebUtility.HtmlEncode(message.MessageUrgency.Name));
            }

            // Due and completion details follow the urgency on the same line, each only when its
            // column holds a value.
            if (!message.IsDBNullValue("DateToBeCompleted"))
            {
                html.Append(" / due by " + System.Net.WebUtility.HtmlEncode(message.DateToBeCompleted.ToString("d")));
            }
            if (!message.IsDBNullValue("DateCompleted"))
            {
                html.Append(" / <b>Completed By " + System.Net.WebUtility.HtmlEncode(message.CompletedBy.FullNameFormal) + ", " + System.Net.WebUtility.HtmlEncode(message.DateCompleted.ToString("g")) + "</b>");
            }

            html.Append("</td></tr>");

            html.Append("<tr><td colspan='2'>");
            // The body comes from the message type's implementation factory as RTF. Its text is
            // converted to HTML and shown in bold.
            string sContents = message.MessageType.ImplementationFactory.GetMessageDetail(message);

            html.Append("<b>" + Framework.RTF.RTF.Rtf2html(Framework.RTF.RTF.GetRtfText(sContents)) + "</b>");

            // RTF that carries ink is also rendered as an image, fetched from a page handler by
            // message uid with Type=msg.
            if (Framework.RTF.RTF.isRtfInk(sContents))
            {
                html.Append("<img src=\"..\\Prm.Client\\cyviRix.Prm.Client.Web.PageHandlers.RtfInk.aspx?Uid=" + message.MessageUid.ToString() + "&Type=msg\"/>");
            }
            html.Append("</td></tr></table>");

            return (html.ToString());
        }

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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.controlCPOApproval1 = new ControlCPOApproval();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.AutoSize = true;
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(489, 246);
            this._webBrowser.TabIndex = 0;
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.controlCPOApproval1);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this._webBrowser);
            this.prmSplitContainer1.Size = new System.Drawing.Size(489, 279);
            this.prmSplitContainer1.SplitterDistance = 23;
            this.prmSplitContainer1.SplitterWidth = 10;
            this.prmSplitContainer1.TabIndex = 1;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
            // 
            // controlCPOApproval1
            // 
            this.controlCPOApproval1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCPOApproval1.Location = new System.Drawing.Point(0, 0);
            this.controlCPOApproval1.Name = "controlCPOApproval1";
            this.controlCPOApproval1.Size = new System.Drawing.Size(489, 23);
            this.controlCPOApproval1.TabIndex = 2;
            // 
            // ControlMessageThread
            // 
            this.Controls.Add(this.prmSplitContainer1);
            this.Name = "ControlMessageThread";
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Size = new System.Drawing.Size(489, 279);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.PerformLayout();
            this.prmSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
