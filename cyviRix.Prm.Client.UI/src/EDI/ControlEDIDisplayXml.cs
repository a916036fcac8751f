/*
 * Renders an EDI message as HTML in an embedded browser through an injected parser that converts
 * the message's XML to HTML and adds highlights and hyperlinks. Init stores the message, loads the
 * partner's updateable and highlight configuration, primes the parser with them and then draws;
 * RefreshDisplay and ChangeDisplayType redraw from the parser's current message. Only the
 * constructor that takes a parser assigns it, so the parameterless one leaves any parser-based
 * call dependent on it being set elsewhere.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.EDI
{
    public partial class ControlEDIDisplayXml : ControlEDIDisplayBase
    {
        public ControlEDIDisplayXml()
        {
            InitializeComponent();
            wbnXmlMessage.HyperlinkClick += wbnXmlMessage_HyperlinkClick;
        }

        public ControlEDIDisplayXml(IEDIParser parser)
            : this()
        {
            this.parser = parser;
            DisplayType = EDIDisplayType.XML;
        }

        public override void Init(object message)
        {
            base.Init(message);
            SetDisplayType(EDIDisplayType.XML);

            if (message != null)
            {
                EdiMessage = message;
                GetDisplayAttributes(false);
                // The Guid constructor throws if the partneruid attribute is missing or not a GUID
                // string.
                GetConfigData(new Guid(GetAttribute("partneruid")), out updateableConfiguration, out highlightConfiguration);
                parser.Init(message, updateableConfiguration, highlightConfiguration);
                // Passing null makes DisplayMessage use the text the parser has just produced.
                DisplayMessage(null, null, null);
            }
        }

        public override void RefreshDisplay(string highlight, string updateAttributes)
        {
            // Reuses the message and the configuration Init loaded, so Init must already have run
            // with a non-null message.
            parser.Init(EdiMessage, updateableConfiguration, highlightConfiguration);
            DisplayMessage(null, highlight, updateAttributes);
        }

        public override void ShowDisplay()
        {
            wbnXmlMessage.Visible = true;
        }

        public override void DisplayMessage(string msg, string highlights, string updateAttributes)
        {
            // A null msg means the parser's current message, which is how every caller in this
            // class invokes it.
            if (msg == null)
                msg = parser.Message;
 
            DisplaySmartXml(msg, highlights, updateAttributes);
        }


        public override void ChangeDisplayType(EDIDisplayType displayType, string updateAttributes)
        {
            base.ChangeDisplayType(displayType, updateAttributes);
            DisplayMessage(null, null, updateAttributes);
        }


        protected override void ReplaceUpdates(string parms)
        {
            parser.ReplaceXmlUpdate(parms);
        }

        protected override void PreSave()
        {
            parser.PreSave(attributes);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        protected void LoadSmartXml(string xml)
        {
            wbnXmlMessage.DisplayHtml(xml);
        }

        protected virtual void DisplaySmartXml(string xml,string highlight = null, string updateAttributes=null)
        {
            string html = parser.ConvertXmlToHtml(xml);
            if (!String.IsNullOrEmpty(updateAttributes))
            {
                // updateAttributes must be well-formed XML with a highlight child under its root.
                // For example, <u><highlight><Header>1</Header></highlight></u> highlights Header;
                // any value other than "1" passes false for that section.
                XDocument doc = XDocument.Parse(updateAttributes);
                XElement elem = doc.Root.Element("highlight");
                if (elem != null && elem.Name.ToString().Equals("highlight"))
                {
                    foreach (var e in elem.Elements())
                    {
                        // highlight any sections with a match
                        html = Highlight(html, e.Name.ToString(),(e.Value.Equals("1")));
                    }
                }
            }
            // Hyperlinks are added after highlighting, so they apply to the already highlighted
            // HTML.
            html = parser.AddXmlHyperLinks(html);
            LoadSmartXml(html);
        }

        private string Highlight(string html, string section, bool highlight)
        {
            return parser.AddXmlHighlights(html, section, highlight);
        }
     
        #region private methods
        /// <summary>
        /// Look for whatever text is in the tag and then set scrolled position
        /// </summary>
        /// <param name="name"></param>
        private void XmlScrollToTag(string name)
        {
            if (String.IsNullOrEmpty(name))
                return;
            HtmlElementCollection nodes = wbnXmlMessage.Document.All;
            name = name.ToLower();
            // Matches an element whose whole text equals name ignoring case, and scrolls only to
            // the first match.
            foreach (HtmlElement tag in nodes)
            {
                if (!String.IsNullOrEmpty(tag.OuterText) && tag.OuterText.ToLower().Equals(name))
                {
                    wbnXmlMessage.Document.Window.ScrollTo(GetX(tag), GetY(tag));
                    break;
                }
            }
        }

        #endregion
    }
}
