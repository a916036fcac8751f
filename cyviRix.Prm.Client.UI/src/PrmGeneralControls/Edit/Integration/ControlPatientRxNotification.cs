/*
 * Edits the provider opt-out list of an integration partner, kept as XML in the partner's
 * AdditionalOutboundXML text. InitDOControl takes the partner from the data object and calls
 * LoadData. LoadData reads each Provider Guid under settings/ProviderOptOut, looks the provider up
 * and adds it as a selection in the find control. SaveData rebuilds the XML from the current
 * selections, writes it back to the same partner, fills a new error report with a status message,
 * then defers to the base save.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlPatientRxNotification : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Set by InitDOControl and read by both LoadData and SaveData, so InitDOControl must run
        /// before either of them.
        /// </summary>
        private ListIntegrationPartner _integrationPartner;

        public ControlPatientRxNotification()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Assigned before the base call and LoadData because LoadData dereferences it; an
            // entity of any other type leaves it null through the as cast.
            _integrationPartner = dataObject.EO as ListIntegrationPartner;
            base.InitDOControl(dataObject);
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            var xDoc = new XmlDocument();
            // LoadXml throws unless AdditionalOutboundXML is well-formed XML; an empty or missing
            // value leaves the document empty, so no providers are selected.
            if (!string.IsNullOrEmpty(_integrationPartner.AdditionalOutboundXML))
            {
                xDoc.LoadXml(_integrationPartner.AdditionalOutboundXML);
            }

            // The path matches Provider elements under ProviderOptOut under any settings element;
            // on an empty document it matches nothing and the loop doesn't run.
            var providerOptOutNodes = xDoc.SelectNodes("//settings/ProviderOptOut/Provider");
            foreach (XmlNode providerOptOutNode in providerOptOutNodes)
            {
                // Provider elements without a Guid attribute are passed over.
                if (providerOptOutNode.Attributes["Guid"] != null)
                {
                    // The Guid is matched against PersonUid, and the selection keeps the
                    // provider's PersonUid with the person's name for display.
                    var provider = new ProviderFactory(DataObject.EO.Context).FindUnique("PersonUid={0}",
                        new object[] {providerOptOutNode.Attributes["Guid"].Value});
                    var selectedItem = new SelectedItem();
                    selectedItem.Name = provider.Person.Name;
                    selectedItem.GuidKey = provider.PersonUid;
                    this.findControlProviderOptOut.SelectedItems.Add(selectedItem);
                }
            }
            findControlProviderOptOut.ShowSelectedItems(false, null);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The XML is rebuilt from scratch, so deselected providers drop out and anything else
            // held in AdditionalOutboundXML is replaced. Two selections give settings, then
            // ProviderOptOut, then two Provider elements with a Guid attribute each.
            XDocument xDoc = new XDocument(new XElement("settings"));
            xDoc.Element("settings").Add(new XElement("ProviderOptOut"));
            foreach (SelectedItem si in findControlProviderOptOut.SelectedItems)
            {
                // Each selection's GuidKey is looked up again by PersonUid, and the found
                // provider's PersonUid is what gets written.
                var provider = new ProviderFactory(DataObject.EO.Context).FindUnique("PersonUid={0}", new object[] { si.GuidKey });
                var providerOptOut = new XElement("Provider", new XAttribute("Guid", provider.PersonUid));
                xDoc.Element("settings").Element("ProviderOptOut").Add(providerOptOut);
            }
            _integrationPartner.AdditionalOutboundXML = xDoc.ToString();

            // With the partner active and three matching providers the message reads: Patient Rx
            // Notification Service Integration Partner is active. Number of Providers Opted Out: 3
            var eventMessage = "Patient Rx Notification Service Integration Partner is ";
            if (_integrationPartner.Inactive)
            {
                eventMessage += "inactive.";
            }
            else
            {
                eventMessage += "active.";
            }

            // The count comes from providers with UseDALNELIO = 0, not from the selections written
            // above.
            var optedOutProvidersList = new ProviderFactory(DataObject.EO.Context).Find("UseDALNELIO = 0");
            if (optedOutProvidersList != null)
            {
                eventMessage += " Number of Providers Opted Out: " + optedOutProvidersList.Count;
            }

            // The report carries this machine's name, a fixed user name, the client version, a
            // Client origin and the message built above.
            var er = new ErrorReportFactory(DataObject.EO.Context).CreateObject();
            er.ComputerName = Environment.MachineName;
            er.UserName = "patientrxnotification";
            er.Message = eventMessage;
            er.Version = cyviRix.Prm.Client.Data.PrmApplication.ClientVersion;
            er.Origin = ErrorReport.Origins.Client;


            return base.SaveData(bBypassRequiredCheck);
        }

        #region IIntegrationPartnerFieldsEditor Members

        /// <summary>
        /// Returns true without looking at the partner or the flag.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion

        private String GetMessageOptionValue(XmlNode xMapping, String optionName)
        {
            XmlNode xQuest = xMapping;
            if (xQuest.NodeType == XmlNodeType.Document)
            {
                xQuest = xQuest.FirstChild;
            }

            if (xQuest.Attributes != null)
            {
                if (xQuest.Attributes[optionName] != null)
                {
                    return xQuest.Attributes[optionName].Value;
                }
            }
            return null;
        }

        private XmlNode SetMessageOptionValue(XmlNode xMapping, string optionName, string value)
        {
            XmlNode xQuest = xMapping;
            if (xQuest.NodeType == XmlNodeType.Document)
            {
                xQuest = xQuest.FirstChild;
            }

            if (xQuest.Attributes != null)
            {
                if (xQuest.Attributes[optionName] != null)
                {
                    xQuest.Attributes[optionName].Value = value;
                }
            }
            return xMapping;
        }
    }
}
