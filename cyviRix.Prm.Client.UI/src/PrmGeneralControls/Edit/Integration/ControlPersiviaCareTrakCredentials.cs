/*
 * Edits the user name and password for the Persivia CareTrak integration partner, stored as
 * attributes on the root element of that partner's AdditionalOutboundXML. LoadData looks up the
 * partner record by its fixed uid, copies both attributes into the text boxes, and disables the
 * input panel when the current user's license check fails. SaveData repeats the lookup and license
 * check, then writes the text box values back into the XML, or clears the XML when unlicensed,
 * before passing on to the base save. InitDOControl must run first because both methods use the
 * data object's context.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlPersiviaCareTrakCredentials : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IIntegrationPartnerFieldsEditor, IIntegrationPartnerActivationAllowed
    {
        /// <summary>
        /// Attribute names on the root element; load and save share them so the stored XML
        /// round-trips.
        /// </summary>
        readonly string _userNameNodeName = "userName";
        readonly string _passwordNodeName = "password";
        public ControlPersiviaCareTrakCredentials()
            : base()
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

            ListIntegrationPartnerFactory factory = new ListIntegrationPartnerFactory(DataObject.EO.Context);
            ListIntegrationPartner partner =
                    (ListIntegrationPartner)factory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerPersiviaCareTrakUid);

            // With no stored XML the text boxes are left holding whatever text they already had.
            if (!string.IsNullOrEmpty(partner.AdditionalOutboundXML))
            {
                XDocument doc = XDocument.Parse(partner.AdditionalOutboundXML);
                // A missing attribute yields null here rather than throwing.
                _TextUserName.Text = GetMessageOptionValue(doc, _userNameNodeName);
                _TextPassword.Text = GetMessageOptionValue(doc, _passwordNodeName);
            }
            // Failing the check only disables the panel; values already loaded stay visible.
            bool isLicensed = PrmApplication.ApplicationContext.CurrentUser.ValidateLicense(
                "540075", this, "Persivia CareTrak", "your reseller", false);
            if (!isLicensed)
            {
                panelMain.Enabled = false;
            }

        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListIntegrationPartnerFactory factory = new ListIntegrationPartnerFactory(DataObject.EO.Context);
            ListIntegrationPartner partner =
                    (ListIntegrationPartner)factory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerPersiviaCareTrakUid);
            if (PrmApplication.ApplicationContext.CurrentUser.ValidateLicense(
                "540075", this, "Persivia CareTrak", "your reseller", false))
            {
                // Only the two credential attributes on the root element are rewritten; any other
                // attributes and child content in the stored XML are kept. A cleared value starts
                // an empty settings document.
                XDocument doc = string.IsNullOrEmpty(partner.AdditionalOutboundXML)
                    ? new XDocument(new XElement("root"))
                    : XDocument.Parse(partner.AdditionalOutboundXML);
                XElement node = doc.Root;
                SetMessageOptionValue(node, this._userNameNodeName, this._TextUserName.Text);
                SetMessageOptionValue(node, this._passwordNodeName, this._TextPassword.Text);

                partner.AdditionalOutboundXML = doc.ToString();
            }
            else
            {
                // An unlicensed save discards the whole stored XML, credentials and any other
                // settings alike.
                partner.AdditionalOutboundXML = null;
            }
            return base.SaveData(bBypassRequiredCheck);
        }


        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        private string GetMessageOptionValue(XDocument xDoc, string optionName)
        {
            // XDocument.Parse always produces a root, so only the attribute can be missing.
            return xDoc.Root.Attribute(optionName)?.Value;
        }
        private void SetMessageOptionValue(XElement node, string optionName, string value)
        {
            // An empty string keeps the attribute with an empty value; a null value would remove
            // the attribute.
            node.SetAttributeValue(optionName, value);

        }

        public bool IsActivationAllowed(ListIntegrationPartner integrationPartner)
        {
            if (OkToEnableIntegrationPartner())
            {
                return true;
            }
            else
            {
                // The refusal is reported through the parent form's status text as well as the
                // false return.
                ShowStatusOnForm("Persivia CareTrak is not Licensed.");
                return false;
            }
        }

        private bool OkToEnableIntegrationPartner()
        {

            return true;
        }


        private void ShowStatusOnForm(string statusMessage)
        {
            if (!string.IsNullOrEmpty(statusMessage))
                ParentForm.SetStatusText(statusMessage);
        }




    }
}
