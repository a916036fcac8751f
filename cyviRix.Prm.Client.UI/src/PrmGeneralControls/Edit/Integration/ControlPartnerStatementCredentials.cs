/*
 * Edits the partner statement settings kept as XML in the AdditionalOutboundXML of one integration
 * partner record, plus a product parameter that caps responsible parties. LoadData deserializes
 * that XML into partnerStatementCredentials and sets up the check box, finder and Partner Id box.
 * The check box and finder handlers keep currentFinancialCenter and the financialCenters list in
 * step with the text box while the user switches centers. SaveData writes the edited node or list
 * back, reserializes, restores root attributes from the old XML that serialization dropped, and
 * updates the parameter. The loading flag stops the numeric box's initial value from counting as a
 * user edit.
 */
#region Includes

#region Common

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion Common

#region .NET

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using cyviRix.FrameworkBO.Models.Partner;
using cyviRix.FrameworkBO.Models.Partner.Statements.Models;
using Neo.Framework;

using PartnerStatementCredentials = cyviRix.FrameworkBO.Models.Partner.Statements.Models.PartnerStatementCredentials;

#endregion .NET

#region Misc

#endregion Misc

#endregion Includes

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// Editor for the partner statement integration fields, shown through
    /// IIntegrationPartnerFieldsEditor; all state lives in the fields below and is filled by
    /// LoadData.
    /// </summary>
    public class ControlPartnerStatementCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Instance Variables

        /// <summary>
        /// Per-center nodes; when loaded it is the same list object as
        /// partnerStatementCredentials.FinancialCenters, so adding or editing nodes changes the
        /// credentials directly.
        /// </summary>
        private List<PartnerStatementFinancialCenterNode> financialCenters;
        /// <summary>
        /// Node being edited: its Guid names the selected center, while its PartnerId is held in
        /// prmTextBoxClientID until UpdateFinancialCenters or SaveData copies it back.
        /// </summary>
        private PartnerStatementFinancialCenterNode currentFinancialCenter;
        private PartnerStatementCredentials partnerStatementCredentials;

        /// <summary>
        /// ParameterName of the product parameter row that stores the responsible-party cap.
        /// </summary>
        private const string MaxResponsiblePartiesText = "PartnerStatements.MaxResponsibleParties";
        /// <summary>
        /// The numeric box accepts 1 to 2000; 50 is used when the parameter is missing or holds 0.
        /// </summary>
        private const int MinimumMaxResponsibleParties = 1;
        private const int MaximumMaxResponsibleParties = 2000;
        private const int DefaultMaxResponsibleParties = 50;
        /// <summary>
        /// True only while LoadData runs, so ValueChanged raised by setting the value in code does
        /// not set Modified.
        /// </summary>
        private bool loading;

        #endregion Instance Variables

        private System.ComponentModel.IContainer components;

        protected PrmTextBox prmTextBoxClientID;

        private PrmLabel prmLabelPartnerId;

        private FindTextControl findControlFinancialCenter;

        private PrmCheckBox prmCheckBoxUseFC;

        private PrmLabel prmLabelMaxResponsibleParties;

        private PrmNumericUpDown maxResponsiblePartiesNumericUpDown;

        #region Constructor

        public ControlPartnerStatementCredentials()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Loads the UI as soon as a data object is attached, after the base class has stored it.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        public override void LoadData()
        {
            loading = true;

            base.LoadData();
            // The single integration partner found by a fixed system GUID; its
            // AdditionalOutboundXML is the serialized credentials edited here.
            ListIntegrationPartner listIntegrationPartner =
                new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique(
                    "IntegrationPartnerUid={0}",
                    SystemGuid.ListIntegrationPartnerPartnerStatementUid);
            if (!string.IsNullOrWhiteSpace(listIntegrationPartner.AdditionalOutboundXML))
            {
                using (System.IO.StringReader reader =
                       new System.IO.StringReader(listIntegrationPartner.AdditionalOutboundXML))
                {
                    var rootSerializer =
                        new System.Xml.Serialization.XmlSerializer(typeof(PartnerStatementCredentials));
                    // The whole credentials object is replaced by the stored version; elements the
                    // serializer does not map are lost, and SaveData later restores only root
                    // attributes.
                    partnerStatementCredentials = (PartnerStatementCredentials)rootSerializer.Deserialize(reader);
                }

                // We now store whether we're using financial centers or not
                // To allow us to generate separate file sets by financial center in cases where this is necessary
                // it's presence (and false value) needs to be honored where applicable
                if (partnerStatementCredentials.UseFinancialCenters)
                {
                    prmCheckBoxUseFC.Checked = true;
                    findControlFinancialCenter.Enabled = true;
                    // An empty list is created when none was stored so UpdateFinancialCenters can
                    // append to it.
                    if (partnerStatementCredentials.FinancialCenters != null)
                    {
                        financialCenters = partnerStatementCredentials.FinancialCenters;
                    }
                    else
                    {
                        financialCenters = new List<PartnerStatementFinancialCenterNode>();
                    }
                }
                else if (partnerStatementCredentials.NoFinancialCenter != null)
                {
                    prmCheckBoxUseFC.Checked = false;
                    findControlFinancialCenter.Enabled = false;
                    // Restores the single node saved while centers were off, filling the Partner
                    // Id box from it.
                    InitializeNoFinancialCenterSettings(partnerStatementCredentials.NoFinancialCenter);
                }
                else
                {
                    // We need to instantiate the financialCenters variable to be used,
                    // and then work our way forward from there.
                    // This is the first time transacting the new way.
                    currentFinancialCenter = new PartnerStatementFinancialCenterNode();
                    prmCheckBoxUseFC.Checked = false;
                    findControlFinancialCenter.Enabled = false;
                }
            }
            else
            {
                // With no stored XML, editing starts from empty credentials and a blank node, with
                // the check box left as the designer set it.
                partnerStatementCredentials = new PartnerStatementCredentials();
                currentFinancialCenter = new PartnerStatementFinancialCenterNode();
            }

            // The range is set before the value, so the value read next, e.g. the default 50, is
            // checked against 1..2000 rather than the control's earlier range.
            maxResponsiblePartiesNumericUpDown.Maximum = MaximumMaxResponsibleParties;
            maxResponsiblePartiesNumericUpDown.Minimum = MinimumMaxResponsibleParties;
            // Gets the stored cap, or 50 when the parameter row is missing or holds 0.
            maxResponsiblePartiesNumericUpDown.Value = GetMaxResponsiblePartiesText(DataObject.EO.Context);

            loading = false;
        }

        /// <summary>
        /// Copies the UI into partnerStatementCredentials, then serializes it onto the integration
        /// partner record and updates the cap parameter before the base save runs.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string s = null;

            // If we're using financial centers, save the full list
            if (prmCheckBoxUseFC.Checked)
            {
                // Writes the Partner Id box into the matching list node, or appends a new node,
                // and assigns the list to the credentials.
                UpdateFinancialCenters();
                partnerStatementCredentials.UseFinancialCenters = true;
            }
            else
            {
                // Always clear out the financial centers that exist in the xml so we don't
                // step on our own toes or try to do any conversion
                PartnerStatementFinancialCenterNode noFinancialCenterNode = new PartnerStatementFinancialCenterNode
                {
                    PartnerId = prmTextBoxClientID.Text, Name = currentFinancialCenter.Name,
                };
                // Only NoFinancialCenter is replaced; any FinancialCenters list already on the
                // object stays and is serialized too, and UseFinancialCenters = false marks which
                // of the two applies.
                partnerStatementCredentials.NoFinancialCenter = noFinancialCenterNode;
                partnerStatementCredentials.UseFinancialCenters = false;
            }

            // The record is fetched again here and only its XML is changed; no save call on it is
            // made in this method.
            var lip = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique(
                "IntegrationPartnerUid={0}",
                SystemGuid.ListIntegrationPartnerPartnerStatementUid);
            // The record is passed so its current XML can be read for root attributes before it is
            // overwritten.
            s = SerializeCredentialsToXml(lip);
            lip.AdditionalOutboundXML = s;
            // The decimal control value becomes an int; with the range set in LoadData it falls
            // between 1 and 2000.
            SaveMaxResponsiblePartiesText(DataObject.EO.Context, Convert.ToInt32(maxResponsiblePartiesNumericUpDown.Value));
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Reads the root attributes of the XML about to be replaced, serializes the credentials,
        /// then adds back any of those attributes missing from the new root. XML that fails to
        /// parse leaves attributes null, so the new XML is returned unchanged.
        /// </summary>
        private string SerializeCredentialsToXml(ListIntegrationPartner lip)
        {
            string creds = null;
            List<XAttribute> attributes = null;
            try
            {
                if (!string.IsNullOrEmpty(lip.AdditionalOutboundXML))
                {
                    var doc = XDocument.Parse(lip.AdditionalOutboundXML);
                    attributes = doc.Root?.Attributes().ToList();
                }
            }
            catch
            {
                // Xml isn't valid, so ignore and carry-on
            }

            creds = this.SerializeToString(partnerStatementCredentials);

            // Add any attributes that were included but discarded during the deserialising/reserialising process
            creds = AddAttributesIfNotPresent(attributes, creds);

            return creds;
        }

        /// <summary>
        /// Serializes with an empty namespace map so the root gets no xmlns:xsi or xmlns:xsd,
        /// indented and with no XML declaration.
        /// </summary>
        private string SerializeToString<T>(T value)
        {
            var ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var xsSubmit = new XmlSerializer(value.GetType());
            var xws = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };

            using (var sww = new System.IO.StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(sww, xws))
                {
                    xsSubmit.Serialize(writer, value, ns);
                    var xml = sww.ToString();
                    return xml;
                }
            }
        }

        /// <summary>
        /// Adds each old root attribute whose name is absent from the new root. Example: old root
        /// has Mode="X" and the new root has only Version="3", so the result carries both, and an
        /// attribute on both roots keeps the new value. It returns the root element text, so any
        /// declaration is dropped, and returns the input unchanged when attributes are null or
        /// parsing fails.
        /// </summary>
        private string AddAttributesIfNotPresent(List<XAttribute> attributes, string xml)
        {
            if (attributes == null)
            {
                return xml;
            }

            var outputXml = xml;

            try
            {
                var xdoc = XDocument.Parse(xml);
                var element = xdoc.Root;
                if (element == null)
                {
                    return xml;
                }

                attributes.ForEach(x =>
                {
                    // Attributes with an empty name are skipped.
                    if (string.IsNullOrEmpty(x.Name?.ToString()))
                    {
                        return;
                    }

                    if (!element.Attributes().Select(attr => attr.Name).Contains(x.Name))
                    {
                        element.SetAttributeValue(x.Name, x.Value);
                    }
                });

                outputXml = element.ToString();
            }
            catch
            {
                // Incase the xml isn't valid, ignore and carry on
            }

            return outputXml;
        }

        /// <summary>
        /// Part of the interface contract; this editor needs no transmission setup, so it reports
        /// success without doing anything.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Works only in financial-center mode. The previous center's Partner Id is saved into the
        /// list first, because the text box is then reloaded for the newly selected center. If the
        /// selected center has no node yet, the fields are reset so the next update appends it.
        /// </summary>
        private void findControlFinancialCenter_SelectionChanged(object sender, EventArgs e)
        {
            if (prmCheckBoxUseFC.Checked)
            {
                UpdateFinancialCenters();
                bool hasFoundFinancialCenter = false;

                foreach (PartnerStatementFinancialCenterNode node in financialCenters)
                { if (Guid.Parse(node.Guid) == findControlFinancialCenter.SelectedGuid)
                    {
                        currentFinancialCenter.PartnerId = node.PartnerId;
                        currentFinancialCenter.Guid = node.Guid;
                        currentFinancialCenter.Name = node.Name;
                        prmTextBoxClientID.Text = node.PartnerId;
                        hasFoundFinancialCenter = true;
                    }
                }

                if (!hasFoundFinancialCenter)
                {
                    ResetFinancialCenterFields();
                }
            }
        }

        /// <summary>
        /// A null node is ignored. The copy has no Guid, since this mode keeps a single node not
        /// tied to a center.
        /// </summary>
        public void InitializeNoFinancialCenterSettings(PartnerStatementFinancialCenterNode financialCenterNode)
        {
            if (financialCenterNode != null)
            {
                currentFinancialCenter = new PartnerStatementFinancialCenterNode();
                currentFinancialCenter.PartnerId = financialCenterNode.PartnerId;
                currentFinancialCenter.Name = financialCenterNode.Name;
                prmTextBoxClientID.Text = financialCenterNode.PartnerId;
            }
        }

        /// <summary>
        /// Shows the first center in the list. currentFinancialCenter is copied from the field
        /// financialCenters, while the text box and finder come from the parameter; the only caller
        /// passes the field itself, so both match. The caller checks Count &gt; 0 first, and
        /// Guid.Parse requires the stored Guid to be valid.
        /// </summary>
        public void InitializeFinancialCenterSettings(List<PartnerStatementFinancialCenterNode> financialCenterList)
        {
            if (financialCenterList != null)
            {
                // For instantiating the current figure which can be updated
                currentFinancialCenter = new PartnerStatementFinancialCenterNode();
                currentFinancialCenter.PartnerId = financialCenters[0].PartnerId;
                currentFinancialCenter.Guid = financialCenters[0].Guid;
                currentFinancialCenter.Name = financialCenters[0].Name;

                prmTextBoxClientID.Text = financialCenterList[0].PartnerId;

                SelectedItem si = new SelectedItem();
                si.Name = financialCenterList[0].Name;
                si.GuidKey = Guid.Parse(financialCenterList[0].Guid);
                findControlFinancialCenter.SelectedItems.Clear();
                findControlFinancialCenter.SelectedItems.Add(si);
                findControlFinancialCenter.ShowSelectedItems();
            }
        }

        /// <summary>
        /// Nodes are matched by exact Guid string. A match takes the text box Partner Id; otherwise
        /// a new node is appended unless the current Guid parses to Guid.Empty, as it does when
        /// ResetFinancialCenterFields ran with nothing selected.
        /// </summary>
        private void UpdateFinancialCenters()
        {
            // Is this a record was already added? Updating
            bool isUpdate = false;
            foreach (PartnerStatementFinancialCenterNode node in financialCenters)
            { if (currentFinancialCenter.Guid == node.Guid)
                {
                    node.PartnerId = prmTextBoxClientID.Text;
                    isUpdate = true;
                    break;
                }
            }

            if (!isUpdate)
            { if ((currentFinancialCenter != null) && ((Guid.Parse(currentFinancialCenter.Guid) != Guid.Empty)))
                {
                    PartnerStatementFinancialCenterNode newFinancialCenter = new PartnerStatementFinancialCenterNode();
                    newFinancialCenter.PartnerId = prmTextBoxClientID.Text;
                    newFinancialCenter.Guid = currentFinancialCenter.Guid;
                    newFinancialCenter.Name = currentFinancialCenter.Name;

                    financialCenters.Add(newFinancialCenter);
                }
            }

            // Save it
            partnerStatementCredentials.FinancialCenters = financialCenters;
        }

        /// <summary>
        /// Points currentFinancialCenter at the finder's current selection with a blank Partner Id
        /// and clears the text box, so the next UpdateFinancialCenters treats the selection as a
        /// new entry.
        /// </summary>
        public void ResetFinancialCenterFields()
        {
            if (currentFinancialCenter == null)
            {
                currentFinancialCenter = new PartnerStatementFinancialCenterNode();
            }

            currentFinancialCenter.PartnerId = "";
            currentFinancialCenter.Guid = findControlFinancialCenter.SelectedGuid.ToString();
            currentFinancialCenter.Name = findControlFinancialCenter.SelectedName;

            prmTextBoxClientID.Text = "";
        }

        /// <summary>
        /// Turning the option on adopts the stored list and shows its first entry. Turning it off
        /// first saves the current center into the list, because ResetFinancialCenterFields blanks
        /// the text box, then clears and disables the finder and restores the no-center node, or a
        /// blank node if none was stored.
        /// </summary>
        private void prmCheckBoxUseFC_CheckedChanged(object sender, EventArgs e)
        {
            if (prmCheckBoxUseFC.Checked)
            {
                ResetFinancialCenterFields();
                findControlFinancialCenter.Enabled = true;

                // If we had entries already, we need to reset all the fields here (ResetFinancialCenterFields)
                // And look it up
                if (partnerStatementCredentials.FinancialCenters != null)
                {
                    financialCenters = partnerStatementCredentials.FinancialCenters;
                    if (financialCenters.Count > 0)
                    {
                        InitializeFinancialCenterSettings(financialCenters);
                    }
                }
                else
                {
                    financialCenters = new List<PartnerStatementFinancialCenterNode>();
                }
            }
            else
            {
                // We need to take the current settings and save them
                UpdateFinancialCenters();
                ResetFinancialCenterFields();
                findControlFinancialCenter.Enabled = false;
                findControlFinancialCenter.SelectedItems.Clear();
                findControlFinancialCenter.ShowSelectedItems(true, null);

                if (partnerStatementCredentials.NoFinancialCenter != null)
                {
                    InitializeNoFinancialCenterSettings(partnerStatementCredentials.NoFinancialCenter);
                }
                else
                {
                    currentFinancialCenter = new PartnerStatementFinancialCenterNode();
                }
            }
        }

        /// <summary>
        /// Returns the cap as a number, not text: 50 when no row matches or the row holds 0,
        /// otherwise the stored integer.
        /// </summary>
        private int GetMaxResponsiblePartiesText(Neo.Core.ObjectContext objectContext)
        {
            ListProductParameterFactory productParametersFactory = new ListProductParameterFactory(objectContext);
            ListProductParameter parameter = productParametersFactory.FindFirst("ParameterName = {0}", MaxResponsiblePartiesText);

            if (parameter == null ||
                parameter.IntegerValue == 0)
            {
                return DefaultMaxResponsibleParties;
            }
            else
            {
                return parameter.IntegerValue;
            }
        }

        /// <summary>
        /// Assigns the value only when a parameter row exists and differs; no row is created when
        /// it is missing, so the cap then stays at the default on the next load.
        /// </summary>
        private void SaveMaxResponsiblePartiesText(Neo.Core.ObjectContext objectContext, int maxResponsibleParties)
        {
            // Check if parameter has changed
            ListProductParameterFactory productParametersFactory = new ListProductParameterFactory(objectContext);
            ListProductParameter parameter = productParametersFactory.FindFirst("ParameterName = {0}", MaxResponsiblePartiesText);
            if (parameter == null ||
                parameter.IntegerValue == maxResponsibleParties)
            {
                // Bail out if no change
                return;
            }
            parameter.IntegerValue = maxResponsibleParties;
        }

        /// <summary>
        /// Lets through digits and control characters below 32, such as backspace (8), and swallows
        /// all other keys, such as '-' or '.'.
        /// </summary>
        private void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (System.Char.IsNumber(e.KeyChar) ||
                e.KeyChar < 32)
            {
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Marks the editor modified only for changes made outside LoadData.
        /// </summary>
        private void prmNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            Modified = true;
        }

        /// <summary>
        /// Frees the designer's component container, when one was created, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it wires the finder's SelectionChanged, the check box's CheckedChanged,
        /// and the numeric box's KeyPress and ValueChanged to the handlers above. The numeric box
        /// starts at 0 until LoadData sets its range and value.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmTextBoxClientID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPartnerId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxUseFC = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelMaxResponsibleParties = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.maxResponsiblePartiesNumericUpDown = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxResponsiblePartiesNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxClientID
            // 
            this.prmTextBoxClientID.Location = new System.Drawing.Point(102, 49);
            this.prmTextBoxClientID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxClientID.Name = "prmTextBoxClientID";
            this.prmTextBoxClientID.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxClientID.Size = new System.Drawing.Size(397, 22);
            this.prmTextBoxClientID.TabIndex = 3;
            // 
            // prmLabelPartnerId
            // 
            this.prmLabelPartnerId.AutoSize = true;
            this.prmLabelPartnerId.Location = new System.Drawing.Point(9, 54);
            this.prmLabelPartnerId.Name = "prmLabelPartnerId";
            this.prmLabelPartnerId.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPartnerId.TabIndex = 2;
            this.prmLabelPartnerId.Text = "Partner Id";
            this.prmLabelPartnerId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlFinancialCenter
            // 
            this.findControlFinancialCenter.BackColor = System.Drawing.Color.White;
            this.findControlFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlFinancialCenter.ColumnName = "";
            this.findControlFinancialCenter.ControlContextKey = "";
            this.findControlFinancialCenter.FindTableName = "FinancialCenter";
            this.findControlFinancialCenter.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlFinancialCenter.LabelText = "Financial Center";
            this.findControlFinancialCenter.LeftSideOffset = 91;
            this.findControlFinancialCenter.Location = new System.Drawing.Point(12, 14);
            this.findControlFinancialCenter.Name = "findControlFinancialCenter";
            this.findControlFinancialCenter.NameColumnName = "";
            this.findControlFinancialCenter.RelationTable = "FinancialCenter";
            this.findControlFinancialCenter.Size = new System.Drawing.Size(294, 32);
            this.findControlFinancialCenter.StoreSelectedItemProperties = true;
            this.findControlFinancialCenter.TabIndex = 1;
            this.findControlFinancialCenter.ToolTipText = "";
            this.findControlFinancialCenter.SelectionChanged += new System.EventHandler(this.findControlFinancialCenter_SelectionChanged);
            // 
            // prmCheckBoxUseFC
            //
            this.prmCheckBoxUseFC.Actions = null;
            this.prmCheckBoxUseFC.AutoSize = true;
            this.prmCheckBoxUseFC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUseFC.Location = new System.Drawing.Point(318, 14);
            this.prmCheckBoxUseFC.Name = "prmCheckBoxUseFC";
            this.prmCheckBoxUseFC.Size = new System.Drawing.Size(180, 17);
            this.prmCheckBoxUseFC.TabIndex = 10;
            this.prmCheckBoxUseFC.Text = "Use Settings By Financial Center";
            this.prmCheckBoxUseFC.UseVisualStyleBackColor = true;
            this.prmCheckBoxUseFC.CheckedChanged += new System.EventHandler(this.prmCheckBoxUseFC_CheckedChanged);
            // 
            // prmLabelMaxResponsibleParties
            // 
            this.prmLabelMaxResponsibleParties.AutoSize = true;
            this.prmLabelMaxResponsibleParties.Location = new System.Drawing.Point(7, 90);
            this.prmLabelMaxResponsibleParties.Name = "prmLabelMaxResponsibleParties";
            this.prmLabelMaxResponsibleParties.Size = new System.Drawing.Size(117, 13);
            this.prmLabelMaxResponsibleParties.TabIndex = 12;
            this.prmLabelMaxResponsibleParties.Text = "MaxResponsibleParties";
            this.prmLabelMaxResponsibleParties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maxResponsiblePartiesNumericUpDown
            // 
            this.maxResponsiblePartiesNumericUpDown.IsZeroValidValue = false;
            this.maxResponsiblePartiesNumericUpDown.Location = new System.Drawing.Point(130, 88);
            this.maxResponsiblePartiesNumericUpDown.Name = "prmNumericUpDown1";
            this.maxResponsiblePartiesNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.maxResponsiblePartiesNumericUpDown.TabIndex = 11;
            this.maxResponsiblePartiesNumericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.maxResponsiblePartiesNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            this.maxResponsiblePartiesNumericUpDown.ValueChanged += new System.EventHandler(this.prmNumericUpDown_ValueChanged);
            // 
            // ControlPartnerStatementCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.maxResponsiblePartiesNumericUpDown);
            this.Controls.Add(this.prmLabelMaxResponsibleParties);
            this.Controls.Add(this.findControlFinancialCenter);
            this.Controls.Add(this.prmLabelPartnerId);
            this.Controls.Add(this.prmTextBoxClientID);
            this.Controls.Add(this.prmCheckBoxUseFC);
            this.Name = "ControlPartnerStatementCredentials";
            this.Size = new System.Drawing.Size(547, 120);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxResponsiblePartiesNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
