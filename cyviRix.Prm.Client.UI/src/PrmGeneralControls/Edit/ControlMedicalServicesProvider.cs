/*
 * Edits a medical services provider record in two tabs: Demographics, with a type lookup, External
 * ID, Notes and an embedded corporation panel, and Direct Message, with a grid of direct
 * addresses. InitializeComponent builds and lays out the controls and gives each data field its
 * column through ColumnName and ControlContextKey. LoadData reads the provider from DataObject,
 * resets the tab, runs the base load, and then tags and fills the address grid. InitDOControl and
 * SaveData only hand off to the base class.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using Neo;

using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMail;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail;


using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Summary description for ControlMedicalServicesProvider.
    /// </summary>
    public class ControlMedicalServicesProvider : PrmDOUserControl
    {
        #region Container
        /// <summary>
        /// Owns the direct mail group box, which receives this container in its constructor, and is
        /// disposed with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region controls
        private FindTextControl _findTextMedicalServicesType;
        private PrmLabel _labelMedicalServicesType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControl;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageDemographics;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageDirectMail;
        private PrmGroupBox prmGroupBoxDirectMail;
        private PrmUserControlSpread prmUserControlSpreadDirectMail;
        #endregion

        #region Constructor
        public ControlMedicalServicesProvider()
        {
            // Only builds the controls; the grid gets its rows later, in LoadData.
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Created in InitializeComponent with HideExternalID set, because this panel shows its own
        /// External ID field.
        /// </summary>
        private ControlCorporation controlCorporation;

        #region DOControl
        #region Clean up
        protected override void Dispose(bool disposing)
        {
            // The container is created only in InitializeComponent, so it can be null if that
            // never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// The panel's own ControlContextKey is "Corporation", the same key given to
        /// controlCorporation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._findTextMedicalServicesType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelMedicalServicesType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlCorporation = new ControlCorporation();
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageDemographics = new Crownwood.DotNetMagic.Controls.TabPage();
            this.tabPageDirectMail = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmUserControlSpreadDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMedicalServicesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageDemographics.SuspendLayout();
            this.tabPageDirectMail.SuspendLayout();
            this.prmGroupBoxDirectMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // _findTextMedicalServicesType
            // 
            this._findTextMedicalServicesType.BackColor = System.Drawing.Color.White;
            this._findTextMedicalServicesType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextMedicalServicesType.ColumnName = "MedicalServicesTypeUid";
            this._findTextMedicalServicesType.ControlContextKey = "MedicalServicesTypeUid";
            this._findTextMedicalServicesType.DisplayOrderColumn = null;
            this._findTextMedicalServicesType.FindTableName = "ListMedicalServicesType";
            this._findTextMedicalServicesType.Label = this._labelMedicalServicesType;
            this._findTextMedicalServicesType.Location = new System.Drawing.Point(154, 12);
            this._findTextMedicalServicesType.Name = "_findTextMedicalServicesType";
            this._findTextMedicalServicesType.Size = new System.Drawing.Size(386, 22);
            this._findTextMedicalServicesType.TabIndex = 16;
            this._findTextMedicalServicesType.ToolTipText = "";
            // 
            // _labelMedicalServicesType
            // 
            this._labelMedicalServicesType.AutoSize = true;
            this._labelMedicalServicesType.Location = new System.Drawing.Point(22, 12);
            this._labelMedicalServicesType.Name = "_labelMedicalServicesType";
            this._labelMedicalServicesType.Size = new System.Drawing.Size(115, 13);
            this._labelMedicalServicesType.TabIndex = 15;
            this._labelMedicalServicesType.Text = "Medical Services Type";
            this._labelMedicalServicesType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textExternalID
            // 
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.Location = new System.Drawing.Point(154, 40);
            this.textExternalID.Mask = null;
            this.textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.OnEnterValue = null;
            this.textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this.textExternalID.Size = new System.Drawing.Size(216, 22);
            this.textExternalID.TabIndex = 35;
            // 
            // LabelExternalID
            // 
            this.LabelExternalID.AutoSize = true;
            this.LabelExternalID.Location = new System.Drawing.Point(22, 44);
            this.LabelExternalID.Name = "LabelExternalID";
            this.LabelExternalID.Size = new System.Drawing.Size(59, 13);
            this.LabelExternalID.TabIndex = 36;
            this.LabelExternalID.Text = "External ID";
            this.LabelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNotes
            // 
            this.prmTextBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNotes.ColumnName = "Notes";
            this.prmTextBoxNotes.ControlContextKey = "Notes";
            this.prmTextBoxNotes.Location = new System.Drawing.Point(83, 414);
            this.prmTextBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxNotes.Multiline = true;
            this.prmTextBoxNotes.Name = "prmTextBoxNotes";
            this.prmTextBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxNotes.Size = new System.Drawing.Size(685, 84);
            this.prmTextBoxNotes.TabIndex = 12;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(21, 416);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(35, 13);
            this.prmLabel1.TabIndex = 11;
            this.prmLabel1.Text = "Notes";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlCorporation
            // 
            this.controlCorporation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCorporation.BackColor = System.Drawing.Color.White;
            this.controlCorporation.ColumnName = "Corporation";
            this.controlCorporation.ControlContextKey = "Corporation";
            this.controlCorporation.HideExternalID = true;
            this.controlCorporation.Location = new System.Drawing.Point(14, 37);
            this.controlCorporation.Name = "controlCorporation";
            this.controlCorporation.Size = new System.Drawing.Size(762, 368);
            this.controlCorporation.TabIndex = 10;
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiBox;
            this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(788, 539);
            this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.tabControl.TabIndex = 37;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageDemographics,
            this.tabPageDirectMail});
            this.tabControl.TextTips = true;
            // 
            // tabPageDemographics
            // 
            this.tabPageDemographics.BackColor = System.Drawing.Color.White;
            this.tabPageDemographics.Controls.Add(this._labelMedicalServicesType);
            this.tabPageDemographics.Controls.Add(this.prmLabel1);
            this.tabPageDemographics.Controls.Add(this.textExternalID);
            this.tabPageDemographics.Controls.Add(this.prmTextBoxNotes);
            this.tabPageDemographics.Controls.Add(this._findTextMedicalServicesType);
            this.tabPageDemographics.Controls.Add(this.LabelExternalID);
            this.tabPageDemographics.Controls.Add(this.controlCorporation);
            this.tabPageDemographics.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.Location = new System.Drawing.Point(1, 24);
            this.tabPageDemographics.Name = "tabPageDemographics";
            this.tabPageDemographics.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageDemographics.Size = new System.Drawing.Size(786, 514);
            this.tabPageDemographics.TabIndex = 4;
            this.tabPageDemographics.Title = "Demographics";
            this.tabPageDemographics.ToolTip = "Demographics";
            // 
            // tabPageDirectMail
            // 
            this.tabPageDirectMail.BackColor = System.Drawing.Color.White;
            this.tabPageDirectMail.Controls.Add(this.prmGroupBoxDirectMail);
            this.tabPageDirectMail.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Location = new System.Drawing.Point(1, 24);
            this.tabPageDirectMail.Name = "tabPageDirectMail";
            this.tabPageDirectMail.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Selected = false;
            this.tabPageDirectMail.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Size = new System.Drawing.Size(786, 514);
            this.tabPageDirectMail.TabIndex = 5;
            this.tabPageDirectMail.Title = "Direct Message";
            this.tabPageDirectMail.ToolTip = "Direct Message";
            // 
            // prmGroupBoxDirectMail
            // 
            this.prmGroupBoxDirectMail.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxDirectMail.Controls.Add(this.prmUserControlSpreadDirectMail);
            this.prmGroupBoxDirectMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmGroupBoxDirectMail.Location = new System.Drawing.Point(0, 0);
            this.prmGroupBoxDirectMail.Name = "prmGroupBoxDirectMail";
            this.prmGroupBoxDirectMail.Size = new System.Drawing.Size(786, 514);
            this.prmGroupBoxDirectMail.TabIndex = 3;
            this.prmGroupBoxDirectMail.TabStop = false;
            this.prmGroupBoxDirectMail.Text = "Direct Addresses";
            // 
            // prmUserControlSpreadDirectMail
            // 
            this.prmUserControlSpreadDirectMail.AutoScroll = true;
            this.prmUserControlSpreadDirectMail.BackColor = System.Drawing.Color.White;
            this.prmUserControlSpreadDirectMail.DisplayOrderColumnName = null;
            this.prmUserControlSpreadDirectMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmUserControlSpreadDirectMail.EnableDelete = true;
            this.prmUserControlSpreadDirectMail.EnableNew = true;
            this.prmUserControlSpreadDirectMail.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.DirectMailUser);
            this.prmUserControlSpreadDirectMail.Location = new System.Drawing.Point(3, 16);
            this.prmUserControlSpreadDirectMail.Name = "prmUserControlSpreadDirectMail";
            this.prmUserControlSpreadDirectMail.Size = new System.Drawing.Size(780, 495);
            this.prmUserControlSpreadDirectMail.TabIndex = 1;
            this.prmUserControlSpreadDirectMail.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectMailUserEdit" +
                "";
            this.prmUserControlSpreadDirectMail.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectMailUserEdit);
            this.prmUserControlSpreadDirectMail.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpreadDirectMail.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // ControlMedicalServicesProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlContextKey = "Corporation";
            this.Controls.Add(this.tabControl);
            this.Name = "ControlMedicalServicesProvider";
            this.Size = new System.Drawing.Size(788, 539);
            ((System.ComponentModel.ISupportInitialize)(this._findTextMedicalServicesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageDemographics.ResumeLayout(false);
            this.tabPageDemographics.PerformLayout();
            this.tabPageDirectMail.ResumeLayout(false);
            this.prmGroupBoxDirectMail.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Adds nothing to the base setup.
            base.InitDOControl(dataObjectParm);
        }

        public override void LoadData()
        {
            // DataObject.GO must be a MedicalServicesProvider; any other type makes the cast null
            // and the next line throws.
            cyviRix.Prm.BusinessObject.MedicalServicesProvider _medicalServicesProvider = DataObject.GO as cyviRix.Prm.BusinessObject.MedicalServicesProvider;
            // Direct addresses are looked up by the provider's CorporationUid.
            Guid _medicalServicesProviderUid = _medicalServicesProvider.CorporationUid;
            ObjectContext _objectContext = _medicalServicesProvider.Context;
            // Each record opens on the Demographics tab, whichever tab was showing before.
            this.tabControl.SelectedIndex = 0;

            // Runs after the tab reset and before the address grid is tagged and filled.
            base.LoadData();
            // IsUser false marks these addresses as belonging to a provider rather than a user.
            DirectMailUserIdentifier _directMailUserIdentifier = new DirectMailUserIdentifier
            {
                IsUser = false,
                MedicalServicesProviderUid = _medicalServicesProviderUid
            };
            // For example, a provider with CorporationUid X gives the grid the identifier IsUser
            // false with MedicalServicesProviderUid X. The Tag is set before the list is assigned,
            // so the identifier is already in place when the grid receives its rows.
            prmUserControlSpreadDirectMail.Tag = _directMailUserIdentifier;

            // The list is replaced on every load and comes from the provider's own ObjectContext,
            // so addresses and record share one context.
            prmUserControlSpreadDirectMail.EntityObjectList =
                DirectMailUserRepository.GetAllToAddressesForMedicalServicesProvider(_objectContext, _medicalServicesProviderUid);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Passes bBypassRequiredCheck through unchanged and returns the base result.
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion
    }
}
