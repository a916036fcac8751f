/*
 * Shows a stored EDI transmission as HTML-encoded text inside embedded browser controls. Init
 * takes a ViewMessages, hands its raw message to the parser, then PopulateControl looks up the
 * record by the message Uid, trying the outbound table first and then the inbound table. Whichever
 * finds a row unwraps nested XML and base64 layers into an outer and an inner string. ShowResults
 * then switches between one full-height browser and a split outer/inner layout, depending on
 * whether an inner string exists. Init must run before any lookup, because viewMsg is only
 * assigned there.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo.Core;
using FrameworkBO = cyviRix.FrameworkBO;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Reflection.Emit;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.EDI
{
    [DesignTimeVisible(false)]
    public partial class ControlSurescriptsDMDisplay : ControlEDIDisplayBase, IEDIDisplay
    {
        #region " Construction and Destruction "
        
        /// <summary>
        /// Builds the designer controls only; parser and DisplayType stay unset, so Init, which
        /// uses parser, needs the parser-taking constructor.
        /// </summary>
        public ControlSurescriptsDMDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the child controls exist before the parser and display type are
        /// assigned.
        /// </summary>
        public ControlSurescriptsDMDisplay(IEDIParser parser)
            : this()
        {
            this.parser = parser;
            this.DisplayType = EDIDisplayType.RAW;
        }
        #endregion

        private void ProcessResponseData()
        {
            bool test = string.IsNullOrEmpty(responseData);
        }

        /// <summary>
        /// Outbound is checked before inbound, so a Uid found in both tables shows the outbound
        /// record. The object context is disposed only after ShowResults has run.
        /// </summary>
        private void PopulateControl()
        {

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (DisplayOutboundMessage(oc))
                {
                    return;
                }

                if (DisplayInboundMessage(oc))
                {
                    return;
                }

                // Reached only when neither factory returns a row for viewMsg.Uid.
                ShowResults("No transmission message found. Row may have been deleted.", null);
            }
		}

        /// <summary>
        /// Returns true whenever an inbound row exists, even if its raw message is empty;
        /// ShowResults then shows "Not found".
        /// </summary>
        protected bool DisplayInboundMessage(ObjectContext oc)
        {
            TransmissionData rsl = new TransmissionDataFactory(oc).FindObject(viewMsg.Uid);
            if (rsl != null)
            {
                string rmsgouter = "";
                string rmsginner = "";
                // rmsgouter was just set to empty, so this branch always takes the row's
                // RawMessage.
                if (string.IsNullOrEmpty(rmsgouter))
                {
                    rmsgouter = rsl.RawMessage;
                }

                if (!string.IsNullOrEmpty(rmsgouter))
                {
                    // The inbound message goes through base64 decoding before XML parsing. If
                    // parsing gives null, the decoded text is shown as it is, with no inner
                    // message.
                    rmsgouter = GeneralUtil.TryBase64Decode(rmsgouter);
                    XDocument rxmldoc = GeneralUtil.TryXmlParse(rmsgouter);
                    if (rxmldoc != null)
                    {
                        // XML name matching is case-sensitive, so lowercase "contents" and
                        // "Content" lead to separate branches. Only the first matching element is
                        // used. Its value is decoded and parsed again, and the result is shown
                        // indented.
                        if (rxmldoc.Descendants("contents").Count() > 0)
                        {//Subscription
                            rmsgouter = rxmldoc.Descendants("contents").First().Value;
                            rmsgouter = GeneralUtil.TryBase64Decode(rmsgouter);
                            XDocument innerDirectorXMLdoc = GeneralUtil.TryXmlParse(rmsgouter);
                            if (innerDirectorXMLdoc != null)
                            {
                                rmsgouter = innerDirectorXMLdoc.ToString();
                                // The inner pane gets the decoded Message attribute of the first
                                // DirectMessageData element; an empty result means the single-pane
                                // layout.
                                rmsginner = TryParseMessageFromContents(innerDirectorXMLdoc);
                            }

                        }
                        else if (rxmldoc.Descendants("Content").Count() > 0)
                        {//Api Message
                            rmsgouter = rxmldoc.Descendants("Content").First().Value;
                            rmsgouter = GeneralUtil.TryBase64Decode(rmsgouter);
                            XDocument innerDirectorXMLdoc = GeneralUtil.TryXmlParse(rmsgouter);
                            if (innerDirectorXMLdoc != null)
                            {
                                rmsgouter = innerDirectorXMLdoc.ToString();
                                rmsginner = TryParseMessageFromContents(innerDirectorXMLdoc);
                            }
                        }
                        else
                        {
                            // No wrapper element, so the parsed document is re-serialized, which
                            // shows it indented.
                            rmsgouter = rxmldoc.ToString();
                        }

                    }

                }

                ShowResults(rmsgouter, rmsginner);
                return true;
            }

            return false;

        }

        /// <summary>
        /// Uses RawMessage, or TransmissionControlXML when RawMessage is empty. Unlike the inbound
        /// path, the outer text is parsed as XML without base64 decoding.
        /// </summary>
        protected bool DisplayOutboundMessage(ObjectContext oc)
        {
            var tod = new TransmissionOutboundFactory(oc).FindObject(viewMsg.Uid);
            if (tod != null)
            {
                string rmsgouter = "";
                string rmsginner = "";
                rmsgouter = tod.RawMessage;
                if (string.IsNullOrEmpty(rmsgouter))
                {
                    rmsgouter = tod.TransmissionControlXML;
                }

                if (!string.IsNullOrEmpty(rmsgouter))
                {
                    XDocument rxmldoc = GeneralUtil.TryXmlParse(rmsgouter);
                    if (rxmldoc != null)
                    {
                        if (rxmldoc.Descendants("contents").Count() > 0)
                        {
                            rmsgouter = rxmldoc.Descendants("contents").First().Value;
                            XDocument innerDirectorXMLdoc = GeneralUtil.TryXmlParse(rmsgouter);
                            if (innerDirectorXMLdoc != null)
                            {
                                rmsgouter = innerDirectorXMLdoc.ToString();
                                // For a DirectMessageSend root, the Message attribute is parsed as
                                // plain XML, with no base64 step. If it parses, it replaces the
                                // whole outer display; otherwise the indented DirectMessageSend
                                // document stays.
                                if (innerDirectorXMLdoc.Root.Name == "DirectMessageSend"
                                    && innerDirectorXMLdoc.Root.Element("DirectMessageData") != null
                                    && innerDirectorXMLdoc.Root.Element("DirectMessageData").Attribute("Message") != null)
                                {
                                    string msgText = innerDirectorXMLdoc.Root.Element("DirectMessageData").Attribute("Message").Value;
                                    if (!string.IsNullOrEmpty(msgText))
                                    {
                                        XDocument msgDoc = GeneralUtil.TryXmlParse(msgText);
                                        if (msgDoc != null)
                                        {
                                            rmsgouter = msgDoc.ToString();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            rmsgouter = rxmldoc.ToString();
                        }

                    }

                }
                // The inner pane for outbound rows shows StatusHistory rather than a message body,
                // indented when it is valid XML. So the split layout appears only when a status
                // history is present.
                rmsginner = tod.StatusHistory;
                if (!string.IsNullOrEmpty(rmsginner))
                {
                    XDocument rxmldoc = GeneralUtil.TryXmlParse(rmsginner);
                    if (rxmldoc != null)
                    {
                        rmsginner = rxmldoc.ToString();
                    }
                }

                ShowResults(rmsgouter, rmsginner);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: outermsg "&lt;a/&gt;" with innermsg null hides the two upper panes and the
        /// second label, relabels the first as "Message", and loads the full-height browser. A
        /// non-empty innermsg shows the two stacked browsers instead.
        /// </summary>
        protected void ShowResults(string outermsg, string innermsg)
        {
            //If contents isnt included, outer content may be whats there anyway
            if (string.IsNullOrEmpty(outermsg))
            {
                outermsg = "Not found";
            }
            if (string.IsNullOrEmpty(innermsg))
            {
                prmLabel2.Visible = false;
                prmWebBrowserMessage.Visible = false;
                webBrowser.Visible = false;
                prmLabel1.Text = "Message";
                prmWebBrowserFull.Visible = true;
                // HtmlEncode turns angle brackets into entities, so the XML shows as literal text
                // inside pre/code instead of being taken as markup.
                prmWebBrowserFull.LoadHtml(
                    "<pre><code>"
                    + System.Web.HttpUtility.HtmlEncode(outermsg)
                    + "</code></pre>"
                    , true
                    );
            }
            else
            {
                prmWebBrowserFull.Visible = false;
                prmLabel1.Text = "Outer message XML";
                webBrowser.Visible = true;
                webBrowser.LoadHtml(
                    "<pre><code>"
                    + System.Web.HttpUtility.HtmlEncode(outermsg)
                    + "</code></pre>"
                    , true
                    );
                prmLabel2.Text = "Inner message";
                prmLabel2.Visible = true;
                prmWebBrowserMessage.Visible = true;
                prmWebBrowserMessage.LoadHtml(
                    "<pre><code>"
                    + System.Web.HttpUtility.HtmlEncode(innermsg)
                    + "</code></pre>"
                    , true
                    );
            }
        }

        /// <summary>
        /// Searches the whole document for the first DirectMessageData element and base64-decodes
        /// its Message attribute. Returns an empty string when the element, the attribute or its
        /// value is missing, which ShowResults treats the same as null.
        /// </summary>
        protected string TryParseMessageFromContents(XDocument doc)
        {
            string rmsginner = "";
            if (doc.Descendants("DirectMessageData").Count() > 0
                && doc.Descendants("DirectMessageData").First().Attributes("Message").Count() > 0)
            {
                string inner = doc.Descendants("DirectMessageData").First().Attributes("Message").First().Value;
                if (!string.IsNullOrEmpty(inner))
                {
                    rmsginner = GeneralUtil.TryBase64Decode(inner);
                }
            }
            return rmsginner;
        }

        #region IEDIDisplay Members

        public void Save()
        {
        }

        /// <summary>
        /// Both availability flags are fixed at true, whatever message is loaded.
        /// </summary>
        public override bool RawMessageAvailable
        {
            get { return true; }
        }

        public override bool XmlMessageAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// The message must be a ViewMessages. The `as` cast gives null for any other type, and the
        /// next line then dereferences viewMsg. The parser must also be set, which only the
        /// parser-taking constructor does.
        /// </summary>
        public override void Init(object message)
        {
            viewMsg = message as ViewMessages;
            parser.Message = viewMsg.RawMessage;
            PopulateControl();
        }

        /// <summary>
        /// Only the "error" name is answered from the loaded message; every other name goes to the
        /// base class, and viewMsg must already be set by Init.
        /// </summary>
        public override string GetAttribute(string name)
        {
            if (name == "error")
            {
                return viewMsg.Error;
            }
            return base.GetAttribute(name);
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public override string GetOverrides()
        {
            return "";
        }

        public override void ShowDisplay()
        {
        }

        public override void RefreshDisplay(string highlight, string updateAttributes)
        {
        }

        public override void DisplayMessage(string msg, string highlight, string updateAttributes)
        {
        }
        #endregion
    
        protected override void PreSave()
        {
        }
    }

    /// <summary>
    /// A plain holder for one parsed message field: its identity, its original and changed values,
    /// and its position in the message.
    /// </summary>
    public class ParsedData
    {
        /// <summary>
        /// Unique ID for the data
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Contains the description of the field we are updating
        /// </summary>
        public string FieldDescriptor { get; set; }
        /// <summary>
        /// Contains the original value of the field before we update it
        /// </summary>
        public string OriginalFieldValue { get; set; }
        /// <summary>
        /// Contains the value of the field after we update it
        /// </summary>
        public string ChangedFieldValue { get; set; }
        /// <summary>
        /// Contains the start position of it in the whole message
        /// </summary>
        public int MessageLocation { get; set; }
        /// <summary>
        /// If we have to update to child elements, this will specify index of the child element(s) we have to update
        /// </summary>
        public int ValueIndex { get; set; }
        /// <summary>
        /// Specifies if we're allowed to update the data
        /// </summary>
        public bool CanUpdate { get; set; }
        /// <summary>
        /// Is the field an attribute
        /// </summary>
        public bool IsAttribute { get; set; }

        public ParsedData() { }
        /// <summary>
        /// Trailing parameters are optional. For example, new ParsedData("1", "Name", "A", "B", 40)
        /// gets ValueIndex 0, CanUpdate false and IsAttribute false.
        /// </summary>
        public ParsedData(string id, string descriptor, string originalValue, string changedValue, int messageLocation, int valueIndex = 0, bool canUpdate = false, bool isAttribute = false)
        {
            this.ID = id;
            this.FieldDescriptor = descriptor;
            this.OriginalFieldValue = originalValue;
            this.ChangedFieldValue = changedValue;
            this.MessageLocation = messageLocation;
            this.ValueIndex = valueIndex;
            this.CanUpdate = canUpdate;
            this.IsAttribute = isAttribute;
        }
    }
}
