/*
 * Loads one integration partner's AdditionalOutboundXML into the form and writes it back. LoadData
 * fills the multi-select provider finder from the ProviderOptOut entries and the boxes from
 * attributes of the settings root. It also caches the four addresses. SaveData rebuilds the whole
 * XML from the license and client boxes, those cached addresses and the finder's current
 * selection. SaveData depends on state set by LoadData, so LoadData must have run first.
 * InitDOControl makes that call. Both methods look up the partner by the same fixed UID through
 * the data object's context.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Framework;
using cyviRix.Framework.Service;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
	/// <summary>
	/// Edits the partner's AdditionalOutboundXML: opted-out prescribers, license key and client ID.
	/// The service addresses are only displayed, and the stored values are written back on save.
	/// </summary>
	public class ControlConnectiveRxRTPS : PrmDOUserControl, IIntegrationPartnerFieldsEditor
	{
		#region Designer Methods

		private IContainer components;
		private PrmLabel prmLabelBaseURL;
		private PrmLabel labelProvider;
		private FindTextControl findControlProvider;
		private PrmLabel prmLabelCorepoint;
		protected PrmTextBox prmTextBoxCorepointURL;
		private PrmLabel prmLabelLicenseKey;
		private PrmLabel prmLabelClientId;
		private PrmTextBox prmTextBoxLicenseKey;
		private PrmTextBox prmTextBoxClientId;
		protected PrmTextBox prmTextBoxBaseURL;

		public ControlConnectiveRxRTPS()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// These keep all four stored addresses, because the read-only boxes show only the pair for
		/// the current mode and SaveData must write every one back.
		/// </summary>
		private string corepointProdBaseUrl;
		private string corepointTestBaseUrl;
		private string baseUrl;
		private string testBaseUrl;

		/// <summary>
		/// LoadData reads DataObject.EO.Context, so it is called only after the base call has set
		/// up the data object.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			LoadData();
		}

		public override void LoadData()
		{
			base.LoadData();

			// The format string yields the query "IntegrationPartnerUid={0}", with the fixed
			// partner UID as its single parameter.
			ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique(
				string.Format("{0}={{0}}", "IntegrationPartnerUid"),
				SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid);

			XmlDocument document = new XmlDocument();

			// The stored settings must be well-formed XML, or LoadXml throws.
			document.LoadXml(integrationPartner.AdditionalOutboundXML);

			// Add all the opted-out providers from the settings
			XmlNodeList providerNodes = document.SelectNodes("//settings/ProviderOptOut/Provider");
			// Each Provider element needs a Guid attribute that matches an existing provider's
			// PersonUid. Both the attribute and the found provider are dereferenced without a null
			// check.
			foreach (XmlNode providerNode in providerNodes)
			{
				// The Guid attribute holds a person UID, so the lookup is by PersonUid rather than
				// by a provider key.
				Provider provider = new ProviderFactory(DataObject.EO.Context).FindUnique(string.Format("{0}={{0}}", "PersonUid"),
				providerNode.Attributes["Guid"].Value);

				SelectedItem oItem = new SelectedItem();
				oItem.Name = provider.Person.Name;
				// GuidKey holds the PersonUid, which SaveData passes back to the same PersonUid
				// lookup.
				oItem.GuidKey = provider.PersonUid;
				findControlProvider.SelectedItems.Add(oItem);
			}

			findControlProvider.ShowSelectedItems(false, null);
			corepointProdBaseUrl = GetMessageOptionValue(document, "corepointProdBaseUrl");
			corepointTestBaseUrl = GetMessageOptionValue(document, "corepointTestBaseUrl");
			baseUrl = GetMessageOptionValue(document, "baseUrl");
			testBaseUrl = GetMessageOptionValue(document, "testBaseUrl");

			// TestMode only chooses which pair is displayed. Neither pair is edited here.
			if (integrationPartner.TestMode)
			{
				prmTextBoxCorepointURL.Text = corepointTestBaseUrl;
				prmTextBoxBaseURL.Text = testBaseUrl;
			}
			else
			{
				prmTextBoxCorepointURL.Text = corepointProdBaseUrl;
				prmTextBoxBaseURL.Text = baseUrl;
			}

			// The license key and client ID are the only values taken from the form on save. A
			// missing attribute gives null here.
			prmTextBoxLicenseKey.Text = GetMessageOptionValue(document, "licenseKey");
			prmTextBoxClientId.Text = GetMessageOptionValue(document, "clientId");
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The partner is fetched again by the same query as in LoadData, and its XML is
			// replaced in full.
			ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context)
					.FindUnique(string.Format("{0}={{0}}", "IntegrationPartnerUid"),
						SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid);

			// The settings element is rebuilt from scratch, so any attribute or child not written
			// here is lost on save. All four addresses must have been present at load, because
			// XAttribute does not accept a null value.
			var document = new XDocument(
				new XElement("settings",
					new XAttribute("corepointTestBaseUrl", corepointTestBaseUrl),
					new XAttribute("corepointProdBaseUrl", corepointProdBaseUrl),
					
					new XAttribute("licenseKey", prmTextBoxLicenseKey.Text),
					new XAttribute("clientId", prmTextBoxClientId.Text),
					new XAttribute("baseUrl", baseUrl),
					new XAttribute("testBaseUrl", testBaseUrl)
					));

			// This is written even when nothing is selected, so the XPath in LoadData always finds
			// the path it expects.
			document.Element("settings").Add(new XElement("ProviderOptOut"));

			// Each selected item becomes one Provider element, in selection order. For example,
			// two selections give a ProviderOptOut element with two Provider children, each
			// carrying a Guid attribute.
			foreach (SelectedItem selectedProvider in findControlProvider.SelectedItems)
			{

				// A GuidKey that matches no provider leaves prov null, so the line that follows
				// cannot build its element.
				Provider prov = new ProviderFactory(DataObject.EO.Context).FindUnique(string.Format("{0}={{0}}", "PersonUid"),
					selectedProvider.GuidKey);

				// This stores PersonUid, the same key that LoadData searches on.
				XElement provider = new XElement("Provider",
					new XAttribute("Guid", prov.PersonUid)
						);
				document.Element("settings").Element("ProviderOptOut").Add(provider);
			}
			// XDocument.ToString omits an XML declaration, so on the next load the document's
			// FirstChild is the settings element, which is where GetMessageOptionValue reads its
			// attributes.
			integrationPartner.AdditionalOutboundXML = document.ToString();

			// Runs after the new XML is assigned to the partner, and its result becomes this
			// method's result.
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// This partner has no transmission settings to configure, so this always reports success.
		/// </summary>
		public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
		{
			return true;
		}

		/// <summary>
		/// Reads an attribute of the document's first child. It returns null when the attribute is
		/// absent, or when that first child is a declaration or comment, since those have no
		/// attributes.
		/// </summary>
		private string GetMessageOptionValue(XmlNode xMapping, string optionName)
		{
			XmlNode node = xMapping;
			// A whole document is narrowed to its first child, so a document loaded from
			// "<settings baseUrl='x'/>" returns "x" for "baseUrl". Any other node passed in is
			// read from its own attributes.
			if (node.NodeType == XmlNodeType.Document)
			{
				node = node.FirstChild;
			}
			if (node.Attributes != null
				 && node.Attributes[optionName] != null)
			{
				return node.Attributes[optionName].Value;
			}
			return null;
		}

		/// <summary>
		/// Only overwrites an attribute that already exists. It returns the node it was given, not
		/// the element it changed.
		/// </summary>
		private XmlNode SetMessageOptionValue(XmlNode xMapping, string optionName, string value)
		{
			XmlNode node = xMapping;
			if (node.NodeType == XmlNodeType.Document)
			{
				node = node.FirstChild;
			}
			if (node.Attributes != null
				 && node.Attributes[optionName] != null)
			{
				node.Attributes[optionName].Value = value;
			}
			return xMapping;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets both address boxes to ReadOnly and the provider finder to MultiSelect over
		/// ViewProvider. Several opted-out providers can therefore be chosen, while the addresses
		/// stay display-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBoxClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmTextBoxLicenseKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelClientId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelLicenseKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelCorepoint = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLicenseKey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).BeginInit();
			this.SuspendLayout();
			// 
			// prmTextBoxClientId
			// 
			this.prmTextBoxClientId.Location = new System.Drawing.Point(100, 172);
			this.prmTextBoxClientId.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxClientId.Name = "prmTextBoxClientId";
			this.prmTextBoxClientId.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxClientId.Size = new System.Drawing.Size(205, 22);
			this.prmTextBoxClientId.TabIndex = 12;
			// 
			// prmTextBoxLicenseKey
			// 
			this.prmTextBoxLicenseKey.Location = new System.Drawing.Point(100, 131);
			this.prmTextBoxLicenseKey.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxLicenseKey.Name = "prmTextBoxLicenseKey";
			this.prmTextBoxLicenseKey.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxLicenseKey.Size = new System.Drawing.Size(205, 22);
			this.prmTextBoxLicenseKey.TabIndex = 11;
			// 
			// prmLabelClientId
			// 
			this.prmLabelClientId.AutoSize = true;
			this.prmLabelClientId.Location = new System.Drawing.Point(5, 172);
			this.prmLabelClientId.Name = "prmLabelClientId";
			this.prmLabelClientId.Size = new System.Drawing.Size(47, 13);
			this.prmLabelClientId.TabIndex = 10;
			this.prmLabelClientId.Text = "Client ID";
			this.prmLabelClientId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelLicenseKey
			// 
			this.prmLabelLicenseKey.AutoSize = true;
			this.prmLabelLicenseKey.Location = new System.Drawing.Point(3, 131);
			this.prmLabelLicenseKey.Name = "prmLabelLicenseKey";
			this.prmLabelLicenseKey.Size = new System.Drawing.Size(65, 13);
			this.prmLabelLicenseKey.TabIndex = 9;
			this.prmLabelLicenseKey.Text = "License Key";
			this.prmLabelLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxCorepointURL
			// 
			this.prmTextBoxCorepointURL.Location = new System.Drawing.Point(100, 52);
			this.prmTextBoxCorepointURL.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxCorepointURL.Name = "prmTextBoxCorepointURL";
			this.prmTextBoxCorepointURL.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxCorepointURL.ReadOnly = true;
			this.prmTextBoxCorepointURL.Size = new System.Drawing.Size(433, 22);
			this.prmTextBoxCorepointURL.TabIndex = 8;
			// 
			// prmLabelCorepoint
			// 
			this.prmLabelCorepoint.AutoSize = true;
			this.prmLabelCorepoint.Location = new System.Drawing.Point(3, 52);
			this.prmLabelCorepoint.Name = "prmLabelCorepoint";
			this.prmLabelCorepoint.Size = new System.Drawing.Size(77, 13);
			this.prmLabelCorepoint.TabIndex = 7;
			this.prmLabelCorepoint.Text = "Corepoint URL";
			this.prmLabelCorepoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findControlProvider
			// 
			this.findControlProvider.BackColor = System.Drawing.Color.White;
			this.findControlProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findControlProvider.ColumnName = "";
			this.findControlProvider.ControlContextKey = "";
			this.findControlProvider.FindTableName = "ViewProvider";
			this.findControlProvider.Location = new System.Drawing.Point(100, 24);
			this.findControlProvider.MultiSelect = true;
			this.findControlProvider.Name = "findControlProvider";
			this.findControlProvider.NameColumnName = "";
			this.findControlProvider.RelationTable = "ViewProvider";
			this.findControlProvider.Size = new System.Drawing.Size(205, 22);
			this.findControlProvider.StoreSelectedItemProperties = true;
			this.findControlProvider.TabIndex = 6;
			this.findControlProvider.ToolTipText = "";
			// 
			// labelProvider
			// 
			this.labelProvider.AutoSize = true;
			this.labelProvider.Location = new System.Drawing.Point(3, 18);
			this.labelProvider.Name = "labelProvider";
			this.labelProvider.Size = new System.Drawing.Size(86, 13);
			this.labelProvider.TabIndex = 5;
			this.labelProvider.Text = "Provider Opt Out";
			this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxBaseURL
			// 
			this.prmTextBoxBaseURL.Location = new System.Drawing.Point(108, 90);
			this.prmTextBoxBaseURL.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxBaseURL.Name = "prmTextBoxBaseURL";
			this.prmTextBoxBaseURL.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxBaseURL.ReadOnly = true;
			this.prmTextBoxBaseURL.Size = new System.Drawing.Size(433, 22);
			this.prmTextBoxBaseURL.TabIndex = 4;
			// 
			// prmLabelBaseURL
			// 
			this.prmLabelBaseURL.AutoSize = true;
			this.prmLabelBaseURL.Location = new System.Drawing.Point(3, 90);
			this.prmLabelBaseURL.Name = "prmLabelBaseURL";
			this.prmLabelBaseURL.Size = new System.Drawing.Size(99, 13);
			this.prmLabelBaseURL.TabIndex = 3;
			this.prmLabelBaseURL.Text = "ConnectiveRx URL";
			this.prmLabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlConnectiveRxRTPS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.prmTextBoxClientId);
			this.Controls.Add(this.prmTextBoxLicenseKey);
			this.Controls.Add(this.prmLabelClientId);
			this.Controls.Add(this.prmLabelLicenseKey);
			this.Controls.Add(this.prmTextBoxCorepointURL);
			this.Controls.Add(this.prmLabelCorepoint);
			this.Controls.Add(this.findControlProvider);
			this.Controls.Add(this.labelProvider);
			this.Controls.Add(this.prmTextBoxBaseURL);
			this.Controls.Add(this.prmLabelBaseURL);
			this.Name = "ControlConnectiveRxRTPS";
			this.Size = new System.Drawing.Size(541, 230);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLicenseKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
