/*
 * Shows and saves the connection settings of the NPPES integration partner, which are kept as
 * attributes on the root element of that partner's AdditionalOutboundXML. InitDOControl triggers
 * LoadData, which parses the XML, keeps both Corepoint URLs in fields and fills the two read-only
 * text boxes. SaveData then rebuilds the settings element from those fields and the base URL box.
 */
using Neo.Framework;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlNPPESCredentials : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Both URLs are held here from LoadData to SaveData, so the URL that is not on screen for
        /// the current test mode is still written back.
        /// </summary>
        string _corepointProdBaseUrl;
        string _corepointTestBaseUrl;

        #region Constructor
        public ControlNPPESCredentials()
        {
            InitializeComponent();
        }
        #endregion

        #region IIntegrationPartnerFieldsEditor

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        /// <summary>
        /// Accepts any partner without checks or changes and always reports success.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion

        public override void LoadData()
        {
            base.LoadData();
            ListIntegrationPartner lip = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerNPPESUid);
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs that the stored XML refers to are not
            // fetched.
            doc.XmlResolver = null;
            doc.LoadXml(lip.AdditionalOutboundXML);
            _corepointProdBaseUrl = GetMessageOptionValue(doc, "corepointProdBaseUrl");
            _corepointTestBaseUrl = GetMessageOptionValue(doc, "corepointTestBaseUrl");
            // TestMode picks which URL to show: true shows the test URL, false the production one.
            prmTextBoxCorepointURL.Text = lip.TestMode ? _corepointTestBaseUrl : _corepointProdBaseUrl;
            // A missing baseUrl attribute yields null, which the text box shows as empty, so
            // SaveData then writes baseUrl="".
            prmTextBoxBaseURL.Text = GetMessageOptionValue(doc, "baseUrl");
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListIntegrationPartner lip = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerNPPESUid);
            // Rebuilds the whole settings element from only these three values, so any other
            // attribute is dropped. A URL that is null is left out, because XAttribute throws on
            // a null value.
            XDocument settigns = new XDocument(new XElement("settings", _corepointTestBaseUrl == null ? null : new XAttribute("corepointTestBaseUrl", _corepointTestBaseUrl)
                , _corepointProdBaseUrl == null ? null : new XAttribute("corepointProdBaseUrl", _corepointProdBaseUrl)
                , new XAttribute("baseUrl", prmTextBoxBaseURL.Text)));
            lip.AdditionalOutboundXML = settigns.ToString();
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Private methods

        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode doc = xMapping;
            // A document's first child is taken as the root. If the XML starts with a declaration
            // or comment, that node has no attribute collection, so every lookup returns null.
            if (doc.NodeType == XmlNodeType.Document)
            {
                doc = doc.FirstChild;
            }
            return (doc.Attributes != null && doc.Attributes[optionName] != null) ? doc.Attributes[optionName].Value : null;
        }

        #endregion
    }
}
