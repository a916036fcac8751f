/*
 * Shows and edits the stored configuration of the SureScripts NRLE integration partner, which is
 * fetched by a fixed system Guid. LoadData deserializes the partner's AdditionalOutboundXML into a
 * SureScriptsPartnerConfiguration. It then shows the test or production Corepoint URL and a month
 * count for the partner's mode. SaveData writes the edited count back into that same object,
 * serializes it and stores the result on the partner. The configuration field is shared between
 * the two, so LoadData must have run on non-empty XML before SaveData.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using AppService.Core.Models.IntegrationPartners.SureScripts;
using AppService.Core.Models.Surescripts.SPE;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlSureScriptsNRLECredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        private string _corepointProdBaseUrl;
        private string _corepointTestBaseUrl;
        /// <summary>
        /// Filled by LoadData, then changed and serialized by SaveData; it stays null when the
        /// stored XML is empty.
        /// </summary>
        SureScriptsPartnerConfiguration SureScriptsPartnerConfiguration;

        private XmlSerializer _serializer = new XmlSerializer(typeof(SureScriptsPartnerConfiguration));
        public ControlSureScriptsNRLECredentials()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            this.LoadData();
        }

        public bool ConfigureTransmissionSettings(cyviRix.Prm.BusinessObject.ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        public override void LoadData()
        {
            base.LoadData();
            // The partner is taken by its fixed system Guid, not from the data object passed to
            // InitDOControl.
            var si = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", new Object[] { SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid });
            if (!string.IsNullOrEmpty(si.AdditionalOutboundXML))
            {
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(si.AdditionalOutboundXML)))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(SureScriptsPartnerConfiguration));
                    SureScriptsPartnerConfiguration = (SureScriptsPartnerConfiguration)xmlSerializer.Deserialize(ms);

                    // A missing Production section yields null. Test is read without a check, so
                    // the stored XML must contain it.
                    _corepointProdBaseUrl = SureScriptsPartnerConfiguration.Production?.CorepointUrl;
                    _corepointTestBaseUrl = SureScriptsPartnerConfiguration.Test.CorepointUrl;
                    // The read-only box shows the URL that matches the partner's TestMode.
                    prmTextBoxCorepointURL.Text = si.TestMode ? _corepointTestBaseUrl : _corepointProdBaseUrl;

                    // A missing count shows as 0, which the label beside the box calls no limit.
                    // With TestMode on and a Test count of 6 the box shows 6. With TestMode off
                    // and no Production section it shows 0.
                    prmNumericUpDownDocumentBackPullMonths.Value = si.TestMode ? SureScriptsPartnerConfiguration.Test.DocumentBackPullMonths.HasValue ? SureScriptsPartnerConfiguration.Test.DocumentBackPullMonths.Value : 0
                        : SureScriptsPartnerConfiguration.Production?.DocumentBackPullMonths ?? 0;
                }
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            var si = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", new Object[] { SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid });
            var Test = SureScriptsPartnerConfiguration.Test;
            var Prod = SureScriptsPartnerConfiguration.Production;
            // The single box value goes to Test, and to Production when present, whatever the
            // mode. A count that was missing on load is saved as an explicit 0.
            if (Prod != null)
                Prod.DocumentBackPullMonths = (int?)prmNumericUpDownDocumentBackPullMonths.Value;
            // The decimal to int? cast keeps the whole number, and the box Maximum of 100000 fits
            // an int.
            Test.DocumentBackPullMonths = (int?)prmNumericUpDownDocumentBackPullMonths.Value;

            // An empty namespace list stops XmlSerializer from writing the xsi and xsd namespace
            // declarations on the root element.
            var namespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = true,
                Indent = true
            };

            var sb = new StringBuilder();
            using (var writer = new StringWriter(sb))
            using (var xmlWriter = XmlWriter.Create(writer, settings))
            {
                // The output is indented, has no XML declaration and replaces the partner's whole
                // AdditionalOutboundXML.
                _serializer.Serialize(xmlWriter, SureScriptsPartnerConfiguration, namespaces);
                si.AdditionalOutboundXML = sb.ToString();
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        private String GetMessageOptionValue(XmlNode xMapping, String optionName)
        {
            XmlNode xQuest = xMapping;
            if (xQuest.NodeType == XmlNodeType.Document)
            {
                xQuest = xQuest.FirstChild;
            }

            if (xQuest.Attributes?[optionName] != null)
            {
                return xQuest.Attributes[optionName].Value;
            }

            return null;
        }

        /// <summary>
        /// Digits mark the control modified. Other printable characters (code 32 and up) are
        /// swallowed, while control characters such as Backspace still reach the box.
        /// </summary>
        private void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                Modified = true;
            }
            else if (e.KeyChar >= (char)32)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Also raised when LoadData sets Value to a different number, so loading a nonzero count
        /// marks the control modified.
        /// </summary>
        private void prmNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
