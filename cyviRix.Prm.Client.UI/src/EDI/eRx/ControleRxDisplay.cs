/*
 * A WinForms display control for one eRx outbound message, built on an XML display base that holds
 * a parser and an attribute string. GetDisplayAttributes builds that attribute XML from the linked
 * ViewMessages record. Save writes the parser's updated message and the four linked uids (patient,
 * provider, pharmacy, service site) to the eRxOutbound row and, when one exists, the matching
 * ViewMessages row, then commits both in one object context. The helpers use a "highlight"
 * configuration XML to find tags in the updated message text and to shade matching spans in the
 * rendered HTML.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.EDI.eRx
{
    public class ControleRxDisplay : ControlEDIDisplayXml, IEDIDisplay
    {
        private System.ComponentModel.IContainer components;

        #region Constructor
        protected ControleRxDisplay()
        {
            InitializeComponent();
        }

        public ControleRxDisplay(IEDIParser parser) : base(parser)
        {
            InitializeComponent();
            // Names the four uid attributes that Save and GetDisplayAttributes(update: true) read
            // back through GetAttribute.
            this.overrideNames = new string[] { "patientuid", "provideruid", "pharmacyuid", "servicesiteuid" };
        }
        #endregion

        public override bool RawMessageAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// PreSave runs before anything is loaded. Each of the four uid attributes must parse as a
        /// Guid, or the Guid constructor throws and nothing is committed. If no outbound row
        /// matches the "uid" attribute, the method saves nothing.
        /// </summary>
        public void Save()
        {
            PreSave();

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                eRxOutboundFactory outboundFactory = new eRxOutboundFactory(objectContext);
                eRxOutbound outbound = outboundFactory.FindFirst("eRxOutboundUid = {0}", this.GetAttribute("uid"));

                if (outbound != null)
                {
                    // To make sure the patients are linked correctly to the message
                    ViewMessagesFactory outboundFactoryV = new ViewMessagesFactory(objectContext);
                    IEntityObjectList<ViewMessages> outboundListV = outboundFactoryV.Find("Uid = {0}", this.GetAttribute("uid"));
                    ViewMessages outboundV = null;
                    // With no matching ViewMessages row, only the outbound row is updated.
                    if (outboundListV.Count > 0)
                    {
                        outboundV = outboundListV[0];
                        outboundV.Reprocess = 0;
                        outboundV.PatientUid = new Guid(this.GetAttribute("patientuid"));
                        outboundV.ProviderUid = new Guid(this.GetAttribute("provideruid"));
                        outboundV.PharmacyUid = new Guid(this.GetAttribute("pharmacyuid"));
                        outboundV.ServiceSiteUid = new Guid(this.GetAttribute("servicesiteuid"));
                    }

                    string displayMessage;
                    string updatedMessage;
                    // Only updatedMessage is stored; displayMessage is discarded.
                    parser.GetUpdatedMessages(out displayMessage, out updatedMessage);
                    outbound.MessageXML = updatedMessage;
                    //Modify the MessageXML field so that we can maintain patientuid consistency from the viewmessages table.
                    outbound.PatientUid = new Guid(GetAttribute("patientuid"));
                    outbound.ProviderUid = new Guid(GetAttribute("provideruid"));
                    outbound.PharmacyUid = new Guid(GetAttribute("pharmacyuid"));
                    outbound.ServiceSiteUid = new Guid(GetAttribute("servicesiteuid"));
                    
                    // The audit settings are put on the context before SaveChanges so that this
                    // save is recorded with them.
                    objectContext.ExtendedProperties["AuditPatientUid"] = Guid.Empty;
                    objectContext.ExtendedProperties["AuditReads"] = false;
                    objectContext.ExtendedProperties["AuditDescription"] = "Modify - eRx (and XML)";
                    System.Data.DataTable dt = objectContext.GetDataTable(typeof(eRxOutbound));
                    // ExtendedProperties is a Hashtable, so Add requires that "FullAudit" is not
                    // already present on this table.
                    dt.ExtendedProperties.Add("FullAudit", "RawMessage");
                    // One SaveChanges commits the outbound row and any ViewMessages changes
                    // together.
                    objectContext.SaveChanges(true);
                }
            }
        }

        /// <summary>
        /// EdiMessage must be a ViewMessages; otherwise message is null and the first property read
        /// throws. With update true, the uid elements take the values currently held in the
        /// attributes rather than the stored ones, so edits survive a rebuild.
        /// </summary>
        public override void GetDisplayAttributes(bool update = false)
        {
            ViewMessages message = this.EdiMessage as ViewMessages;
               XElement attributes = new XElement("attributes");
               attributes.Add(new XElement("uid", message.Uid));
               attributes.Add(new XElement("name", message.Name));
               attributes.Add(new XElement("partneruid", message.HL7PartnerUid));
               attributes.Add(new XElement("partnername", message.Name));
               attributes.Add(new XElement("messagetype", message.MessageType));
               attributes.Add(new XElement("error", message.Error));
               // "G" gives the short date and long time in the current culture.
               attributes.Add(new XElement("lastmodifieddate", message.LastModifiedDate.ToString("G")));
               attributes.Add(new XElement("inout", message.InOut));
            if (update)
            {
                attributes.Add(new XElement("patientuid", this.GetAttribute("patientuid")));
                attributes.Add(new XElement("provideruid", this.GetAttribute("provideruid")));
                attributes.Add(new XElement("pharmacyuid", this.GetAttribute("pharmacyuid")));
                attributes.Add(new XElement("servicesiteuid", this.GetAttribute("servicesiteuid")));
            }
            else
            {
                attributes.Add(new XElement("patientuid", message.PatientUid));
                attributes.Add(new XElement("provideruid", message.ProviderUid));
                attributes.Add(new XElement("pharmacyuid", message.PharmacyUid));
                attributes.Add(new XElement("servicesiteuid", message.ServiceSiteUid));
            }
            
            this.attributes = attributes.ToString();
        }


        /// <summary>
        /// Compares lowercased text, so the match ignores case, and scrolls to the first element
        /// whose whole OuterText equals the name. An empty or null name leaves the view where it
        /// is.
        /// </summary>
        private void XmlScrollToTag(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;

            HtmlElementCollection elements = this.wbnXmlMessage.Document.All;
            name = name.ToLower();

            foreach (HtmlElement el in elements)
            {
                if (!string.IsNullOrEmpty(el.OuterText) && el.OuterText.ToLower().Equals(name))
                {
                    this.wbnXmlMessage.Document.Window.ScrollTo(GetX(el), GetY(el));
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the text of the first child under the configuration's "type" element whose
        /// "&lt;text&gt;" appears in the updated message. For example, with children "Patient" and
        /// "Pt" and a message holding "&lt;Pt&gt;" but not "&lt;Patient&gt;", it returns "Pt". If
        /// none match, the last child's text is returned. It returns null when the root is not
        /// "highlight" or the element has no children. The type name is not lowercased here.
        /// </summary>
        private string GetFirstAttribute(string type)
        {
            XDocument xDoc = XDocument.Parse(highlightConfiguration);
            XElement workingNode;
            string value = null;

            if (xDoc.Root.Name.ToString().Equals("highlight"))
            {
                workingNode = xDoc.Root.Element(type);
                string displayMessage;
                string updatedMessage;
                parser.GetUpdatedMessages(out displayMessage, out updatedMessage);
                foreach (XElement element in workingNode.Elements())
                {
                    value = element.Value.ToString();
                    if (updatedMessage.IndexOf("<" + value + ">") >= 0)
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// The html is returned unchanged when highlight is false, the root is not "highlight", or
        /// it has no child named by the lowercased name. Each child must carry "node" and
        /// "attribute" attributes. Each one is applied in turn to the html built up so far.
        /// </summary>
        private string HighlightXml(string name, string html, bool highlight)
        {
            string returnHtml = html;
            if (!highlight)
                return returnHtml;

            XDocument xDoc = XDocument.Parse(highlightConfiguration);
            XElement workingNode = xDoc.Root;
            name = name.ToLower();
            
            if(workingNode.Name != null && workingNode.Name.ToString().Equals("highlight"))
            {
                // element tag name is highlight, so this is valid
                // now we need to search for the target type that they want highlighted
                workingNode = workingNode.Element(name);

                if (workingNode != null)
                {
                    // we found a matching element tag for the target they want highlighted
                    // so lets highlight it!
                    string node = string.Empty;
                    string attribute = string.Empty;
                    foreach (XElement element in workingNode.Elements())
                    {
                        node = element.Attribute("node").Value;
                        attribute = element.Attribute("attribute").Value;
                        returnHtml = AddHighlightToHtml(returnHtml, node, attribute);
                    }
                }
            }

            return returnHtml;
        }

        /// <summary>
        /// nodes is a colon-separated path, and each search starts at the previous match, so
        /// segments are found in order. For "Patient:Name" with "&lt;Patient" at 10 and "&lt;Name"
        /// at 40, it returns 40 + 4 + 2 = 46, just past "&lt;Name&gt;". When a middle segment is
        /// missing, IndexOf with a start of -1 throws, the catch swallows it, and the result is -1.
        /// </summary>
        protected int XmlValueIndex(string nodes, string attribute)
        {
            int valueStartIndex = -1;
            int offset = 0;
            string node = "";
            string[] nodeArray = nodes.Split(':');

            string displayMessage;
            string updatedMessage;
            parser.GetUpdatedMessages(out displayMessage, out updatedMessage);

            try
            {
                foreach (string n in nodeArray)
                {
                    node = n;
                    offset = updatedMessage.IndexOf("<" + n, offset);
                }

                if (!string.IsNullOrEmpty(attribute))
                {
                    offset = updatedMessage.IndexOf(attribute, offset);
                    // The +2 steps past the equals sign and opening quote, so "id" found at 50
                    // gives 54.
                    valueStartIndex = offset + attribute.Length + 2;
                }
                else if (offset >= 0)
                {
                    valueStartIndex = offset + node.Length + 2;
                }
            }
            catch { }

            return valueStartIndex;
        }

        /// <summary>
        /// Walks the rendered HTML through spans of class "t" whose text begins with each path
        /// segment in order, then optionally the attribute's span. It recolours the opening tag of
        /// the span it lands on. The match is case-sensitive and needs the exact uppercase "SPAN"
        /// markup. A missing segment makes a later IndexOf throw, which leaves the html unchanged.
        /// </summary>
        private string AddHighlightToHtml(string html, string node, string attribute)
        {
            string returnHtml = html;
            string htmlAfter;
            string htmlBefore;
            int indexOfSpan;
            string workingNode = string.Empty;
            string workingAttribute = string.Empty;
            string[] nodeArray = node.Split(':');

            try
            {
                indexOfSpan = 0;
                foreach (string n in nodeArray)
                {
                    workingNode = n;
                    indexOfSpan = returnHtml.IndexOf("<SPAN class=\"t\">" + n, indexOfSpan);
                }

                if (indexOfSpan >= 0 && !string.IsNullOrEmpty(attribute))
                {
                    indexOfSpan = returnHtml.IndexOf("<SPAN class=\"t\">" + attribute, indexOfSpan);
                }

                if (indexOfSpan >= 0)
                {
                    htmlBefore = returnHtml.Substring(0, indexOfSpan);
                    // The old opening tag is skipped, so the styled tag replaces it instead of
                    // nesting inside it.
                    htmlAfter = returnHtml.Substring(indexOfSpan + "<SPAN class=\"t\">".Length);
                    returnHtml = htmlBefore + "<SPAN style=\"background-color:#D8E5F5;\" class=\"t\">" + htmlAfter;
                }
            }
            catch { }

            return returnHtml;
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on managed disposal and only if one exists.
            // Base disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControleRxDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControleRxDisplay";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
