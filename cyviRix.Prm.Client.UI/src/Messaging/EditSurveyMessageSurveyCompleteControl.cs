/*
 * Shows a message's survey history as HTML in an embedded browser and offers a link that opens the
 * patient's history. InitDOControl takes the Message from the data object and calls
 * UpdateMessageHistory. That reads every Message held locally in the context, newest first, and
 * BuildHistoryForMessageList keeps replies to this message plus this and older survey messages.
 * Each kept message's XML is parsed by MessageXml and wrapped by BuildMessageHtml in a table with
 * an alternating background colour. After loading, the control sizes itself to its parent and
 * follows the parent form's Resize through ResizeForm. _message is set only in InitDOControl and
 * is read by both the history build and the link handler, so InitDOControl must run first.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Neo;
using Neo.Core;

using AppService.Core.Services;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditSurveyMessageSurveyCompleteControl : PrmDOUserControl
    {
        /// <summary>
        /// The message whose history is shown; GetMessageHistoryHtml uses it to pick related
        /// messages and the link handler reads its PersonUid.
        /// </summary>
        private Message _message;

        public EditSurveyMessageSurveyCompleteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call comes first so the normal Resize handling runs, then the control stretches
        /// to its parent again.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.ResizeForm();
        }

        /// <summary>
        /// base.InitDOControl must run before DataObject.GO is read, because the cast reads the
        /// object set there; if GO is not a Message, the cast throws InvalidCastException.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            _message = (Message)DataObject.GO;

            _prmWebBrowser.Enable3DBorders = true;
            _prmWebBrowser.EnableScrollBars = true;
            this.UpdateMessageHistory();
        }
        
        /// <summary>
        /// Attached to the parent form's Resize in UpdateMessageHistory, so the browser width
        /// follows the form and not only this control.
        /// </summary>
        private void ParentForm_Resize(object sender, EventArgs e)
        {
            this.ResizeForm();
        }

        /// <summary>
        /// Does nothing until the control sits on a form; after that it matches the parent's height
        /// and width and leaves a 25 pixel right margin for the browser, e.g. a 747 wide parent
        /// with the browser at Left 10 gives 747 - 10 - 25 = 712.
        /// </summary>
        private void ResizeForm()
        {
            if (this.ParentForm == null)
            {
                return;
            }

            if (this.Height != this.Parent.Height)
            {
                this.Height = this.Parent.Height;
            }

            if (this.Width != this.Parent.Width)
            {
                this.Width = this.Parent.Width;
            }

            // Only the width is recomputed; the browser height stays at its designer value.
            _prmWebBrowser.Width = this.Parent.Width - _prmWebBrowser.Left - 25;
        }

        /// <summary>
        /// Order matters: the HTML is built and loaded first, then ResizeForm sizes the browser,
        /// and only then is the form Resize handler attached. Each call adds one more subscription.
        /// </summary>
        private void UpdateMessageHistory()
        {
            string msgHistory = this.GetMessageHistoryHtml(_message);
            _prmWebBrowser.EnableScrollBars = true;        //bool state

            _prmWebBrowser.LoadHtml(msgHistory, true);
            this.ResizeForm();
            this.ParentForm.Resize += new EventHandler(this.ParentForm_Resize);
        }

        #region Message Building Methods

        /// <summary>
        /// Builds the history from Message objects already held locally in the data object's
        /// context, ordered by CreatedDateTime, newest first.
        /// </summary>
        private string GetMessageHistoryHtml(Message msg)
        {
            // build a full list of messages sorted ms to ns
            var fs = new FetchSpecification(typeof(Message));
            // Sorting descending means the history reads newest to oldest and the alternating
            // colours follow that order.
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("CreatedDateTime", SortDirection.Descending) };
            var ml = this.DataObject.Context.GetLocalObjects<Message>(fs);

            // build html message string
            // if message link exists in ml, insert reply link above, and reply notification in body start
            var sHtmlContent = this.BuildHistoryForMessageList(msg, ml);

            return sHtmlContent;
        }

        /// <summary>
        /// Emits one table per qualifying message, in list order. Messages without a
        /// MessageSurveyMessage are skipped. A message whose ParentMessageUid equals msg's uid is a
        /// reply and gets a heading line. A message created at or before msg, including msg itself,
        /// is shown without a heading. Newer messages that are not replies are left out. A null or
        /// empty list returns only the meta tag.
        /// </summary>
        private string BuildHistoryForMessageList(Message msg, IEntityObjectList<Message> ml)
        {
            string sPrependText = String.Empty;
            // The charset tag starts the output, so the browser reads the page as UTF-8 even when
            // no message block follows.
            string sReturnHTML = "<meta charset=\"UTF-8\">";
            const string sLight = "rgb(242,249,255)";
            const string sDark = "rgb(225,243,255)";
            // The colour is toggled before every block, so starting on light makes the first block
            // dark; blocks then alternate dark, light, dark.
            string sBackGroundColor = sLight;   //opposite of first start

            MessageXml pm = null;
            MessageSurvey sms = null;

            if (ml != null && ml.Count > 0)
            {
                foreach (var m in ml)
                {
                    if (m.MessageSurveyMessage != null)
                    {
                        // The reply test runs before the date test, so a reply is shown whatever
                        // its creation time.
                        if (m.ParentMessageUid == msg.MessageUid)
                        {
                            sms = m.MessageSurveyMessage;

                            pm = new MessageXml(sms);

                            sBackGroundColor = (sBackGroundColor == sLight) ? sDark : sLight;   //toggle backround color
                            // Name, date and time are HTML-encoded here because BuildMessageHtml
                            // inserts the heading into the cell as raw markup.
                            sPrependText = "<span style='text-decoration:underline'>Reply sent to " + System.Net.WebUtility.HtmlEncode(pm.ToName) + " on " + System.Net.WebUtility.HtmlEncode(pm.SentDate) + " at " + System.Net.WebUtility.HtmlEncode(pm.SentTime) + "</span>";
                            sReturnHTML += this.BuildMessageHtml(pm, sBackGroundColor, sPrependText);
                            sPrependText = string.Empty;
                        }
                        else if (DateTime.Compare(m.CreatedDateTime, msg.CreatedDateTime) <= 0)
                        {
                            if (m.MessageUid == msg.MessageUid)
                            {
                                sms = msg.MessageSurveyMessage;

                                pm = new MessageXml(sms);

                                sBackGroundColor = (sBackGroundColor == sLight) ? sDark : sLight;   //toggle backround color
                                sPrependText = "<span style='text-decoration:underline'>Original message sent from " + System.Net.WebUtility.HtmlEncode(pm.FromName) + " on " + System.Net.WebUtility.HtmlEncode(pm.SentDate) + " at " + System.Net.WebUtility.HtmlEncode(pm.SentTime) + "</span>";
                                sReturnHTML += this.BuildMessageHtml(pm, sBackGroundColor, string.Empty);
                                sPrependText = string.Empty;
                            }
                            else
                            {
                                sms = m.MessageSurveyMessage;

                                pm = new MessageXml(sms);

                                sBackGroundColor = (sBackGroundColor == sLight) ? sDark : sLight;   //toggle backround color
                                sReturnHTML += this.BuildMessageHtml(pm, sBackGroundColor, string.Empty);
                            }
                        }
                    }
                }
            }
            return sReturnHTML;
        }

        /// <summary>
        /// Parses the XML text of a MessageSurvey into plain fields by XPath. Each Funnel helper
        /// turns a missing node into a default value instead of throwing. LoadXml throws
        /// XmlException when the text is not well formed XML.
        /// </summary>
        protected class MessageXml
        {
            public bool FromIsPerson = false;
            public bool ToIsPerson = false;

            /// <summary>
            /// These initial values are replaced in the constructor; FunnelString gives null for
            /// missing or empty text, so the string fields can end up null. The HTML builders then
            /// show an empty value.
            /// </summary>
            public string SentDate = String.Empty;
            public string SentTime = String.Empty;

            public Guid ParentMessageUid = Guid.Empty;

            public Guid MessageTypeUid = Guid.Empty;
            public string MessageTypeText = String.Empty;

            public Guid MessageSubTypeUid = Guid.Empty;
            public string MessageSubTypeText = String.Empty;

            public Guid MessageUrgencyUid = Guid.Empty;
            public string MessageUrgencyText = String.Empty;

            public Guid FromUid = Guid.Empty;
            public string FromName = String.Empty;

            public Guid ToUid = Guid.Empty;
            public string ToName = String.Empty;

            public string MessageHeaderText = String.Empty;
            public string MessageBodyText = String.Empty;

            public MessageXml(MessageSurvey messageSurvey)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(messageSurvey.MessageXml);

                // With // steps, SelectSingleNode returns the first matching node in document
                // order under any Message element.
                this.SentDate = this.FunnelString(doc, "//Message//SentDate");
                this.SentTime = this.FunnelString(doc, "//Message//SentTime");

                this.ParentMessageUid = this.FunnelGuid(doc, "//Message//ParentMessageUid");

                this.MessageTypeUid = this.FunnelGuid(doc, "//Message//MessageType//MessageTypeUid");
                this.MessageTypeText = this.FunnelString(doc, "//Message//MessageType//MessageTypeText");

                this.MessageSubTypeUid = this.FunnelGuid(doc, "//Message//MessageSubType//MessageSubTypeUid");
                this.MessageSubTypeText = this.FunnelString(doc, "//Message//MessageSubType//MessageSubTypeText");

                this.MessageUrgencyUid = this.FunnelGuid(doc, "//Message//MessageUrgency//MessageUrgencyUid");
                this.MessageUrgencyText = this.FunnelString(doc, "//Message//MessageUrgency//MessageUrgencyText");

                this.FromIsPerson = this.FunnelBool(doc, "//Message//From//FromIsPerson");
                this.FromUid = this.FunnelGuid(doc, "//Message//From//FromUid");
                this.FromName = this.FunnelString(doc, "//Message//From//FromName");

                this.ToIsPerson = this.FunnelBool(doc, "//Message//To//ToIsPerson");
                this.ToUid = this.FunnelGuid(doc, "//Message//To//ToUid");
                this.ToName = this.FunnelString(doc, "//Message//To//ToName");

                this.MessageHeaderText = this.FunnelString(doc, "//Message//MessageHeader//Text");
                // The single slash requires MessageBody to be a direct child of Message, unlike
                // the other paths, which match at any depth.
                this.MessageBodyText = this.FunnelString(doc, "//Message/MessageBody//Text");
            }

            /// <summary>
            /// Returns null both when the node is missing and when its text is empty, so callers
            /// cannot tell the two cases apart.
            /// </summary>
            private string FunnelString(System.Xml.XmlNode doc, string xpath)
            {
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node == null)
                    return null;
                if (node.InnerText == "")
                    return null;
                return node.InnerText;
            }
            /// <summary>
            /// Missing or empty text gives Guid.Empty; any other text that is not a GUID makes the
            /// Guid constructor throw FormatException.
            /// </summary>
            private Guid FunnelGuid(System.Xml.XmlNode doc, string xpath)
            {
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node == null)
                    return Guid.Empty;
                if (node.InnerText == "")
                    return Guid.Empty;
                return new Guid(node.InnerText);
            }
            /// <summary>
            /// Missing, empty, or the literal text 1/1/1900 all give DateTime.MinValue; other text
            /// is parsed by Convert.ToDateTime using the current culture.
            /// </summary>
            private DateTime FunnelDateTime(System.Xml.XmlNode doc, string xpath)
            {
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node == null)
                    return DateTime.MinValue;
                if (node.InnerText == "")
                    return DateTime.MinValue;
                if (node.InnerText == "1/1/1900")
                    return DateTime.MinValue;
                return Convert.ToDateTime(node.InnerText);
            }
            /// <summary>
            /// A missing node gives false; present text must be True or False in any letter case,
            /// and empty text makes Convert.ToBoolean throw FormatException.
            /// </summary>
            private bool FunnelBool(System.Xml.XmlNode doc, string xpath)
            {
                XmlNode node = doc.SelectSingleNode(xpath);
                if (node == null)
                    return false;
                return Convert.ToBoolean(node.InnerText);
            }
        }

        /// <summary>
        /// Lays out one message as a three-column table (10%, 80% and 10% wide) in which only the
        /// middle cell holds content. The rows are a spacer, the optional heading with a small
        /// spacer, then From, Sent, To, Subject, a rule, the body and a closing spacer. Values are
        /// passed as AppendFormat arguments, so braces inside them are not read as placeholders;
        /// literal braces added to a template would have to be doubled.
        /// </summary>
        private string BuildMessageHtml(MessageXml pm, string sTableBackgroundColor, string sPrependText)
        {
            //prependText used to indicate reply and reply sent status in history summary

            StringBuilder sb = new StringBuilder();

            // An empty colour leaves the table without a background style; the history builder
            // always passes one of its two colours.
            if (sTableBackgroundColor == String.Empty)
                sb.Append("<table cellpadding='0' cellspacing='0' width='100%' border='0'>");
            else
                sb.AppendFormat("<table style='background-color:{0}' cellpadding='0' cellspacing='0' width='100%' border='0'>", sTableBackgroundColor);

            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; height:15px; text-align:left; valign='middle'></td>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");

            // The heading is inserted as given, not encoded, so callers must encode any data
            // inside it.
            if (!string.IsNullOrEmpty(sPrependText))
            {
                sb.AppendFormat("<tr>");
                sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
                sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", sPrependText);
                sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
                sb.AppendFormat("</tr>");
                sb.AppendFormat("<tr>");
                sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'></td>");
                sb.AppendFormat("  <td style='width:80%; height:5px; text-align:left; valign='middle'></td>");
                sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'></td>");
                sb.AppendFormat("</tr>");
            }
            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", BuildFromLineHTML(pm.FromName));
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", BuildSentLineHTML(pm.SentDate, pm.SentTime));
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", BuildToLineHTML(pm.ToName));
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", BuildSubjectLineHTML(pm.MessageHeaderText));
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; height:15px; text-align:left; valign='middle'><hr style='height:2px; vertical-align:middle' /></td>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");

            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            // The body is the only field inserted as markup. It goes through the AntiXSS
            // Sanitizer's GetSafeHtmlFragment instead of HtmlEncode, so its formatting survives
            // while script content is removed.
            string htmlBody = Microsoft.Security.Application.Sanitizer.GetSafeHtmlFragment(pm.MessageBodyText);
            sb.AppendFormat("  <td style='width:80%; text-align:left; valign='top'>{0}</td>", htmlBody);
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");

            sb.AppendFormat("<tr>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("  <td style='width:80%; height:15px; text-align:left; valign='middle'></td>");
            sb.AppendFormat("  <td style='width:10%; text-align:left; valign='top'>&nbsp;&nbsp;</td>");
            sb.AppendFormat("</tr>");

            sb.Append("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Each line builder returns a nested table holding a bold label, a colon and the
        /// HTML-encoded value; WebUtility.HtmlEncode returns null for null, and the format then
        /// writes an empty cell.
        /// </summary>
        private string BuildSubjectLineHTML(string sSubject)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<table cellpadding='0' cellspacing='0' width='100%' border='0'>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("<td style='width:10%; text-align:left;' valign='top'><b>Subject</b></td>");
            sb.AppendFormat("<td style='width:4%; text-align:center;' valign='top'><b>:</b></td>");
            sb.AppendFormat("<td style='width:86%; text-align:left;' valign='top'>{0}</td>", System.Net.WebUtility.HtmlEncode(sSubject));
            sb.AppendFormat("</tr>");
            sb.AppendFormat("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Same label, colon and value layout as the subject line, with From as the label.
        /// </summary>
        private string BuildFromLineHTML(string sFrom)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<table cellpadding='0' cellspacing='0' width='100%' border='0'>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("<td style='width:10%; text-align:left;' valign='top'><b>From</b></td>");
            sb.AppendFormat("<td style='width:4%; text-align:center;' valign='top'><b>:</b></td>");
            sb.AppendFormat("<td style='width:86%; text-align:left;' valign='top'>{0}</td>", System.Net.WebUtility.HtmlEncode(sFrom));
            sb.AppendFormat("</tr>");
            sb.AppendFormat("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Date and time go in the same cell, joined by non-breaking spaces around a dash, e.g. a
        /// date and a time show as "date - time"; a missing part just leaves its side empty.
        /// </summary>
        private string BuildSentLineHTML(string sSentDate, string sSentTime)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<table cellpadding='0' cellspacing='0' width='100%' border='0'>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("<td style='width:10%; text-align:left;' valign='top'><b>Sent</b></td>");
            sb.AppendFormat("<td style='width:4%; text-align:center;' valign='top'><b>:</b></td>");
            sb.AppendFormat("<td style='width:86%; text-align:left;' valign='top'>{0}&nbsp;-&nbsp;{1}</td>", System.Net.WebUtility.HtmlEncode(sSentDate), System.Net.WebUtility.HtmlEncode(sSentTime));
            sb.AppendFormat("</tr>");
            sb.AppendFormat("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Same layout as the other lines, with To as the label.
        /// </summary>
        private string BuildToLineHTML(string sToName)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<table cellpadding='0' cellspacing='0' width='100%' border='0'>");
            sb.AppendFormat("<tr>");
            sb.AppendFormat("<td style='width:10%; text-align:left;' valign='top'><b>To</b></td>");
            sb.AppendFormat("<td style='width:4%; text-align:center;' valign='top'><b>:</b></td>");
            sb.AppendFormat("<td style='width:86%; text-align:left;' valign='top'>{0}</td>", System.Net.WebUtility.HtmlEncode(sToName));
            sb.AppendFormat("</tr>");
            sb.AppendFormat("</table>");

            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Opens the patient history for the person on the shown message inside the parent form;
        /// this relies on InitDOControl having set _message.
        /// </summary>
        private void _lnkLblImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlHistoryTab.OpenPatientHistory(this.ParentForm, _message.PersonUid);
        }
    }
}
