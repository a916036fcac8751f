/*
 * Edits the CircleLink integration partner's base URL, user name and password, which are stored as
 * attributes on the top node of that partner's AdditionalOutboundXML. LoadData finds the partner
 * record by its fixed uid, parses the XML and copies the three attributes into the text boxes.
 * SaveData fetches the record again, writes the box values back into the attributes and stores the
 * reserialized XML before the base save runs.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Neo.Core;
    using Neo.Framework;
    using System.Xml;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;

    public partial class CircleLinkCredentials : BaseControls.PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        public CircleLinkCredentials()
        {
            this.InitializeComponent();
        }

        #region - InitDOControl -

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // Loading here fills the fields as soon as a data object is bound.
            this.LoadData();
        }

        #endregion - InitDOControl -

        #region - LoadData -

        public override void LoadData()
        {
            base.LoadData();
            ListIntegrationPartner dPartner = new ListIntegrationPartnerFactory(this.DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCircleLinkUid);
            XmlDocument xMapping = new XmlDocument();
            // LoadXml throws when the stored text is empty or not well-formed, so the record must
            // hold at least a root element.
            xMapping.LoadXml(dPartner.AdditionalOutboundXML);
            // A missing attribute yields null, which leaves the box empty.
            this._TextUrl.Text = GetMessageOptionValue(xMapping, "baseUrl");
            this._TextUserName.Text = GetMessageOptionValue(xMapping, "userName");
            this._TextPassword.Text = GetMessageOptionValue(xMapping, "password");
        }

        #endregion - LoadData -

        #region - SaveData -

        public override bool SaveData(Boolean bBypassRequiredCheck)
        {
            ListIntegrationPartner dPartner = new ListIntegrationPartnerFactory(this.DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCircleLinkUid);
            XmlDocument xMapping = new XmlDocument();
            xMapping.LoadXml(dPartner.AdditionalOutboundXML);
            XmlNode xMappingNode = xMapping;
            xMappingNode = SetMessageOptionValue(xMappingNode, "baseUrl", this._TextUrl.Text);
            xMappingNode = SetMessageOptionValue(xMappingNode, "userName", this._TextUserName.Text);
            xMappingNode = SetMessageOptionValue(xMappingNode, "password", this._TextPassword.Text);
            // InnerXml of the document node is the whole document, so the root element and any
            // other attributes are kept.
            dPartner.AdditionalOutboundXML = xMappingNode.InnerXml;
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion - SaveData -

        public Boolean ConfigureTransmissionSettings(ListIntegrationPartner partner, Boolean bBypassRequiredCheck)
        {
            // Nothing extra is configured here; the call always reports success.
            return true;
        }

        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode xNode = xMapping;

            // Callers pass the whole document, so the options are read from its first child node.
            if (xNode.NodeType == XmlNodeType.Document)
            {
                xNode = xNode.FirstChild;
            }

            // Attributes is null on nodes that cannot carry attributes, and null is then returned.
            if (xNode.Attributes != null && xNode.Attributes[optionName] != null)
            {
                return xNode.Attributes[optionName].Value;
            }

            return null;
        }

        private XmlNode SetMessageOptionValue(XmlNode xMapping, string optionName, string value)
        {
            XmlNode xNode = xMapping;

            if (xNode.NodeType == XmlNodeType.Document)
            {
                xNode = xNode.FirstChild;
            }

            // Overwrites an attribute that already exists. An option missing from the stored
            // XML is added when a value has been entered.
            if (xNode.Attributes != null && xNode.Attributes[optionName] == null && !string.IsNullOrEmpty(value))
            {
                xNode.Attributes.Append(xNode.OwnerDocument.CreateAttribute(optionName));
            }

            // An existing attribute with an empty box becomes "" rather than being removed, while
            // a missing one with an empty box is not added.
            if (xNode.Attributes != null && xNode.Attributes[optionName] != null)
            {
                xNode.Attributes[optionName].Value = value;
            }

            // The node passed in is returned, so the caller keeps chaining on the document.
            return xMapping;
        }
    }
}
