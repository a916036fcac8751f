/*
 * A WinForms panel that holds three highlight check boxes and three find controls, each holding a
 * replacement record Guid for patient, provider or service site. Init restores the Guid selections
 * from an override document and only then subscribes to the six change events. After that, each
 * toggle or selection raises a one-field XML fragment through OnHighlightChanged or
 * OnOverrideChanged. GetAttributes writes all six values under an update root, and SetAttributes
 * reads that same shape back after clearing the find controls. Init reads patientuid-style names,
 * while SetOverrides reads patient, provider and servicesite or serviceSite.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// Settings panel that stores highlight flags and replacement record Guids as XML and announces
    /// each change to the host as a small XML fragment.
    /// </summary>
    public class ControlEDIUpdateStandard : ControlEDIUpdateBase, IEDIUpdate
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when called with disposing
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each check box holds one highlight flag, written as 1 or 0 by GetHighlights and by its
        /// CheckedChanged handler.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxServiceSiteName;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxPatientName;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxProviderName;
  
        /// <summary>
        /// Each find control holds one record Guid, exposed as SelectedGuid and set through
        /// SetSelectedItem.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextPatient;

        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextProvider;

        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextServiceSite;

        /// <summary>
        /// Fills panelUpdatesBase, which comes from the base class; InitializeComponent adds this
        /// panel to it.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelUpdates;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxFindControls;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProvider;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelServiceSite;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPatient;

        /// <summary>
        /// Shows the "Highlight" heading above the check box column.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;

        /// <summary>
        /// Only builds the controls. No change handler is attached until Init runs, so nothing is
        /// announced before then.
        /// </summary>
        public ControlEDIUpdateStandard()
        {
            InitializeComponent();
        }

        #region IEDIUpdate Members

        /// <summary>
        /// Expects a root named "override" holding optional patientuid, provideruid, servicesiteuid
        /// and enable elements. Any other root restores nothing, but the change handlers are still
        /// attached below.
        /// </summary>
        public void Init(string attributes)
        {
            // Malformed XML throws here, before any selection is restored or any handler is
            // attached.
            var xdoc = XDocument.Parse(attributes);
            // A parsed root always has a Name, so only the text comparison decides. XName.ToString
            // puts a namespace in braces before the local name, so an override root in a namespace
            // does not match.
            if( xdoc.Root.Name != null && xdoc.Root.Name.ToString().Equals("override") )
            {
                if( xdoc.Root.Element("patientuid") != null )
                {
                    // A value that is not Guid text makes the Guid constructor throw
                    // FormatException, which ends Init before any handler is attached.
                    findTextPatient.SetSelectedItem( new Guid(xdoc.Root.Element("patientuid").Value) );
                }
                if( xdoc.Root.Element("provideruid") != null )
                {
                    findTextProvider.SetSelectedItem(new Guid(xdoc.Root.Element("provideruid").Value));
                }
                if( xdoc.Root.Element("servicesiteuid") != null )
                {
                    findTextServiceSite.SetSelectedItem(new Guid(xdoc.Root.Element("servicesiteuid").Value));
                }
                // Without an enable element, the three find controls keep whatever Enabled state
                // they already had.
                if(xdoc.Root.Element("enable") != null)
                {
                    // Only the exact text "1" enables the three find controls; "true", "0" or an
                    // empty element disables them.
                    var enable = xdoc.Root.Element("enable").Value.Equals("1");
                    findTextPatient.Enabled = enable;
                    findTextProvider.Enabled = enable;
                    findTextServiceSite.Enabled = enable;
                    
                }
            }
            // Handlers are attached only after the saved selections are applied, so restoring from
            // XML does not announce those selections back to the host.
            findTextPatient.SelectionChanged += new System.EventHandler(findTextPatient_SelectionChanged);
            findTextProvider.SelectionChanged += new System.EventHandler(findTextProvider_SelectionChanged);
            findTextServiceSite.SelectionChanged += new System.EventHandler(findTextServiceSite_SelectionChanged);
            // Init restores no check box state. The highlight flags are set only through
            // SetAttributes.
            checkBoxPatientName.CheckedChanged += new System.EventHandler(checkBoxPatientName_CheckedChanged);
            checkBoxProviderName.CheckedChanged += new System.EventHandler(checkBoxProviderName_CheckedChanged);
            checkBoxServiceSiteName.CheckedChanged += new System.EventHandler(checkBoxServiceSiteName_CheckedChanged);
        }

        /// <summary>
        /// Combines the highlight and override fragments under one root, for example
        /// &lt;update&gt;&lt;highlight&gt;&lt;patient&gt;1&lt;/patient&gt;&lt;provider&gt;0&lt;/provider&gt;&lt;servicesite&gt;0&lt;/servicesite&gt;&lt;/highlight&gt;&lt;override&gt;&lt;patient&gt;guid&lt;/patient&gt;...&lt;/override&gt;&lt;/update&gt;.
        /// </summary>
        public override string GetAttributes()
        {
            // Both helpers return XML text, which is parsed again below so the elements can be
            // added under one root.
            var hlight = GetHighlights();
            var oride = GetOverrides();

            var xdoc = new XDocument(new XElement("update"));
            var xhlight = XElement.Parse(hlight);
            var xoride = XElement.Parse(oride);

            xdoc.Root.Add(xhlight);
            xdoc.Root.Add(xoride);

            // XDocument.ToString returns indented XML without an XML declaration.
            return xdoc.ToString();
        }

        /// <summary>
        /// Highlights are applied before overrides. Once Init has attached the handlers, each value
        /// set here raises its change message.
        /// </summary>
        public override void SetAttributes(string attributes)
        {
            // Both calls parse the same text on their own, and each clears the three find
            // controls. This means the find controls are cleared twice before the overrides are
            // applied.
            SetHighlights(attributes);
            SetOverrides(attributes);
        }

        #endregion

        /// <summary>
        /// Convert.ToByte turns a checked box into 1 and an unchecked box into 0. SetHighlights
        /// reads these back by comparing with "1".
        /// </summary>
        private string GetHighlights()
        {
            var xannot = new XElement("highlight");

            // Convert.ToByte(true) gives 1 and false gives 0, so the element text is "1" or "0".
            xannot.Add(new XElement("patient", Convert.ToByte(checkBoxPatientName.Checked)));
            xannot.Add(new XElement("provider",    Convert.ToByte(checkBoxProviderName.Checked)));
            xannot.Add(new XElement("servicesite", Convert.ToByte(checkBoxServiceSiteName.Checked)));

            return xannot.ToString();
        }

        /// <summary>
        /// The attributes root must contain a highlight element. Otherwise xhlight is null and
        /// reading its Name throws. A flag element that is missing leaves that check box as it was.
        /// </summary>
        private void SetHighlights(string attributes)
        {
            var xdoc = XDocument.Parse(attributes);
            var xhlight = xdoc.Root.Element("highlight");
            // Clears the three find controls, not the check boxes.
            ClearHighlights();
            // An element returned by Element always has a Name, so this test passes whenever the
            // highlight element exists.
            if(xhlight.Name != null)
            {
                if(xhlight.Element("patient") != null)
                {
                    // Value is already a string; the comparison with "1" turns any other text into
                    // false.
                    checkBoxPatientName.Checked = xhlight.Element("patient").Value.ToString().Equals("1");
                }
                if(xhlight.Element("provider") != null)
                {
                    checkBoxProviderName.Checked = xhlight.Element("provider").Value.ToString().Equals("1");
                }
                if(xhlight.Element("servicesite") != null)
                {
                    checkBoxServiceSiteName.Checked = xhlight.Element("servicesite").Value.ToString().Equals("1");
                }
            }
        }

        /// <summary>
        /// Writes the element names patient, provider and serviceSite. SetOverrides reads either
        /// serviceSite or servicesite.
        /// </summary>
        private string GetOverrides()
        {
            var xoride = new XElement("override");

            // A Guid content value is written using its ToString text, for example 8-4-4-4-12 hex
            // digits with hyphens. The Guid constructor in SetOverrides parses that same text
            // back.
            xoride.Add(new XElement("patient",  findTextPatient.SelectedGuid));
            xoride.Add(new XElement("provider", findTextProvider.SelectedGuid));
            xoride.Add(new XElement("serviceSite", findTextServiceSite.SelectedGuid));

            return xoride.ToString();
        }

        /// <summary>
        /// The attributes root must contain an override element. Otherwise xoride is null and
        /// reading its Name throws. The find controls are cleared first, so a field with no element
        /// stays empty.
        /// </summary>
        private void SetOverrides(string attributes)
        {
            var xdoc = XDocument.Parse(attributes);
            var xoride = xdoc.Root.Element("override");
            // Clearing happens before any element is read, so a failed parse below leaves the
            // controls empty, not partly restored.
            ClearOverrides();
            if(xoride.Name != null)
            {
                if (xoride.Element("patient") != null)
                                {
                                    // Non-Guid text throws FormatException here, after the
                                    // controls have already been cleared.
                                    findTextPatient.SetSelectedItem( new Guid(xoride.Element("patient").Value) );
                                }
                if (xoride.Element("provider") != null)
                                {
                                    findTextProvider.SetSelectedItem( new Guid(xoride.Element("provider").Value ));
                                }
                // If both spellings are present, the lower-case servicesite element wins.
                var xsite = xoride.Element("servicesite") ?? xoride.Element("serviceSite");
                if (xsite != null)
                {
                    findTextServiceSite.SetSelectedItem( new Guid(xsite.Value) );
                }
            }
        }

        /// <summary>
        /// Clears the same three find controls as ClearOverrides; neither method touches the check
        /// boxes.
        /// </summary>
        private void ClearHighlights()
        {
            findTextPatient.Clear();
            findTextProvider.Clear();
            findTextServiceSite.Clear();
        }

        private void ClearOverrides()
        {
            findTextPatient.Clear();
            findTextProvider.Clear();
            findTextServiceSite.Clear();
        }

        /// <summary>
        /// Each selection change sends a one-field override fragment, for example
        /// &lt;override&gt;&lt;patientuid&gt;guid&lt;/patientuid&gt;&lt;/override&gt;. It uses the
        /// same uid names that Init reads.
        /// </summary>
        private void findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            var xoride = new XElement("override");
            xoride.Add(new XElement("patientuid", findTextPatient.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(xoride.ToString()));
        }

        /// <summary>
        /// Same shape as the patient handler, using the provideruid name that Init reads.
        /// </summary>
        private void findTextProvider_SelectionChanged(object sender, EventArgs e)
        {
            var xoride = new XElement("override");
            xoride.Add(new XElement("provideruid", findTextProvider.SelectedGuid));
            OnOverrideChanged( new MessageEventArgs(xoride.ToString()) );
        }

        /// <summary>
        /// Same shape again, using servicesiteuid, which matches Init and not the serviceSite name
        /// that GetOverrides writes.
        /// </summary>
        private void findTextServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            var xoride = new XElement("override");
            xoride.Add(new XElement("servicesiteuid", findTextServiceSite.SelectedGuid));
            OnOverrideChanged(new MessageEventArgs(xoride.ToString()));
        }

        /// <summary>
        /// Each toggle sends a one-flag highlight fragment, for example
        /// &lt;highlight&gt;&lt;patient&gt;1&lt;/patient&gt;&lt;/highlight&gt;.
        /// </summary>
        private void checkBoxPatientName_CheckedChanged(object sender, EventArgs e)
        {
            var xhlight = new XElement("highlight");
            xhlight.Add(new XElement("patient", Convert.ToByte(checkBoxPatientName.Checked)));
            OnHighlightChanged( new MessageEventArgs(xhlight.ToString()) );
        }

        private void checkBoxProviderName_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the provider name that SetHighlights reads, so the host can feed these
            // fragments back under a highlight element.
            var xhlight = new XElement("highlight");
            xhlight.Add(new XElement("provider", Convert.ToByte(checkBoxProviderName.Checked)));
            OnHighlightChanged(new MessageEventArgs(xhlight.ToString()));
        }

        private void checkBoxServiceSiteName_CheckedChanged(object sender, EventArgs e)
        {
            var xhlight = new XElement("highlight");
            xhlight.Add(new XElement("servicesite", Convert.ToByte(checkBoxServiceSiteName.Checked)));
            OnHighlightChanged(new MessageEventArgs(xhlight.ToString()));
        }

        /// <summary>
        /// Designer layout. Layout is suspended and the find controls go through BeginInit, so
        /// their property values are applied together at EndInit. The check boxes sit at x 23, the
        /// labels at x 62 and the find controls at x 130, with one row per field at y 48 to 107.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelUpdates = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.groupBoxFindControls = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkBoxProviderName = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxPatientName = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxServiceSiteName = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelUpdatesBase.SuspendLayout();
            this.panelUpdates.SuspendLayout();
            this.groupBoxFindControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUpdatesBase
            // 
            this.panelUpdatesBase.Controls.Add(this.panelUpdates);
            this.panelUpdatesBase.Size = new System.Drawing.Size(477, 158);
            // 
            // panelUpdates
            // 
            this.panelUpdates.Controls.Add(this.groupBoxFindControls);
            this.panelUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUpdates.Location = new System.Drawing.Point(0, 0);
            this.panelUpdates.Name = "panelUpdates";
            this.panelUpdates.Size = new System.Drawing.Size(477, 158);
            this.panelUpdates.TabIndex = 69;
            // 
            // groupBoxFindControls
            // 
            this.groupBoxFindControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupBoxFindControls.Size = new System.Drawing.Size(467, 137);
            this.groupBoxFindControls.TabIndex = 68;
            this.groupBoxFindControls.TabStop = false;
            this.groupBoxFindControls.Text = "Replacement Value(s) for Message";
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
            this.checkBoxPatientName.Location = new System.Drawing.Point(23, 52);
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
            this.checkBoxServiceSiteName.Location = new System.Drawing.Point(23, 107);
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
            this.findTextServiceSite.Location = new System.Drawing.Point(130, 100);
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
            this.labelServiceSite.Location = new System.Drawing.Point(62, 107);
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
            this.labelPatient.Location = new System.Drawing.Point(62, 52);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(43, 13);
            this.labelPatient.TabIndex = 43;
            this.labelPatient.Text = "Patient:";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEDIUpdateStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlEDIUpdateStandard";
            this.Size = new System.Drawing.Size(477, 158);
            this.panelUpdatesBase.ResumeLayout(false);
            this.panelUpdates.ResumeLayout(false);
            this.groupBoxFindControls.ResumeLayout(false);
            this.groupBoxFindControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Detaches the handlers that Init attached. Removing a delegate that was never attached
        /// does nothing, so disposing without calling Init does not throw.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            findTextPatient.SelectionChanged -= new System.EventHandler(this.findTextPatient_SelectionChanged);
            findTextProvider.SelectionChanged -= new System.EventHandler(this.findTextProvider_SelectionChanged);
            findTextServiceSite.SelectionChanged -= new System.EventHandler(this.findTextServiceSite_SelectionChanged);
            checkBoxPatientName.CheckedChanged -= new System.EventHandler(this.checkBoxPatientName_CheckedChanged);
            checkBoxProviderName.CheckedChanged -= new System.EventHandler(this.checkBoxProviderName_CheckedChanged);
            checkBoxServiceSiteName.CheckedChanged -= new System.EventHandler(this.checkBoxServiceSiteName_CheckedChanged);

            // Handler removal above runs on both paths. The container is disposed only on the
            // explicit path, where disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class is disposed last, after this control has dropped its own
            // subscriptions.
            base.Dispose(disposing);

        }
    }
}
