/*
 * Provides an editor for the options of an e-prescription update: four find controls hold
 * replacement patient, provider, pharmacy and service-site GUIDs, and four check boxes mark which
 * of those names to highlight. Init seeds the find controls from an "override" XML string and then
 * subscribes to the controls' change events. Each later change sends a one-element XML fragment to
 * the base class through OnOverrideChanged or OnHighlightChanged. GetAttributes and SetAttributes
 * save and restore the whole state as an "update" document with "highlight" and "override"
 * children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.EDI.eRx
{
    /// <summary>
    /// Base-class members used here (panelUpdatesBase, OnOverrideChanged, OnHighlightChanged, the
    /// GetAttributes and SetAttributes overrides) come from ControlEDIUpdateBase.
    /// </summary>
    public class ControleRxUpdates : ControlEDIUpdateBase, IEDIUpdate
    {
        private IContainer components;
        private PrmPanelUserControl panelUpdates;
        private PrmGroupBox groupBoxFindControls;
        /// <summary>
        /// The check boxes and find controls are protected, so derived controls can reach them; the
        /// labels and containers stay private.
        /// </summary>
        protected PrmCheckBox checkBoxProviderName;
        protected PrmCheckBox checkBoxPatientName;
        protected PrmCheckBox checkBoxServiceSiteName;
        private PrmLabel prmLabel1;
        protected FindTextControl findTextPatient;
        protected FindTextControl findTextProvider;
        private PrmLabel labelProvider;
        protected FindTextControl findTextServiceSite;
        private PrmLabel labelServiceSite;
        private PrmLabel labelPatient;
        protected PrmCheckBox checkBoxPharmacyName;
        protected FindTextControl findTextPharmacy;
        private PrmLabel labelPharmacy;

        public ControleRxUpdates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects XML whose root is named "override", with optional patientuid, provideruid,
        /// pharmacyuid, servicesiteuid and enable children; any other root name skips the seeding
        /// and only wires the handlers.
        /// </summary>
        public void Init(String attributes)
        {
            XDocument doc = XDocument.Parse(attributes);

            if (doc.Root.Name != null && doc.Root.Name.ToString().Equals("override"))
            {
                if (doc.Root.Element("patientuid") != null)
                {
                    // new Guid throws FormatException when the element text is not a GUID, empty
                    // text included.
                    this.findTextPatient.SetSelectedItem(new Guid(doc.Root.Element("patientuid").Value));
                }

                if (doc.Root.Element("provideruid") != null)
                {
                    this.findTextProvider.SetSelectedItem(new Guid(doc.Root.Element("provideruid").Value));
                }

                if (doc.Root.Element("pharmacyuid") != null)
                {
                    this.findTextPharmacy.SetSelectedItem(new Guid(doc.Root.Element("pharmacyuid").Value));
                }

                if (doc.Root.Element("servicesiteuid") != null)
                {
                    this.findTextServiceSite.SetSelectedItem(new Guid(doc.Root.Element("servicesiteuid").Value));
                }
                if (doc.Root.Element("enable") != null)
                {
                    // Only the exact text "1" enables; "0", "true" or an empty element disables
                    // all four find controls together.
                    bool enableFind = ((doc.Root.Element("enable").Value == "1") ? true : false);
                    this.findTextPatient.Enabled = enableFind;
                    this.findTextProvider.Enabled = enableFind;
                    this.findTextPharmacy.Enabled = enableFind;
                    this.findTextServiceSite.Enabled = enableFind;
                }
            }

            // The handlers are attached after the seeding above, so any SelectionChanged raised
            // while seeding reaches no handler of this class.
            this.findTextPatient.SelectionChanged += new EventHandler(findTextPatient_SelectionChanged);
            this.findTextProvider.SelectionChanged += new EventHandler(findTextProvider_SelectionChanged);
            this.findTextPharmacy.SelectionChanged += new EventHandler(findTextPharmacy_SelectionChanged);
            this.findTextServiceSite.SelectionChanged += new EventHandler(findTextServiceSite_SelectionChanged);

            this.checkBoxPatientName.CheckedChanged += new EventHandler(checkBoxPatientName_CheckedChanged);
            this.checkBoxProviderName.CheckedChanged += new EventHandler(checkBoxProviderName_CheckedChanged);
            this.checkBoxPharmacyName.CheckedChanged += new EventHandler(checkBoxPharmacyName_CheckedChanged);
            this.checkBoxServiceSiteName.CheckedChanged += new EventHandler(checkBoxServiceSiteName_CheckedChanged);
        }

        /// <summary>
        /// Produces, for example,
        /// &lt;update&gt;&lt;highlight&gt;&lt;patient&gt;1&lt;/patient&gt;…&lt;/highlight&gt;&lt;override&gt;&lt;patient&gt;GUID&lt;/patient&gt;…&lt;/override&gt;&lt;/update&gt;,
        /// with highlight first and override second.
        /// </summary>
        public override string GetAttributes()
        {
            string highlight = GetHighlights();
            string overrides = GetOverrides();

            XDocument doc = new XDocument(new XElement("update"));
            // Each helper returns its element as a string, so it is parsed back into an XElement
            // before it can be added to the root.
            XElement highlights = XElement.Parse(highlight);
            XElement overrideBy = XElement.Parse(overrides);

            doc.Root.Add(highlights);
            doc.Root.Add(overrideBy);

            return doc.ToString();
        }

        /// <summary>
        /// Takes the shape GetAttributes writes; each helper parses the string again on its own.
        /// </summary>
        public override void SetAttributes(String attributes)
        {
            SetHighlights(attributes);
            SetOverrides(attributes);
        }

        private string GetHighlights()
        {
            XElement highlights = new XElement("highlight");
            // Checked states are written as 1 or 0; SetHighlights reads back only "1" as checked.
            highlights.Add(new XElement("patient", (this.checkBoxPatientName.Checked ? 1 : 0)));
            highlights.Add(new XElement("provider", (this.checkBoxProviderName.Checked ? 1 : 0)));
            highlights.Add(new XElement("pharmacy", (this.checkBoxPharmacyName.Checked ? 1 : 0)));
            highlights.Add(new XElement("servicesite", (this.checkBoxServiceSiteName.Checked ? 1 : 0)));

            return highlights.ToString();
        }

        /// <summary>
        /// Reads the "highlight" child of the root; a missing per-name child leaves that check box
        /// as it was.
        /// </summary>
        private void SetHighlights(String attributes)
        {
            XDocument doc = XDocument.Parse(attributes);

            XElement highlights = doc.Root.Element("highlight");

            // ClearHighlights empties the four find controls; SetOverrides then clears them again
            // before restoring their values.
            ClearHighlights();

            if (highlights.Name != null)
            {
                if (highlights.Element("patient") != null)
                {
                    // Any text other than "1", such as "0" or "true", unchecks the box.
                    this.checkBoxPatientName.Checked = highlights.Element("patient").Value.ToString().Equals("1");
                }

                if (highlights.Element("provider") != null)
                {
                    this.checkBoxProviderName.Checked = highlights.Element("provider").Value.ToString().Equals("1");
                }
                if (highlights.Element("pharmacy") != null)
                {
                    this.checkBoxPharmacyName.Checked = highlights.Element("pharmacy").Value.ToString().Equals("1");
                }
                if (highlights.Element("servicesite") != null)
                {
                    this.checkBoxServiceSiteName.Checked = highlights.Element("servicesite").Value.ToString().Equals("1");
                }
            }
        }


        /// <summary>
        /// The child names here are patient, provider, pharmacy and servicesite, which SetOverrides
        /// reads; Init and the SelectionChanged handlers use the names ending in "uid" instead.
        /// </summary>
        private string GetOverrides()
        {
            XElement overrides = new XElement("override");

            overrides.Add(new XElement("patient", this.findTextPatient.SelectedGuid));
            overrides.Add(new XElement("provider", this.findTextProvider.SelectedGuid));
            overrides.Add(new XElement("pharmacy", this.findTextPharmacy.SelectedGuid));
            overrides.Add(new XElement("servicesite", this.findTextServiceSite.SelectedGuid));

            return overrides.ToString();
        }

        /// <summary>
        /// Reads the "override" child of the root and restores each find control whose element is
        /// present.
        /// </summary>
        private void SetOverrides(String attributes)
        {
            XDocument doc = XDocument.Parse(attributes);

            XElement overrides = doc.Root.Element("override");


            ClearOverrides();

            if (overrides.Name != null)
            {
                if (overrides.Element("patient") != null)
                {
                    // An element whose text is not a GUID, an empty one included, makes new Guid
                    // throw FormatException.
                    this.findTextPatient.SetSelectedItem(new Guid(overrides.Element("patient").Value));
                }

                if (overrides.Element("provider") != null)
                {
                    this.findTextProvider.SetSelectedItem(new Guid(overrides.Element("provider").Value));
                }
                if (overrides.Element("pharmacy") != null)
                {
                    this.findTextPharmacy.SetSelectedItem(new Guid(overrides.Element("pharmacy").Value));
                }

                if (overrides.Element("servicesite") != null)
                {
                    this.findTextServiceSite.SetSelectedItem(new Guid(overrides.Element("servicesite").Value));
                }
            }
        }

        /// <summary>
        /// Empties the four find controls and leaves every check box state unchanged.
        /// </summary>
        private void ClearHighlights()
        {
            this.findTextPatient.Clear();
            this.findTextProvider.Clear();
            this.findTextPharmacy.Clear();
            this.findTextServiceSite.Clear();
        }

        /// <summary>
        /// Performs the same four Clear calls as ClearHighlights.
        /// </summary>
        private void ClearOverrides()
        {
            this.findTextPatient.Clear();
            this.findTextProvider.Clear();
            this.findTextPharmacy.Clear();
            this.findTextServiceSite.Clear();
        }

        #region Events

        /// <summary>
        /// Sends a fragment such as
        /// &lt;override&gt;&lt;patientuid&gt;GUID&lt;/patientuid&gt;&lt;/override&gt;, the element
        /// names Init reads, rather than the names GetOverrides writes.
        /// </summary>
        private void findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            XElement overrides = new XElement("override");
            overrides.Add(new XElement("patientuid", this.findTextPatient.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(overrides.ToString()));
        }

        private void findTextProvider_SelectionChanged(object sender, EventArgs e)
        {
            XElement overrides = new XElement("override");
            overrides.Add(new XElement("provideruid", this.findTextProvider.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(overrides.ToString()));
        }

        private void findTextPharmacy_SelectionChanged(object sender, EventArgs e)
        {
            XElement overrides = new XElement("override");
            overrides.Add(new XElement("pharmacyuid", this.findTextPharmacy.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(overrides.ToString()));
        }

        private void findTextServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            XElement overrides = new XElement("override");
            overrides.Add(new XElement("servicesiteuid", this.findTextServiceSite.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(overrides.ToString()));
        }

        private void checkBoxPatientName_CheckedChanged(object sender, EventArgs e)
        {
            XElement highlights = new XElement("highlight");
            // Convert.ToByte(bool) yields 1 for true and 0 for false, the same encoding
            // GetHighlights uses.
            highlights.Add(new XElement("patient", Convert.ToByte(this.checkBoxPatientName.Checked)));
            OnHighlightChanged(new MessageEventArgs(highlights.ToString()));
        }

        private void checkBoxProviderName_CheckedChanged(object sender, EventArgs e)
        {
            XElement highlights = new XElement("highlight");
            highlights.Add(new XElement("provider", Convert.ToByte(this.checkBoxProviderName.Checked)));
            OnHighlightChanged(new MessageEventArgs(highlights.ToString()));
        }

        private void checkBoxPharmacyName_CheckedChanged(object sender, EventArgs e)
        {
            XElement highlights = new XElement("highlight");
            highlights.Add(new XElement("pharmacy", Convert.ToByte(this.checkBoxPharmacyName.Checked)));
            OnHighlightChanged(new MessageEventArgs(highlights.ToString()));
        }

        private void checkBoxServiceSiteName_CheckedChanged(object sender, EventArgs e)
        {
            XElement highlights = new XElement("highlight");
            highlights.Add(new XElement("servicesite", Convert.ToByte(this.checkBoxServiceSiteName.Checked)));
            OnHighlightChanged(new MessageEventArgs(highlights.ToString()));
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Removing a newly built delegate works because delegates compare equal when their
            // target and method match the ones that were added.
            this.findTextPatient.SelectionChanged -= new EventHandler(findTextPatient_SelectionChanged);
            this.findTextProvider.SelectionChanged -= new EventHandler(findTextProvider_SelectionChanged);
            this.findTextPharmacy.SelectionChanged -= new EventHandler(findTextPharmacy_SelectionChanged);
            this.findTextServiceSite.SelectionChanged -= new EventHandler(findTextServiceSite_SelectionChanged);
            this.checkBoxPatientName.CheckedChanged -= new EventHandler(checkBoxPatientName_CheckedChanged);
            this.checkBoxProviderName.CheckedChanged -= new EventHandler(checkBoxProviderName_CheckedChanged);
            this.checkBoxServiceSiteName.CheckedChanged -= new EventHandler(checkBoxServiceSiteName_CheckedChanged);

            // components owns the panel and group box that InitializeComponent creates with it, so
            // disposing it releases them.
            if (disposing && (components != null))
                components.Dispose();

            // Calls the base last, after this class has detached its handlers and disposed its
            // components.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelUpdates = new PrmPanelUserControl(this.components);
            this.groupBoxFindControls = new PrmGroupBox(this.components);
            this.checkBoxPharmacyName = new PrmCheckBox();
            this.findTextPharmacy = new FindTextControl();
            this.labelPharmacy = new PrmLabel();
            this.checkBoxProviderName = new PrmCheckBox();
            this.checkBoxPatientName = new PrmCheckBox();
            this.checkBoxServiceSiteName = new PrmCheckBox();
            this.prmLabel1 = new PrmLabel();
            this.findTextPatient = new FindTextControl();
            this.findTextProvider = new FindTextControl();
            this.labelProvider = new PrmLabel();
            this.findTextServiceSite = new FindTextControl();
            this.labelServiceSite = new PrmLabel();
            this.labelPatient = new PrmLabel();
            this.panelUpdatesBase.SuspendLayout();
            this.panelUpdates.SuspendLayout();
            this.groupBoxFindControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPharmacy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUpdatesBase
            // 
            this.panelUpdatesBase.Controls.Add(this.panelUpdates);
            this.panelUpdatesBase.Size = new System.Drawing.Size(477, 177);
            // 
            // panelUpdates
            // 
            this.panelUpdates.Controls.Add(this.groupBoxFindControls);
            this.panelUpdates.Location = new System.Drawing.Point(0, 0);
            this.panelUpdates.Name = "panelUpdates";
            this.panelUpdates.Size = new System.Drawing.Size(477, 172);
            this.panelUpdates.TabIndex = 69;
            // 
            // groupBoxFindControls
            // 
            this.groupBoxFindControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFindControls.Controls.Add(this.checkBoxPharmacyName);
            this.groupBoxFindControls.Controls.Add(this.findTextPharmacy);
            this.groupBoxFindControls.Controls.Add(this.labelPharmacy);
            this.groupBoxFindControls.Controls.Add(this.checkBoxProviderName);
            this.groupBoxFindControls.Controls.Add(this.checkBoxPatientName);
            this.groupBoxFindControls.Controls.Add(this.checkBoxServiceSiteName);
            this.groupBoxFindControls.Controls.Add(this.prmLabel1);
            this.groupBoxFindControls.Controls.Add(this.findTextPatient);
            this.groupBoxFindControls.Controls.Add(this.findTextProvider);
            this.groupBoxFindControls.Controls.Add(this.labelProvider);
            this.groupBoxFindControls.Controls.Add(this.findTextServiceSite);
            this.groupBoxFindControls.Controls.Add(this.labelServiceSite);
            this.groupBoxFindControls.Controls.Add(this.labelPatient);
            this.groupBoxFindControls.Location = new System.Drawing.Point(5, 12);
            this.groupBoxFindControls.Name = "groupBoxFindControls";
            this.groupBoxFindControls.Size = new System.Drawing.Size(467, 156);
            this.groupBoxFindControls.TabIndex = 69;
            this.groupBoxFindControls.TabStop = false;
            this.groupBoxFindControls.Text = "Replacement Value(s) for Message";
            // 
            // checkBoxPharmacyName
            // 
            this.checkBoxPharmacyName.AllowModifiedEvent = false;
            this.checkBoxPharmacyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxPharmacyName.AutoSize = true;
            this.checkBoxPharmacyName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxPharmacyName.Location = new System.Drawing.Point(23, 107);
            this.checkBoxPharmacyName.Name = "checkBoxPharmacyName";
            this.checkBoxPharmacyName.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPharmacyName.TabIndex = 73;
            this.checkBoxPharmacyName.UseVisualStyleBackColor = true;
            // 
            // findTextPharmacy
            // 
            this.findTextPharmacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextPharmacy.BackColor = System.Drawing.SystemColors.Control;
            this.findTextPharmacy.ColumnName = "PharmacyUid";
            this.findTextPharmacy.ControlContextKey = "PharmacyUid";
            this.findTextPharmacy.FindTableName = "ViewPharmacy";
            this.findTextPharmacy.Location = new System.Drawing.Point(130, 100);
            this.findTextPharmacy.Name = "findTextPharmacy";
            this.findTextPharmacy.Size = new System.Drawing.Size(328, 20);
            this.findTextPharmacy.TabIndex = 75;
            this.findTextPharmacy.ToolTipText = "";
            // 
            // labelPharmacy
            // 
            this.labelPharmacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPharmacy.AutoSize = true;
            this.labelPharmacy.Location = new System.Drawing.Point(62, 107);
            this.labelPharmacy.Name = "labelPharmacy";
            this.labelPharmacy.Size = new System.Drawing.Size(57, 13);
            this.labelPharmacy.TabIndex = 74;
            this.labelPharmacy.Text = "Pharmacy:";
            this.labelPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxProviderName
            // 
            this.checkBoxProviderName.AllowModifiedEvent = false;
            this.checkBoxProviderName.AutoSize = true;
            this.checkBoxProviderName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxProviderName.Location = new System.Drawing.Point(23, 80);
            this.checkBoxProviderName.Name = "checkBoxProviderName";
            this.checkBoxProviderName.Size = new System.Drawing.Size(15, 14);
            this.checkBoxProviderName.TabIndex = 32;
            this.checkBoxProviderName.UseVisualStyleBackColor = true;
            // 
            // checkBoxPatientName
            // 
            this.checkBoxPatientName.AllowModifiedEvent = false;
            this.checkBoxPatientName.AutoSize = true;
            this.checkBoxPatientName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxPatientName.Location = new System.Drawing.Point(23, 55);
            this.checkBoxPatientName.Name = "checkBoxPatientName";
            this.checkBoxPatientName.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPatientName.TabIndex = 33;
            this.checkBoxPatientName.UseVisualStyleBackColor = true;
            // 
            // checkBoxServiceSiteName
            // 
            this.checkBoxServiceSiteName.AllowModifiedEvent = false;
            this.checkBoxServiceSiteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxServiceSiteName.AutoSize = true;
            this.checkBoxServiceSiteName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxServiceSiteName.Location = new System.Drawing.Point(23, 132);
            this.checkBoxServiceSiteName.Name = "checkBoxServiceSiteName";
            this.checkBoxServiceSiteName.Size = new System.Drawing.Size(15, 14);
            this.checkBoxServiceSiteName.TabIndex = 34;
            this.checkBoxServiceSiteName.UseVisualStyleBackColor = true;
            // 
            // prmLabel1
            // 
            this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(7, 26);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(48, 13);
            this.prmLabel1.TabIndex = 72;
            this.prmLabel1.Text = "Highlight";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextPatient
            // 
            this.findTextPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findTextPatient.ColumnName = "PersonUid";
            this.findTextPatient.ControlContextKey = "PersonUid";
            this.findTextPatient.FindTableName = "ViewFindPatient";
            this.findTextPatient.Location = new System.Drawing.Point(130, 48);
            this.findTextPatient.Name = "findTextPatient";
            this.findTextPatient.NameColumnName = "Person.FullName";
            this.findTextPatient.Size = new System.Drawing.Size(328, 20);
            this.findTextPatient.TabIndex = 69;
            this.findTextPatient.ToolTipText = "";
            // 
            // findTextProvider
            // 
            this.findTextProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextProvider.ColumnName = "ProviderUid";
            this.findTextProvider.ControlContextKey = "ProviderUid";
            this.findTextProvider.FindTableName = "ViewProvider";
            this.findTextProvider.Location = new System.Drawing.Point(130, 74);
            this.findTextProvider.Name = "findTextProvider";
            this.findTextProvider.Size = new System.Drawing.Size(328, 20);
            this.findTextProvider.TabIndex = 69;
            this.findTextProvider.ToolTipText = "";
            // 
            // labelProvider
            // 
            this.labelProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(62, 81);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(49, 13);
            this.labelProvider.TabIndex = 47;
            this.labelProvider.Text = "Provider:";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextServiceSite
            // 
            this.findTextServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findTextServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextServiceSite.FindTableName = "ListServiceSite";
            this.findTextServiceSite.Location = new System.Drawing.Point(130, 126);
            this.findTextServiceSite.Name = "findTextServiceSite";
            this.findTextServiceSite.Size = new System.Drawing.Size(328, 20);
            this.findTextServiceSite.TabIndex = 46;
            this.findTextServiceSite.ToolTipText = "";
            // 
            // labelServiceSite
            // 
            this.labelServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServiceSite.AutoSize = true;
            this.labelServiceSite.Location = new System.Drawing.Point(62, 133);
            this.labelServiceSite.Name = "labelServiceSite";
            this.labelServiceSite.Size = new System.Drawing.Size(67, 13);
            this.labelServiceSite.TabIndex = 45;
            this.labelServiceSite.Text = "Service Site:";
            this.labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPatient
            // 
            this.labelPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(62, 55);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(43, 13);
            this.labelPatient.TabIndex = 43;
            this.labelPatient.Text = "Patient:";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControleRxUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControleRxUpdates";
            this.Size = new System.Drawing.Size(477, 177);
            this.panelUpdatesBase.ResumeLayout(false);
            this.panelUpdates.ResumeLayout(false);
            this.groupBoxFindControls.ResumeLayout(false);
            this.groupBoxFindControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPharmacy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
