/*
 * Provides three WinForms pieces for integration settings. The first is a settings editor: it
 * loads the first matching product-parameter record, or creates one if there is none, and opens it
 * in a resizable modal edit form with a single Message Routing tab. The second is a modal,
 * read-only viewer that shows JSON indented when it parses and as raw text when it does not. The
 * third is an editor that reads an endpoint URL from a fixed integration partner's outbound XML
 * and writes it back on save. That editor fills its fields in LoadData and uses them in SaveData,
 * so it has to be loaded before it can be saved; InitDOControl does this by calling LoadData.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using Crownwood.DotNetMagic.Controls;
using cyviRix.Prm.Client.Interfaces;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public class ControlPremiumPatientPortalSettings : PrmDOUserControl
    {
        private PrmTabControl _tabControl;
        private PrmTabPage _tabMessageRouting;
        private ControlPremiumPatientPortalMessageRouting controlPremiumPortalMessageRouting;

        public ControlPremiumPatientPortalSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The page and its child controls are disposed here and the field is then set to null,
            // so a second Dispose call skips this block.
            if (disposing && _tabMessageRouting != null)
            {
                foreach (Control c in _tabMessageRouting.Controls) c.Dispose();
                _tabMessageRouting.Controls.Clear();
                _tabMessageRouting.Dispose();
                _tabMessageRouting = null;
            }

            base.Dispose(disposing);
        }

        public static void ConfigurePremiumPatientPortalSettings(PrmForm owner)
        {
            // The context stays open until the dialog closes, because the edited record belongs to
            // it.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var factory = new ListProductParameterFactory(context);
                var list = factory.FetchEntityList("GetPremiumPatientPortalConfigurationSettings");
                ListProductParameter configurationSettings;
                // Only the first fetched record is edited. With an empty result, a new record is
                // created from the same context, so the form always has an object to bind.
                if (list.Count == 0)
                {
                    configurationSettings = factory.CreateObject();
                }                
                else
                {
                    configurationSettings = list[0];
                }

                // FormEdit gets the record wrapped as a data object together with a fresh settings
                // control. The using block disposes the form once ShowDialog returns.
                using (var editForm = new FormEdit("Configure Premium Patient Portal Settings", new PrmDataObject(configurationSettings), new ControlPremiumPatientPortalSettings()))
                {
                    editForm.MinimizeBox = true;
                    editForm.MaximizeBox = true;
                    editForm.DontModifyCaption = true;
                    editForm.FormBorderStyle = FormBorderStyle.Sizable;
                    editForm.ShowDialog(owner);
                }
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabMessageRouting    = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlPremiumPortalMessageRouting = new ControlPremiumPatientPortalMessageRouting();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabMessageRouting)).BeginInit();
            this._tabMessageRouting.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(825, 600);
            this._tabControl.TabIndex = 7;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabMessageRouting});
            this._tabControl.TextTips = true;
            // 
            // _tabMessageRouting
            // 
            this._tabMessageRouting.Controls.Add(this.controlPremiumPortalMessageRouting);
            this._tabMessageRouting.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Location = new System.Drawing.Point(1, 24);
            this._tabMessageRouting.Name = "_tabMessageRouting";
            this._tabMessageRouting.SelectBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Selected = false;
            this._tabMessageRouting.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.SelectTextColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Size = new System.Drawing.Size(825, 575);
            this._tabMessageRouting.TabIndex = 16;
            this._tabMessageRouting.Text = "Message Routing";
            this._tabMessageRouting.Title = "Message Routing";
            this._tabMessageRouting.ToolTip = "Message Routing";
            this._tabMessageRouting.UseVisualStyleBackColor = false;
            // 
            // controlPremiumPortalMessageRouting
            // 
            this.controlPremiumPortalMessageRouting.Location = new System.Drawing.Point(2, 8);
            this.controlPremiumPortalMessageRouting.Name = "_controlPremiumPortalMessageRouting";
            this.controlPremiumPortalMessageRouting.Padding = new System.Windows.Forms.Padding(4);
            this.controlPremiumPortalMessageRouting.Size = new System.Drawing.Size(803, 550);
            this.controlPremiumPortalMessageRouting.TabIndex = 37;
            // 
            // ControlPremiumPatientPortalSettings
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlPremiumPortalSettings";
            this.Size = new System.Drawing.Size(825, 600);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabMessageRouting)).EndInit();
            this._tabMessageRouting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }

    public class FormJsonViewer : IDisposable
    {
        private Form _form;
        /// <summary>
        /// Blocks until the user closes the window. The raw text is formatted before the form is
        /// built, so the textbox opens with its final content.
        /// </summary>
        public void ShowDialog(string rawJson, string caption)
        {
            var formattedJson = PrettifyJson(rawJson);

            _form = new Form()
            {
                Text = caption,
                StartPosition = FormStartPosition.CenterParent,
                Font = new System.Drawing.Font("Consolas", 10),
                Margin = new Padding(4),
                AutoScaleMode = AutoScaleMode.Font,
                AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F),
                MinimumSize = new System.Drawing.Size(600, 750),
                FormBorderStyle = FormBorderStyle.Sizable
            };

            var textbox = new TextBox()
            {
                Multiline = true,
                ReadOnly = true,
                Text = formattedJson,
                Dock = DockStyle.Fill,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                BackColor = System.Drawing.Color.Gainsboro,
                Location = new System.Drawing.Point(0, 0),
                TabIndex = 2
            };

            var button = new Button()
            {
                Text = "Close",
                Height = 37,
                Dock = DockStyle.Bottom,
                DialogResult = DialogResult.OK,
                TabIndex = 1
            };
            button.Click += (sender, e) => _form.Close();

            // Docking lays out the last-added control first. The button therefore takes the bottom
            // strip, and the fill-docked textbox gets the remaining area. Swapping these two adds
            // would let the textbox cover the button.
            _form.Controls.Add(textbox);
            _form.Controls.Add(button);
            // Setting AcceptButton lets the Enter key press Close.
            _form.AcceptButton = button;
            _form.ShowDialog();
        }

        public void Dispose()
        {
            if (_form != null)
                _form.Dispose();
            _form = null;
        }

        /// <summary>
        /// Null or whitespace input is returned unchanged. Any JSON value is accepted, for example
        /// {"a":1} becomes three lines with "a" indented by two spaces.
        /// </summary>
        private String PrettifyJson(String json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return json;

            try
            {
                var dynamic = Newtonsoft.Json.Linq.JToken.Parse(json);
                var prettyJson = dynamic.ToString(Newtonsoft.Json.Formatting.Indented);
                return prettyJson;
            }
            catch
            {
                // Not valid JSON, show it raw
                return json;
            }
        }
    }

    public class ControlECRCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Built from the partner's AdditionalOutboundXML in LoadData and reused in SaveData to
        /// produce the replacement XML.
        /// </summary>
        private cyviRix.FrameworkBO.WebServices.RestClients.ElectronicCaseReporting.DTO.eCRCredentials ecrCredentials;
        private ListIntegrationPartner lip;
        private System.ComponentModel.IContainer components;
        private PrmPanel prmPanelECRCredentials;
        private PrmLabel prmLabelBaseURL;
        private PrmLabel prmLabelEndpointURL;
        protected PrmTextBox prmTextBoxEndpointURL;


        public ControlECRCredentials()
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
            var lipFactory = new ListIntegrationPartnerFactory(DataObject.EO.Context);
            // Looks up the single partner whose uid matches the fixed system uid, using the bound
            // object's context.
            lip = lipFactory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerElectronicCaseReportingUid);
            ecrCredentials = new cyviRix.FrameworkBO.WebServices.RestClients.ElectronicCaseReporting.DTO.eCRCredentials(lip.AdditionalOutboundXML);
            // The null-conditional access and the fallback leave the textbox empty when there are
            // no credentials or no URL.
            prmTextBoxEndpointURL.Text = ecrCredentials?.EndpointURL ?? "";
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Whitespace is trimmed from the textbox value before it goes into the XML. The
            // partner's XML is replaced before the base save runs.
            lip.AdditionalOutboundXML = ecrCredentials.XMLString(prmTextBoxEndpointURL.Text.Trim());
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Always reports success and leaves the partner unchanged.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the panel, which was created with this container.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelECRCredentials = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelEndpointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxEndpointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelECRCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxEndpointURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelECRCredentials
            // 
            this.prmPanelECRCredentials.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prmPanelECRCredentials.AutoScroll = true;
            this.prmPanelECRCredentials.Controls.Add(this.prmLabelEndpointURL);
            this.prmPanelECRCredentials.Controls.Add(this.prmTextBoxEndpointURL);
            this.prmPanelECRCredentials.Location = new System.Drawing.Point(0, 28);
            this.prmPanelECRCredentials.Margin = new System.Windows.Forms.Padding(4);
            this.prmPanelECRCredentials.Name = "prmPanelECRCredentials";
            this.prmPanelECRCredentials.Size = new System.Drawing.Size(829, 310);
            this.prmPanelECRCredentials.TabIndex = 3;
            // 
            // prmLabelEndpointURL
            // 
            this.prmLabelEndpointURL.AutoSize = true;
            this.prmLabelEndpointURL.Location = new System.Drawing.Point(5, 73);
            this.prmLabelEndpointURL.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.prmLabelEndpointURL.Name = "prmLabelEndpointURL";
            this.prmLabelEndpointURL.Size = new System.Drawing.Size(96, 17);
            this.prmLabelEndpointURL.TabIndex = 17;
            this.prmLabelEndpointURL.Text = "Endpoint URL";
            this.prmLabelEndpointURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxEndpointURL
            // 
            this.prmTextBoxEndpointURL.Location = new System.Drawing.Point(151, 75);
            this.prmTextBoxEndpointURL.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxEndpointURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxEndpointURL.Name = "prmTextBoxEndpointURL";
            this.prmTextBoxEndpointURL.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prmTextBoxEndpointURL.ReadOnly = true;
            this.prmTextBoxEndpointURL.Size = new System.Drawing.Size(577, 22);
            this.prmTextBoxEndpointURL.TabIndex = 3;
            // 
            // prmLabelBaseURL
            // 
            this.prmLabelBaseURL.Location = new System.Drawing.Point(15, 243);
            this.prmLabelBaseURL.Name = "prmLabelBaseURL";
            this.prmLabelBaseURL.Size = new System.Drawing.Size(100, 20);
            this.prmLabelBaseURL.TabIndex = 18;
            this.prmLabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlECRCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelECRCredentials);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlECRCredentials";
            this.Size = new System.Drawing.Size(833, 306);
            this.prmPanelECRCredentials.ResumeLayout(false);
            this.prmPanelECRCredentials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxEndpointURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }               
    }
}
