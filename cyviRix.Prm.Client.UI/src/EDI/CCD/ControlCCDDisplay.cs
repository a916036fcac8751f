/*
 * Shows a CCD message through the XML display base and writes user edits back to the stored HL7
 * message. GetDisplayAttributes turns the bound ViewMessages into an attributes XML string. Save
 * reads uid, Uid and patientuid through GetAttribute, takes the edited raw and XML text from the
 * parser, and stores them with audit settings in one object context. The patient uid is the single
 * name registered in overrideNames.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Windows.Forms;

using Neo.Framework;
using Neo.Core;

using Prm.Client.UtilityLibrary;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using AppService.Frameworks.Core.Extensions;

namespace cyviRix.Prm.Client.UI.EDI.CCD
{
    public class ControlCCDDisplay : ControlEDIDisplayXml, IEDIDisplay
    {
        private System.ComponentModel.IContainer components = null;

        public ControlCCDDisplay()
        {
            InitializeComponent();
        }
        public ControlCCDDisplay(IEDIParser parser) : base(parser)
        {
            InitializeComponent();
            // Only this constructor fills overrideNames; patientuid matches the element
            // GetDisplayAttributes writes and the key Save reads back.
            this.overrideNames = new string[] { "patientuid" };
        }

        /// <summary>
        /// CCD is shown only as XML, so the raw view is reported unavailable.
        /// </summary>
        public override bool RawMessageAvailable
        {
            get
            {
                return false;
            }
        }

        public void Save()
        {
            PreSave();
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                HL7MessageFactory hl7Factory = new HL7MessageFactory(objectContext);
                // If no HL7Message matches uid, the method ends without saving anything, including
                // the view message changes below.
                HL7Message msg = hl7Factory.FindFirst("HL7MessageUid = {0}", new object[] { this.GetAttribute("uid") });

                if (msg != null)
                {
                    string rawMsg, xmlMsg;
                    ViewMessagesFactory viewFactory = new ViewMessagesFactory(objectContext);
                    IEntityObjectList<ViewMessages> res = viewFactory.Find("Uid = {0}", new object[] { this.GetAttribute("Uid") });
                    ViewMessages viewMsg = null;
                    if (res.Count > 0)
                    {
                        viewMsg = res[0];
                        viewMsg.Reprocess = 0;
                        // new Guid throws if the patientuid attribute is null or not a GUID
                        // string, which stops the save before SaveChanges runs.
                        viewMsg.PatientUid = new Guid(this.GetAttribute("patientuid"));
                    }
                    parser.GetUpdatedMessages(out rawMsg, out xmlMsg);
      
                    msg.RawMessage = rawMsg;
                    msg.XmlMessage = xmlMsg;
                    msg.PatientUid = new Guid(this.GetAttribute("patientuid"));

                    // These audit settings are placed on the context and the HL7Message table
                    // before SaveChanges so that call sees them; FullAudit names the RawMessage
                    // column.
                    objectContext.ExtendedProperties["AuditPatientUid"] = Guid.Empty;
                    objectContext.ExtendedProperties["AuditReads"] = false;
                    objectContext.ExtendedProperties["AuditDescription"] = "Modify - HL7 (and XML)";
                    System.Data.DataTable table = objectContext.GetDataTable(typeof(HL7Message));
                    table.ExtendedProperties.Add("FullAudit", "RawMessage");
                    objectContext.SaveChanges(true, 30, null, null);                    
                }

            }
        }

        /// <summary>
        /// With update true, the patientuid element keeps the value GetAttribute currently returns,
        /// for example a newly chosen patient. With false it is reset to the stored message's
        /// PatientUid. If EdiMessage is not a ViewMessages, msg is null and the first Add throws.
        /// </summary>
        public override void GetDisplayAttributes(bool update = false)
        {
           
            ViewMessages msg = this.EdiMessage as ViewMessages;
            XElement attrs = new XElement("attributes");
            attrs.Add(new XElement("uid", msg.Uid));
            attrs.Add(new XElement("name", msg.Name));
            attrs.Add(new XElement("partneruid", msg.HL7PartnerUid));
            attrs.Add(new XElement("partnername", msg.Name));
            attrs.Add(new XElement("messagetype", msg.MessageType));
            attrs.Add(new XElement("error", msg.Error));
            // "G" writes the culture's short date followed by its long time.
            attrs.Add(new XElement("lastmodifieddate", msg.LastModifiedDate.ToString("G")));
            attrs.Add(new XElement("inout", msg.InOut));
            if (update)
            {
                attrs.Add(new XElement("patientuid",GetAttribute("patientuid")));
            }
            else
            {
                attrs.Add(new XElement("patientuid", msg.PatientUid));
            }            
            this.attributes = attrs.ToString();
        }
        /// <summary>
        /// The parser marks the patient section in the given html, and highlight is passed through
        /// unchanged.
        /// </summary>
        private string HighlightPatient(string html, bool highlight)
        {
            html = parser.AddXmlHighlights("patient", html, highlight);            
            return html;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlCCDDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlCCDDisplay";
            this.ResumeLayout(false);
        }
    }
}
