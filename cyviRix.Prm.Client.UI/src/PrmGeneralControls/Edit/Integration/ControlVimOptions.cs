/*
 * Edits the provider opt-out list that is kept as XML in one integration partner record. LoadData
 * finds that partner by a fixed Guid, reads the Provider nodes under settings/OptOut, looks up
 * each provider and adds it as a selected item in the find control. SaveData does the reverse: it
 * rebuilds the XML from the control's current selections, writes it to the partner and then calls
 * the base save. InitDOControl loads only after base initialisation, because both paths need
 * DataObject.EO.Context. The link handler opens a fixed terms page.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlVimOptions : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Fixed key that LoadData and SaveData both use to find the one partner record this
        /// control edits.
        /// </summary>
        private Guid vimIntegrationPartnerUid = new Guid("10A67E8E-924D-445C-8B1E-2045CCAC28DB");
        private String termsAndConditionsUrl = "https://www.vendor.example/legal/third-party-terms.html";

        public ControlVimOptions()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Get integration partner
            ListIntegrationPartner listIntegrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).
                FindUnique("IntegrationPartnerUid={0}", vimIntegrationPartnerUid);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(listIntegrationPartner.AdditionalOutboundXML);
            // Only Provider elements directly under OptOut under a settings element are read. If
            // no such nodes exist, no selections are added.
            XmlNodeList providerNodes = doc.SelectNodes("//settings/OptOut/Provider");

            foreach (XmlNode node in providerNodes)
            {
                // Nodes without a Guid attribute are skipped.
                if (node.Attributes["Guid"] != null)
                {
                    Provider provider = new ProviderFactory(DataObject.EO.Context).
                    FindUnique("PersonUid={0}", node.Attributes["Guid"].Value);

                    SelectedItem selectedProvider = new SelectedItem();
                    selectedProvider.Name = provider.Person.Name;
                    selectedProvider.GuidKey = provider.PersonUid;
                    findControlOptOut.SelectedItems.Add(selectedProvider);
                }
            }

            // Runs once, after the loop, so the control displays every restored selection.
            findControlOptOut.ShowSelectedItems(false);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Get integration partner
            ListIntegrationPartner listIntegrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).
                FindUnique("IntegrationPartnerUid={0}", vimIntegrationPartnerUid);

            // The XML is rebuilt from scratch, so other content in AdditionalOutboundXML is not
            // kept. For example, two selections give settings/OptOut holding two Provider
            // elements, each with a Guid attribute.
            XDocument doc = new XDocument(new XElement("settings"));
            doc.Element("settings").Add(new XElement("OptOut"));

            foreach (SelectedItem provider in findControlOptOut.SelectedItems)
            {
                // Each selection is looked up again, and the Guid written out comes from the
                // fetched provider's PersonUid.
                Provider p = new ProviderFactory(DataObject.EO.Context).
                    FindUnique("PersonUid={0}", provider.GuidKey);

                XElement providerNode = new XElement("Provider",
                    new XAttribute("Guid", p.PersonUid));

                doc.Element("settings").Element("OptOut").Add(providerNode);
            }

            listIntegrationPartner.AdditionalOutboundXML = doc.ToString();

            return base.SaveData(bBypassRequiredCheck);
        }

        private void termsAndConditionsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.termsAndConditionsUrl);
        }

        //IIntegrationPartnerFieldsEditor implementations

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            // Always returns true, because this editor has no transmission settings to configure.
            return true;
        }
    }
}
