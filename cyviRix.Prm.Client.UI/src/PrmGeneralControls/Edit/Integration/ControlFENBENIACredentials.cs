/*
 * Edits the FENBENIA integration partner's settings: three text values plus a list of financial
 * centers that are opted out. InitDOControl calls LoadData, which finds the partner record by a
 * fixed system Guid, parses its XML into a FENBENIAIntegrationPartner and fills the text boxes and
 * the financial-center picker. SaveData goes the other way, rebuilding the opt-out list from the
 * picker and writing fresh XML onto the same partner record before the base save runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.WebServices.RestClients.FENBENIA.Objects.Misc;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// Editor for the FENBENIA integration partner's settings, kept as XML in the partner record's
    /// AdditionalOutboundXML. LoadData must run before SaveData, because SaveData uses the partner
    /// and parsed XML that LoadData sets.
    /// </summary>
    public class ControlFENBENIACredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        private System.ComponentModel.IContainer components;
        private PrmLabel prmLabelCorepointURL;
        protected PrmTextBox prmTextBoxCorepointURL;
        private PrmLabel prmLabelClientID;
        protected PrmTextBox prmTextBoxClientID;
        private PrmLabel prmLabelPartnerID;
        protected PrmTextBox prmTextBoxPartnerID;
        private PrmLabel prmLabelDoNotSendFinancialCenters;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlFinancialCenter;

        /// <summary>
        /// Partner record whose AdditionalOutboundXML is read and overwritten; the parsed settings
        /// object below is what ToXML is called on when saving.
        /// </summary>
        private ListIntegrationPartner listIntegrationPartner { get; set; }
        private FENBENIAIntegrationPartner FENBENIAIntegrationPartner { get; set; }
        #region Constructor
        public ControlFENBENIACredentials()
        {
            InitializeComponent();
        }
        #endregion

        public override void InitDOControl(Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Looks up the single partner row keyed by the FENBENIA system Guid in the data
            // object's context.
            listIntegrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerFENBENIA);
            string xml = listIntegrationPartner.AdditionalOutboundXML;

            FENBENIAIntegrationPartner = new FENBENIAIntegrationPartner(xml);

            #region XML Mapping
            // Null settings fall back to an empty string so the text boxes never receive null.
            prmTextBoxPartnerID.Text = FENBENIAIntegrationPartner?.PartnerID ?? "";
            prmTextBoxClientID.Text = FENBENIAIntegrationPartner?.ClientID ?? "";
            prmTextBoxCorepointURL.Text = FENBENIAIntegrationPartner?.CorepointURL ?? "";

            // A null or empty opt-out value gives an empty list; otherwise the value is split on
            // commas and each piece parsed, so "g1,g2" yields two Guids, and Guid.Parse throws on
            // a piece that is not a Guid.
            var guids = string.IsNullOrEmpty(FENBENIAIntegrationPartner?.FinancialCentersOptOut) ? new List<Guid>() : FENBENIAIntegrationPartner?.FinancialCentersOptOut.Split(',').Select(x => Guid.Parse(x)).ToList();
            foreach (var fc in guids)
            {
                FinancialCenter financialCenter = new FinancialCenterFactory(DataObject.EO.Context).FindUnique("FinancialCenterUid={0}", fc);
                // Guids with no matching financial center are not shown, so the next save drops
                // them from the stored list.
                if (financialCenter != null)
                {
                    Prm.Client.Data.SelectedItem item = new Prm.Client.Data.SelectedItem();
                    item.Name = financialCenter.Name;
                    item.GuidKey = financialCenter.FinancialCenterUid;
                    findControlFinancialCenter.SelectedItems.Add(item);
                }
            }

            // Redraws the picker after all stored centers have been added to SelectedItems.
            findControlFinancialCenter.ShowSelectedItems();
            #endregion
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            #region XML Mapping
            var guids = new List<Guid>();
            foreach (Prm.Client.Data.SelectedItem item in findControlFinancialCenter.SelectedItems)
            {
                // Each selected item is resolved again by its GuidKey, and the found center's own
                // Uid is what gets stored.
                var fc = new FinancialCenterFactory(DataObject.EO.Context).FindUnique("FinancialCenterUid={0}", item.GuidKey);
                guids.Add(fc.FinancialCenterUid);
            }
            // Two selected centers become "g1,g2"; no selection passes null to ToXML instead of an
            // empty string.
            string financialCenters = guids != null && guids.Count > 0 ? string.Join(",", guids) : null;
            // Entered values are trimmed before being written into the XML.
            listIntegrationPartner.AdditionalOutboundXML = FENBENIAIntegrationPartner.ToXML(prmTextBoxPartnerID.Text.Trim(), prmTextBoxClientID.Text.Trim(), prmTextBoxCorepointURL.Text.Trim(), financialCenters);
            #endregion
            // Runs after the XML property is set so the base save persists the updated value.
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Helper Methods
        /// <summary>
        /// Serializes any value to indented XML with no declaration and no namespace attributes.
        /// </summary>
        public string SerializeToString<T>(T value)
        {
            var emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var serializer = new XmlSerializer(value.GetType());
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            using (var stringWriter = new StringWriter())
            {
                using (var xmlWriter = XmlWriter.Create(stringWriter, settings))
                {
                    serializer.Serialize(xmlWriter, value, emptyNamepsaces);
                    return stringWriter.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs no extra transmission settings for this partner and always reports success.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }
        #region Component Designer generated code

        /// <summary>
        /// Disposes designer-owned components before the base control is released.
        /// </summary>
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
            this.prmLabelCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelClientID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxClientID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPartnerID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPartnerID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelDoNotSendFinancialCenters = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPartnerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelCorepointURL
            // 
            this.prmLabelCorepointURL.AutoSize = true;
            this.prmLabelCorepointURL.Location = new System.Drawing.Point(27, 150);
            this.prmLabelCorepointURL.Name = "prmLabelCorepointURL";
            this.prmLabelCorepointURL.Size = new System.Drawing.Size(74, 13);
            this.prmLabelCorepointURL.TabIndex = 5;
            this.prmLabelCorepointURL.Text = "CorepointURL";
            this.prmLabelCorepointURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointURL
            // 
            this.prmTextBoxCorepointURL.Location = new System.Drawing.Point(189, 141);
            this.prmTextBoxCorepointURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointURL.Name = "prmTextBoxCorepointURL";
            this.prmTextBoxCorepointURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointURL.Size = new System.Drawing.Size(346, 22);
            this.prmTextBoxCorepointURL.TabIndex = 2;
            // 
            // prmLabelClientID
            // 
            this.prmLabelClientID.AutoSize = true;
            this.prmLabelClientID.Location = new System.Drawing.Point(27, 99);
            this.prmLabelClientID.Name = "prmLabelClientID";
            this.prmLabelClientID.Size = new System.Drawing.Size(44, 13);
            this.prmLabelClientID.TabIndex = 4;
            this.prmLabelClientID.Text = "ClientID";
            this.prmLabelClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxClientID
            // 
            this.prmTextBoxClientID.Location = new System.Drawing.Point(189, 90);
            this.prmTextBoxClientID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxClientID.Name = "prmTextBoxClientID";
            this.prmTextBoxClientID.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxClientID.Size = new System.Drawing.Size(194, 22);
            this.prmTextBoxClientID.TabIndex = 1;
            // 
            // prmLabelPartnerID
            // 
            this.prmLabelPartnerID.AutoSize = true;
            this.prmLabelPartnerID.Location = new System.Drawing.Point(27, 54);
            this.prmLabelPartnerID.Name = "prmLabelPartnerID";
            this.prmLabelPartnerID.Size = new System.Drawing.Size(52, 13);
            this.prmLabelPartnerID.TabIndex = 3;
            this.prmLabelPartnerID.Text = "PartnerID";
            this.prmLabelPartnerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPartnerID
            // 
            this.prmTextBoxPartnerID.Location = new System.Drawing.Point(189, 45);
            this.prmTextBoxPartnerID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPartnerID.Name = "prmTextBoxPartnerID";
            this.prmTextBoxPartnerID.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxPartnerID.Size = new System.Drawing.Size(194, 22);
            this.prmTextBoxPartnerID.TabIndex = 0;
            // 
            // prmLabelDoNotSendFinancialCenters
            // 
            this.prmLabelDoNotSendFinancialCenters.AutoSize = true;
            this.prmLabelDoNotSendFinancialCenters.Location = new System.Drawing.Point(30, 197);
            this.prmLabelDoNotSendFinancialCenters.Name = "prmLabelDoNotSendFinancialCenters";
            this.prmLabelDoNotSendFinancialCenters.Size = new System.Drawing.Size(153, 13);
            this.prmLabelDoNotSendFinancialCenters.TabIndex = 6;
            this.prmLabelDoNotSendFinancialCenters.Text = "Do Not Send Financial Centers";
            this.prmLabelDoNotSendFinancialCenters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlFinancialCenter
            // 
            this.findControlFinancialCenter.BackColor = System.Drawing.Color.White;
            this.findControlFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlFinancialCenter.FindTableName = "FinancialCenter";
            this.findControlFinancialCenter.Location = new System.Drawing.Point(189, 197);
            this.findControlFinancialCenter.MultiSelect = true;
            this.findControlFinancialCenter.Name = "findControlFinancialCenter";
            this.findControlFinancialCenter.RelationTable = "FinancialCenter";
            this.findControlFinancialCenter.Size = new System.Drawing.Size(276, 22);
            this.findControlFinancialCenter.StoreSelectedItemProperties = true;
            this.findControlFinancialCenter.TabIndex = 7;
            this.findControlFinancialCenter.ToolTipText = "";
            // 
            // ControlFENBENIACredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findControlFinancialCenter);
            this.Controls.Add(this.prmLabelDoNotSendFinancialCenters);
            this.Controls.Add(this.prmLabelPartnerID);
            this.Controls.Add(this.prmTextBoxPartnerID);
            this.Controls.Add(this.prmLabelClientID);
            this.Controls.Add(this.prmTextBoxClientID);
            this.Controls.Add(this.prmLabelCorepointURL);
            this.Controls.Add(this.prmTextBoxCorepointURL);
            this.Name = "ControlFENBENIACredentials";
            this.Size = new System.Drawing.Size(549, 270);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPartnerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
