/*
 * Edits the ClearGage credentials kept as XML in AdditionalOutboundXML of the ClearGage
 * integration partner row. LoadData turns that XML into a ClearGageCredentials object and fills
 * the text boxes, and SaveData writes the boxes back into it, serializes it and carries over root
 * attributes the stored XML already had. The check box picks between one shared set of credentials
 * (noFinancialCenter) and a list of sets keyed by financial center Guid. In per-center mode the
 * text boxes show the center held in currentFinancialCenter, and UpdateFinancialCenters must run
 * before that center changes so the typed values are folded into financialCenters by Guid.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    using cyviRix.FrameworkBO.WebServices.RestClients.ClearGage.DTO;
    using AppService.Core.Models.IntegrationPartners;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    public partial class ControlClearGageCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Working list of per-center credentials; after loading or UpdateFinancialCenters it is
        /// the same list object as clearGageCredentials.financialCenters, so adding to it changes
        /// what gets serialized.
        /// </summary>
        private List<FinancialCenterNode> financialCenters;
        /// <summary>
        /// Separate copy of the center whose values are in the text boxes, not a reference into the
        /// list; its Guid string is what UpdateFinancialCenters matches to decide which list entry
        /// receives the edited text.
        /// </summary>
        private FinancialCenterNode currentFinancialCenter;
        private ClearGageCredentials clearGageCredentials;

        /// <summary>
        /// Used only for reading in LoadData; SerializeToString builds its own serializer for
        /// writing.
        /// </summary>
        private XmlSerializer _serializer = new XmlSerializer(typeof(ClearGageCredentials));

        public ControlClearGageCredentials()
        {
            this.InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // Fills the editor from the stored partner XML as soon as a data object is attached.
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Looks up the single ClearGage partner row by its fixed system Guid rather than
            // through the bound data object.
            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(DataObject.EO.Context)
                .FindUnique("IntegrationPartnerUid={0}", cyviRix.Prm.BusinessObject.SystemGuid.ListIntegrationPartnerClearGageUid);

            // An empty or whitespace value means nothing has been saved yet, so a blank
            // credentials object is set up in the else branch instead.
            if (!String.IsNullOrWhiteSpace(partner.AdditionalOutboundXML))
            {
                using (StringReader streamReader = new StringReader(partner.AdditionalOutboundXML))
                {
                    this.clearGageCredentials = (ClearGageCredentials) this._serializer.Deserialize(streamReader);
                }

                if (!String.IsNullOrEmpty(this.clearGageCredentials?.ProductionUrl))
                {
                    this.prmTextBoxURL.Text = this.clearGageCredentials.ProductionUrl;
                }

                // Setting Checked to true below raises CheckedChanged when the box was unchecked,
                // and that handler resets the fields and loads the first stored center into the
                // boxes and the find control before the remaining lines here run.
                if (this.clearGageCredentials.UseFinancialCenters)
                {
                    this.prmCheckBoxUseFC.Checked = true;
                    this.findControlFinancialCenter.Enabled = true;
                    // A missing list is replaced with an empty one so later foreach and Add calls
                    // in UpdateFinancialCenters have a list to work on.
                    if (this.clearGageCredentials.financialCenters != null)
                    {
                        this.financialCenters = this.clearGageCredentials.financialCenters;
                    }
                    else
                    {
                        this.financialCenters = new List<FinancialCenterNode>();
                    }
                }
                else if (this.clearGageCredentials.noFinancialCenter != null)
                {
                    this.prmCheckBoxUseFC.Checked = false;
                    this.findControlFinancialCenter.Enabled = false;
                    this.InitializeNoFinancialCenterSettings(this.clearGageCredentials.noFinancialCenter);
                }
                else
                {
                    // Shared mode with nothing saved yet: a blank node gives SaveData a Name to
                    // read.
                    this.currentFinancialCenter = new FinancialCenterNode();
                    this.prmCheckBoxUseFC.Checked = false;
                    this.findControlFinancialCenter.Enabled = false;
                }
            }
            else
            {
                this.clearGageCredentials = new ClearGageCredentials();
                this.currentFinancialCenter = new FinancialCenterNode();
            }

        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string xmlString = null;
            // The URL applies to both modes, so it is written before the branch.
            this.clearGageCredentials.ProductionUrl = this.prmTextBoxURL.Text;

            if (this.prmCheckBoxUseFC.Checked)
            {
                // Pushes the text box values into the entry for the current center, or appends a
                // new entry, before the list is serialized.
                this.UpdateFinancialCenters();
                this.clearGageCredentials.UseFinancialCenters = true;
            }
            else
            {
                // In shared mode the text boxes become the single shared set; financialCenters
                // stays on the object, so the per-center list is stored too and comes back if the
                // box is checked again.
                FinancialCenterNode financialCenterNode = new FinancialCenterNode();
                financialCenterNode.ClearGageID = this.prmTextBoxClientID.Text;
                financialCenterNode.Key = this.prmTextBoxKey.Text;
                financialCenterNode.Username = this.prmTextBoxUsername.Text;
                financialCenterNode.Password = this.prmTextBoxPassword.Text;
                financialCenterNode.Name = this.currentFinancialCenter.Name;
                this.clearGageCredentials.noFinancialCenter = financialCenterNode;
                this.clearGageCredentials.UseFinancialCenters = false;
            }

            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(DataObject.EO.Context)
                .FindUnique("IntegrationPartnerUid={0}", cyviRix.Prm.BusinessObject.SystemGuid.ListIntegrationPartnerClearGageUid);

            // Root attributes of the XML stored before this save are captured so they survive
            // re-serialization; if the old XML fails to parse the error is swallowed and
            // attributes stays null, so nothing is carried over.
            List<XAttribute> attributes = null;
            try
            {
                if (!string.IsNullOrEmpty(partner.AdditionalOutboundXML))
                {
                    attributes = XDocument.Parse(partner.AdditionalOutboundXML).Root?.Attributes().ToList();
                }
            }
            catch { }

            // Serialization replaces the whole stored value, and the next line merges the captured
            // attributes back onto the new root.
            xmlString = SerializeToString(this.clearGageCredentials);
            xmlString = AddAttributesIfNotPresent(attributes, xmlString);
            partner.AdditionalOutboundXML = xmlString;

            // The partner row is only changed in memory here; persisting it is left to
            // base.SaveData.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Copies each attribute from the old root onto the new root unless the new root already
        /// has an attribute with that name. Example: old root has a="1" b="2", new root has b="9":
        /// the result has b="9" plus a="1". A null list, a document without a root, or any parse
        /// error returns the xml unchanged.
        /// </summary>
        private string AddAttributesIfNotPresent(List<XAttribute> attributes, string xml)
        {

            if (attributes == null)
            {
                return xml;
            }

            string result = xml;
            try
            {
                XElement doc = XDocument.Parse(xml).Root;
                if (doc == null)
                {
                    return xml;
                }
                attributes.ForEach(x =>
                {
                    if (!string.IsNullOrEmpty(x.Name?.ToString()))
                    {
                        if (!doc.Attributes().Select(attr => attr.Name).Contains(x.Name))
                        {
                            doc.SetAttributeValue(x.Name, x.Value);
                        }
                    }
                });
                // XElement.ToString writes the element without an XML declaration, matching the
                // output of SerializeToString.
                result = doc.ToString();
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Serializes with the runtime type of value, so value must not be null. The single empty
        /// namespace entry keeps the serializer from adding xmlns:xsi and xmlns:xsd to the root,
        /// and OmitXmlDeclaration leaves out the header, giving just the indented root element.
        /// </summary>
        public string SerializeToString<T>(T value)
        {
            var emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var serializer = new XmlSerializer(value.GetType());
            var settings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = true
            };

            using (var stream = new StringWriter())
            using (var writer = XmlWriter.Create(stream, settings))
            {
                serializer.Serialize(writer, value, emptyNamepsaces);
                // The XmlWriter is flushed when the inner using block is disposed; reading the
                // StringWriter here, before that, relies on what the writer has already passed on.
                return stream.ToString();
            }
        }

        /// <summary>
        /// Returns the value of the named attribute, or null when the node has no such attribute; a
        /// Document node is replaced by its first child before the lookup.
        /// </summary>
        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode xnMappingNode = xMapping;

            if (xnMappingNode.NodeType == XmlNodeType.Document)
            {
                xnMappingNode = xnMappingNode.FirstChild;
            }

            if (xnMappingNode.Attributes != null && xnMappingNode.Attributes[optionName] != null)
            {
                return xnMappingNode.Attributes[optionName].Value;
            }

            return null;
        }

        /// <summary>
        /// Does nothing with the partner and reports success; the credentials are written in
        /// SaveData instead.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Only matters in per-center mode. The edits for the center that was selected are saved
        /// first, since currentFinancialCenter still refers to it, and then the new selection is
        /// loaded.
        /// </summary>
        private void findControlFinancialCenter_SelectionChanged(object sender, EventArgs e)
        {
            if (this.prmCheckBoxUseFC.Checked)
            {
                this.UpdateFinancialCenters();
                bool found = false;

                // Checks the financial centers to see if the selected financial center is already in the list
                foreach (FinancialCenterNode financialCenter in this.financialCenters)
                {
                    // Stored Guids are parsed here, so an entry whose Guid is not a valid Guid
                    // string makes Guid.Parse throw.
                    if (Guid.Parse(financialCenter.Guid) == this.findControlFinancialCenter.SelectedGuid)
                    {
                        this.currentFinancialCenter.ClearGageID = financialCenter.ClearGageID;
                        this.currentFinancialCenter.Key = financialCenter.Key;
                        this.currentFinancialCenter.Username = financialCenter.Username;
                        this.currentFinancialCenter.Password = financialCenter.Password;
                        this.currentFinancialCenter.Guid = financialCenter.Guid;
                        this.currentFinancialCenter.Name = financialCenter.Name;

                        this.prmTextBoxClientID.Text = financialCenter.ClearGageID;
                        this.prmTextBoxKey.Text = financialCenter.Key;
                        this.prmTextBoxPassword.Text = financialCenter.Password;
                        this.prmTextBoxUsername.Text = financialCenter.Username;

                        found = true;
                    }
                }

                // The found boolean returns false when the selected financial center does not yet exist in the financial center list
                if (!found)
                {
                    // A newly picked center gets blank fields, and ResetFinancialCenterFields
                    // records its Guid and Name so the next UpdateFinancialCenters appends it to
                    // the list.
                    this.ResetFinancialCenterFields();
                }
            }
        }

        /// <summary>
        /// Copies the shared set into a fresh currentFinancialCenter and the text boxes; Guid is
        /// not copied because the shared set has no center. A null node changes nothing.
        /// </summary>
        public void InitializeNoFinancialCenterSettings(FinancialCenterNode financialCenterNode)
        {
            if (financialCenterNode != null)
            {
                this.currentFinancialCenter = new FinancialCenterNode();
                this.currentFinancialCenter.ClearGageID = financialCenterNode.ClearGageID;
                this.currentFinancialCenter.Key = financialCenterNode.Key;
                this.currentFinancialCenter.Name = financialCenterNode.Name;
                this.currentFinancialCenter.Password = financialCenterNode.Password;
                this.currentFinancialCenter.Username = financialCenterNode.Username;

                this.prmTextBoxClientID.Text = financialCenterNode.ClearGageID;
                this.prmTextBoxKey.Text = financialCenterNode.Key;
                this.prmTextBoxPassword.Text = financialCenterNode.Password;
                this.prmTextBoxUsername.Text = financialCenterNode.Username;
            }
        }

        /// <summary>
        /// Shows the first center of the list in the boxes and selects it in the find control. The
        /// copy reads this.financialCenters while the boxes read the argument, which match in the
        /// only caller shown; the list must have at least one entry with a parsable Guid.
        /// </summary>
        public void InitializeFinancialCenterSettings(List<FinancialCenterNode> financialCenterList)
        {
            if (financialCenterList != null)
            {
                this.currentFinancialCenter = new FinancialCenterNode();
                this.currentFinancialCenter.ClearGageID = this.financialCenters[0].ClearGageID;
                this.currentFinancialCenter.Guid = this.financialCenters[0].Guid;
                this.currentFinancialCenter.Key = this.financialCenters[0].Key;
                this.currentFinancialCenter.Name = this.financialCenters[0].Name;
                this.currentFinancialCenter.Password = this.financialCenters[0].Password;
                this.currentFinancialCenter.Username = this.financialCenters[0].Username;

                this.prmTextBoxClientID.Text = financialCenterList[0].ClearGageID;
                this.prmTextBoxKey.Text = financialCenterList[0].Key;
                this.prmTextBoxPassword.Text = financialCenterList[0].Password;
                this.prmTextBoxUsername.Text = financialCenterList[0].Username;

                SelectedItem item = new SelectedItem();
                item.Name = financialCenterList[0].Name;
                item.GuidKey = Guid.Parse(financialCenterList[0].Guid);

                this.findControlFinancialCenter.SelectedItems.Clear();
                this.findControlFinancialCenter.SelectedItems.Add(item);
                this.findControlFinancialCenter.ShowSelectedItems();
            }
        }

        /// <summary>
        /// Entries are matched by comparing Guid strings exactly, and the first match takes the
        /// text box values. With no match, a new entry is added only when the current Guid parses
        /// to a non-empty Guid, so the all-zero Guid from an empty selection adds nothing.
        /// </summary>
        private void UpdateFinancialCenters()
        {
            bool found = false;

            // Checks the financial centers to see if the current financial center is already in the list
            foreach (FinancialCenterNode financialCenter in this.financialCenters)
            {
                if (this.currentFinancialCenter.Guid == financialCenter.Guid)
                {
                    financialCenter.ClearGageID = this.prmTextBoxClientID.Text;
                    financialCenter.Key = this.prmTextBoxKey.Text;
                    financialCenter.Username = this.prmTextBoxUsername.Text;
                    financialCenter.Password = this.prmTextBoxPassword.Text;
                    found = true;
                    break;
                }
            }

            // Creates a new financial center when the current financial center is not yet in the list
            if (!found && this.currentFinancialCenter != null && Guid.Parse(this.currentFinancialCenter.Guid) != Guid.Empty)
            {
                FinancialCenterNode newFinancialCenter = new FinancialCenterNode();
                newFinancialCenter.ClearGageID = this.prmTextBoxClientID.Text;
                newFinancialCenter.Key = this.prmTextBoxKey.Text;
                newFinancialCenter.Username = this.prmTextBoxUsername.Text;
                newFinancialCenter.Password = this.prmTextBoxPassword.Text;
                newFinancialCenter.Guid = this.currentFinancialCenter.Guid;
                newFinancialCenter.Name = this.currentFinancialCenter.Name;
                this.financialCenters.Add(newFinancialCenter);
            }

            // Re-attaches the list so a list created in this control is the one that gets
            // serialized.
            this.clearGageCredentials.financialCenters = this.financialCenters;
        }

        /// <summary>
        /// Blanks the credential fields and takes Guid and Name from the find control's current
        /// selection, creating the node first if none exists.
        /// </summary>
        public void ResetFinancialCenterFields()
        {
            if (this.currentFinancialCenter == null)
            {
                this.currentFinancialCenter = new FinancialCenterNode();
            }

            this.currentFinancialCenter.ClearGageID = "";
            this.currentFinancialCenter.Key = "";
            this.currentFinancialCenter.Username = "";
            this.currentFinancialCenter.Password = "";

            this.currentFinancialCenter.Guid = this.findControlFinancialCenter.SelectedGuid.ToString();
            this.currentFinancialCenter.Name = this.findControlFinancialCenter.SelectedName;

            this.prmTextBoxClientID.Text = "";
            this.prmTextBoxKey.Text = "";
            this.prmTextBoxPassword.Text = "";
            this.prmTextBoxUsername.Text = "";
        }

        /// <summary>
        /// Checking switches to per-center mode and shows the first stored center, if any.
        /// Unchecking first saves the edits for the shown center into the list, then clears and
        /// disables the finder and loads the shared set or a blank node.
        /// </summary>
        private void prmCheckBoxUseFC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prmCheckBoxUseFC.Checked)
            {
                this.ResetFinancialCenterFields();
                this.findControlFinancialCenter.Enabled = true;
                if (this.clearGageCredentials.financialCenters != null)
                {
                    this.financialCenters = this.clearGageCredentials.financialCenters;
                    if (this.financialCenters.Count > 0)
                    {
                        this.InitializeFinancialCenterSettings(this.financialCenters);
                    }
                }
                else
                {
                    this.financialCenters = new List<FinancialCenterNode>();
                }
            }
            else
            {
                this.UpdateFinancialCenters();
                this.ResetFinancialCenterFields();
                this.findControlFinancialCenter.Enabled = false;
                this.findControlFinancialCenter.SelectedItems.Clear();
                // Redraws the find control so the cleared selection no longer shows.
                this.findControlFinancialCenter.ShowSelectedItems(true, null);

                if (this.clearGageCredentials.noFinancialCenter != null)
                {
                    this.InitializeNoFinancialCenterSettings(this.clearGageCredentials.noFinancialCenter);
                }
                else
                {
                    this.currentFinancialCenter = new FinancialCenterNode();
                }
            }
        }
    }
}
