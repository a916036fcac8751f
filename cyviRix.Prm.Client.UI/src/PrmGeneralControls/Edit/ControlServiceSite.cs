/*
 * Provides the edit form for a service site record, with bound fields on a General tab plus Tax
 * Rate and Facility Portal tabs. Each field control is tied to a data column through its
 * ColumnName. InitDOControl removes the portal tab when the user has no FACPORT licenses, and the
 * tax tab when practice settings turn tax calculation off. LoadData and TextName_Changed keep the
 * parent form's ControlContext entry "ControlServiceSite_ServiceSiteName" equal to the site's
 * name, either as loaded or as typed.
 */
using System;
using System.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlServiceSite : PrmDOFormEditControl
	{
		private PrmTextBox textEmail2;
		private PrmTextBox textEmail1;
		private PrmLabel labelEmail2;
		private PrmLabel labelEmail1;
		ControlPhone controlPhone4;
		ControlPhone controlPhone3;
		private ControlPhone controlPhone2;
		private PrmLabel labelPhoneType;
		private PrmLabel labelPhone;
		private ControlPhone controlPhonePrimary;
		private PrmTextBox textExternalID;
		private PrmLabel LabelExternalID;
		private ControlAddress controlAddress1;
		private PrmLabel LabelName;
		private PrmTextBox TextName;
		private PrmLabel LabelPrimaryContact;
		private PrmLabel LableSecondaryContact;
		private PrmTextBox TextPrimarContact;
		private PrmTextBox TextSecondaryContact;
		private PrmCheckBox chkInactive;
		private PrmLabel _labelServiceSiteType;
		private FindTextControl findTextControl1;
		private PrmCheckBox _checkBoxInternalSite;
		private PrmLabel _labelAddress;
		private PrmTextBox prmTextBox1;
		private PrmLabel _labelNotes;
		private PrmTextBox TextFormalName;
		private PrmLabel LabelFormalName;
		private FindTextControl _findFinancialCenter;
		private PrmLabel _labelFinancialCenter;
		private PrmLabel lblTypeOfBill;
		private PrmTextBox testTypeOfBill;
        private PrmTabControl prmTabControl1;
        private PrmTabPage tabPageGeneral;
        private PrmTabPage tabPageTaxRate;
        private ControlServiceSiteTaxRate controlServiceSiteTaxRate1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageFacilityPortal;
        private ControlAssignPersonWebServiceSite controlAssignPersonWeb;
        private System.ComponentModel.IContainer components;

		public ControlServiceSite()
		{
			InitializeComponent();
			// This must run after InitializeComponent, which sets PhoneNumberTextBox to null;
			// assigning it earlier would be overwritten.
			controlAddress1.PhoneNumberTextBox = controlPhonePrimary.PhoneNumberTextBox;
            prmTabControl1.SelectedIndex = 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textEmail2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelEmail2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textEmail1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelEmail1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.LabelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.LabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.TextName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.LabelPrimaryContact = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.LableSecondaryContact = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.TextPrimarContact = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.TextSecondaryContact = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelServiceSiteType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._checkBoxInternalSite = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._labelAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.TextFormalName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.LabelFormalName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.testTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhonePrimary = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlAddress1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            this.tabPageTaxRate = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlServiceSiteTaxRate1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlServiceSiteTaxRate();
            this.tabPageFacilityPortal = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlAssignPersonWeb = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAssignPersonWebServiceSite();
			((System.ComponentModel.ISupportInitialize)(this.textEmail2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEmail1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextPrimarContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextSecondaryContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextFormalName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.testTypeOfBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageGeneral)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageTaxRate)).BeginInit();
            this.tabPageTaxRate.SuspendLayout();
            this.tabPageFacilityPortal.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEmail2
            // 
            this.textEmail2.BackColor = System.Drawing.SystemColors.Window;
            this.textEmail2.ColumnName = "Email2";
            this.textEmail2.ControlContextKey = "Email2";
            this.textEmail2.Label = this.labelEmail2;
            this.textEmail2.Location = new System.Drawing.Point(302, 422);
            this.textEmail2.Mask = null;
            this.textEmail2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textEmail2.Name = "textEmail2";
            this.textEmail2.OnEnterValue = null;
            this.textEmail2.Padding = new System.Windows.Forms.Padding(4);
            this.textEmail2.Size = new System.Drawing.Size(208, 22);
            this.textEmail2.TabIndex = 16;
            // 
            // labelEmail2
            // 
            this.labelEmail2.AutoSize = true;
            this.labelEmail2.Location = new System.Drawing.Point(302, 402);
            this.labelEmail2.Name = "labelEmail2";
            this.labelEmail2.Size = new System.Drawing.Size(48, 15);
            this.labelEmail2.TabIndex = 40;
            this.labelEmail2.Text = "Email 2:";
            this.labelEmail2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textEmail1
            // 
            this.textEmail1.BackColor = System.Drawing.SystemColors.Window;
            this.textEmail1.ColumnName = "Email1";
            this.textEmail1.ControlContextKey = "Email1";
            this.textEmail1.Label = this.labelEmail1;
            this.textEmail1.Location = new System.Drawing.Point(22, 422);
            this.textEmail1.Mask = null;
            this.textEmail1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textEmail1.Name = "textEmail1";
            this.textEmail1.Padding = new System.Windows.Forms.Padding(4);
            this.textEmail1.Size = new System.Drawing.Size(208, 22);
            this.textEmail1.TabIndex = 15;
            // 
            // labelEmail1
            // 
            this.labelEmail1.AutoSize = true;
            this.labelEmail1.Location = new System.Drawing.Point(19, 402);
            this.labelEmail1.Name = "labelEmail1";
            this.labelEmail1.Size = new System.Drawing.Size(48, 15);
            this.labelEmail1.TabIndex = 38;
            this.labelEmail1.Text = "Email 1:";
            this.labelEmail1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelPhoneType
            // 
            this.labelPhoneType.AutoSize = true;
            this.labelPhoneType.Location = new System.Drawing.Point(481, 212);
            this.labelPhoneType.Name = "labelPhoneType";
            this.labelPhoneType.Size = new System.Drawing.Size(69, 15);
            this.labelPhoneType.TabIndex = 42;
            this.labelPhoneType.Text = "Phone Type";
            this.labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(331, 212);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(88, 15);
            this.labelPhone.TabIndex = 33;
            this.labelPhone.Text = "Phone Number";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textExternalID
            // 
            this.textExternalID.BackColor = System.Drawing.SystemColors.Window;
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.Location = new System.Drawing.Point(142, 3);
            this.textExternalID.Mask = null;
            this.textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this.textExternalID.Size = new System.Drawing.Size(118, 22);
            this.textExternalID.TabIndex = 1;
            // 
            // LabelExternalID
            // 
            this.LabelExternalID.AutoSize = true;
            this.LabelExternalID.Location = new System.Drawing.Point(3, 3);
            this.LabelExternalID.Name = "LabelExternalID";
            this.LabelExternalID.Size = new System.Drawing.Size(62, 15);
            this.LabelExternalID.TabIndex = 34;
            this.LabelExternalID.Text = "External ID";
            this.LabelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInactive
            // 
            this.chkInactive.Actions = null;
            this.chkInactive.AutoSize = true;
            this.chkInactive.BackColor = System.Drawing.Color.White;
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkInactive.Location = new System.Drawing.Point(400, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(67, 19);
            this.chkInactive.TabIndex = 1;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = false;
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(3, 29);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(39, 15);
            this.LabelName.TabIndex = 38;
            this.LabelName.Text = "Name";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextName
            // 
            this.TextName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TextName.ColumnName = "Name";
            this.TextName.ControlContextKey = "Name";
            this.TextName.Label = this.LabelName;
            this.TextName.Location = new System.Drawing.Point(142, 29);
            this.TextName.Mask = null;
            this.TextName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.TextName.Name = "TextName";
            this.TextName.Padding = new System.Windows.Forms.Padding(4);
            this.TextName.Required = true;
            this.TextName.Size = new System.Drawing.Size(241, 22);
            this.TextName.TabIndex = 2;
            this.TextName.TextBoxChanged += new System.EventHandler(this.TextName_Changed);
            // 
            // LabelPrimaryContact
            // 
            this.LabelPrimaryContact.AutoSize = true;
            this.LabelPrimaryContact.Location = new System.Drawing.Point(3, 133);
            this.LabelPrimaryContact.Name = "LabelPrimaryContact";
            this.LabelPrimaryContact.Size = new System.Drawing.Size(93, 15);
            this.LabelPrimaryContact.TabIndex = 43;
            this.LabelPrimaryContact.Text = "Primary Contact";
            this.LabelPrimaryContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LableSecondaryContact
            // 
            this.LableSecondaryContact.AutoSize = true;
            this.LableSecondaryContact.Location = new System.Drawing.Point(3, 159);
            this.LableSecondaryContact.Name = "LableSecondaryContact";
            this.LableSecondaryContact.Size = new System.Drawing.Size(107, 15);
            this.LableSecondaryContact.TabIndex = 44;
            this.LableSecondaryContact.Text = "Secondary Contact";
            this.LableSecondaryContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextPrimarContact
            // 
            this.TextPrimarContact.BackColor = System.Drawing.SystemColors.Window;
            this.TextPrimarContact.ColumnName = "PrimaryContact";
            this.TextPrimarContact.ControlContextKey = "PrimaryContact";
            this.TextPrimarContact.Label = this.LabelPrimaryContact;
            this.TextPrimarContact.Location = new System.Drawing.Point(142, 133);
            this.TextPrimarContact.Mask = null;
            this.TextPrimarContact.MaximumSize = new System.Drawing.Size(32000, 22);
            this.TextPrimarContact.Name = "TextPrimarContact";
            this.TextPrimarContact.Padding = new System.Windows.Forms.Padding(4);
            this.TextPrimarContact.Size = new System.Drawing.Size(369, 22);
            this.TextPrimarContact.TabIndex = 7;
            // 
            // TextSecondaryContact
            // 
            this.TextSecondaryContact.BackColor = System.Drawing.SystemColors.Window;
            this.TextSecondaryContact.ColumnName = "SecondaryContact";
            this.TextSecondaryContact.ControlContextKey = "SecondaryContact";
            this.TextSecondaryContact.Label = this.LableSecondaryContact;
            this.TextSecondaryContact.Location = new System.Drawing.Point(142, 159);
            this.TextSecondaryContact.Mask = null;
            this.TextSecondaryContact.MaximumSize = new System.Drawing.Size(32000, 22);
            this.TextSecondaryContact.Name = "TextSecondaryContact";
            this.TextSecondaryContact.Padding = new System.Windows.Forms.Padding(4);
            this.TextSecondaryContact.Size = new System.Drawing.Size(369, 22);
            this.TextSecondaryContact.TabIndex = 8;
            // 
            // _labelServiceSiteType
            // 
            this._labelServiceSiteType.AutoSize = true;
            this._labelServiceSiteType.Location = new System.Drawing.Point(3, 55);
            this._labelServiceSiteType.Name = "_labelServiceSiteType";
            this._labelServiceSiteType.Size = new System.Drawing.Size(94, 15);
            this._labelServiceSiteType.TabIndex = 45;
            this._labelServiceSiteType.Text = "Service Site Type";
            this._labelServiceSiteType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
            this.findTextControl1.BackColor = System.Drawing.Color.White;
            this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl1.ColumnName = "ServiceSiteTypeUid";
            this.findTextControl1.ControlContextKey = "ServiceSiteTypeUid";
            this.findTextControl1.FindTableName = "ListServiceSiteType";
            this.findTextControl1.Label = this._labelServiceSiteType;
            this.findTextControl1.Location = new System.Drawing.Point(142, 55);
            this.findTextControl1.Margin = new System.Windows.Forms.Padding(8);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.NameColumnName = "ServiceSiteType.Name";
            this.findTextControl1.Required = true;
            this.findTextControl1.Size = new System.Drawing.Size(241, 23);
            this.findTextControl1.TabIndex = 3;
            this.findTextControl1.ToolTipText = "";
            // 
            // _checkBoxInternalSite
            // 
            this._checkBoxInternalSite.Actions = null;
            this._checkBoxInternalSite.AutoSize = true;
            this._checkBoxInternalSite.BackColor = System.Drawing.Color.White;
            this._checkBoxInternalSite.ColumnName = "InternalSite";
            this._checkBoxInternalSite.ControlContextKey = "InternalSite";
            this._checkBoxInternalSite.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInternalSite.Location = new System.Drawing.Point(400, 44);
            this._checkBoxInternalSite.Name = "_checkBoxInternalSite";
            this._checkBoxInternalSite.Size = new System.Drawing.Size(88, 19);
            this._checkBoxInternalSite.TabIndex = 4;
            this._checkBoxInternalSite.Text = "Internal Site";
            this._checkBoxInternalSite.UseVisualStyleBackColor = false;
            // 
            // _labelAddress
            // 
            this._labelAddress.AutoSize = true;
            this._labelAddress.Location = new System.Drawing.Point(3, 215);
            this._labelAddress.Name = "_labelAddress";
            this._labelAddress.Size = new System.Drawing.Size(49, 15);
            this._labelAddress.TabIndex = 50;
            this._labelAddress.Text = "Address";
            this._labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox1.ColumnName = "Notes";
            this.prmTextBox1.ControlContextKey = "Notes";
            this.prmTextBox1.Label = this._labelNotes;
            this.prmTextBox1.Location = new System.Drawing.Point(8, 475);
            this.prmTextBox1.Mask = null;
            this.prmTextBox1.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBox1.Multiline = true;
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.OnEnterValue = null;
            this.prmTextBox1.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBox1.Size = new System.Drawing.Size(503, 60);
            this.prmTextBox1.TabIndex = 17;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(7, 451);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(38, 15);
            this._labelNotes.TabIndex = 52;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextFormalName
            // 
            this.TextFormalName.BackColor = System.Drawing.SystemColors.Window;
            this.TextFormalName.ColumnName = "FormalName";
            this.TextFormalName.ControlContextKey = "FormalName";
            this.TextFormalName.Label = this.LabelFormalName;
            this.TextFormalName.Location = new System.Drawing.Point(142, 107);
            this.TextFormalName.Mask = null;
            this.TextFormalName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.TextFormalName.Name = "TextFormalName";
            this.TextFormalName.OnEnterValue = null;
            this.TextFormalName.Padding = new System.Windows.Forms.Padding(4);
            this.TextFormalName.Size = new System.Drawing.Size(241, 21);
            this.TextFormalName.TabIndex = 6;
            // 
            // LabelFormalName
            // 
            this.LabelFormalName.AutoSize = true;
            this.LabelFormalName.Location = new System.Drawing.Point(3, 107);
            this.LabelFormalName.Name = "LabelFormalName";
            this.LabelFormalName.Size = new System.Drawing.Size(79, 15);
            this.LabelFormalName.TabIndex = 54;
            this.LabelFormalName.Text = "Formal Name";
            this.LabelFormalName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(142, 81);
            this._findFinancialCenter.Margin = new System.Windows.Forms.Padding(8);
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            this._findFinancialCenter.Size = new System.Drawing.Size(241, 22);
            this._findFinancialCenter.TabIndex = 5;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.AutoSize = true;
            this._labelFinancialCenter.Location = new System.Drawing.Point(3, 81);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(92, 15);
            this._labelFinancialCenter.TabIndex = 56;
            this._labelFinancialCenter.Text = "Financial Center";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypeOfBill
            // 
            this.lblTypeOfBill.AutoSize = true;
            this.lblTypeOfBill.Location = new System.Drawing.Point(3, 185);
            this.lblTypeOfBill.Name = "lblTypeOfBill";
            this.lblTypeOfBill.Size = new System.Drawing.Size(67, 15);
            this.lblTypeOfBill.TabIndex = 58;
            this.lblTypeOfBill.Text = "Type Of Bill";
            this.lblTypeOfBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // testTypeOfBill
            // 
            this.testTypeOfBill.BackColor = System.Drawing.SystemColors.Window;
            this.testTypeOfBill.ColumnName = "TypeOfBill";
            this.testTypeOfBill.ControlContextKey = "TypeOfBill";
            this.testTypeOfBill.Label = this.lblTypeOfBill;
            this.testTypeOfBill.Location = new System.Drawing.Point(142, 185);
            this.testTypeOfBill.Mask = null;
            this.testTypeOfBill.MaximumSize = new System.Drawing.Size(32000, 22);
            this.testTypeOfBill.Name = "testTypeOfBill";
            this.testTypeOfBill.OnEnterValue = null;
            this.testTypeOfBill.Padding = new System.Windows.Forms.Padding(4);
            this.testTypeOfBill.Size = new System.Drawing.Size(65, 22);
            this.testTypeOfBill.TabIndex = 9;
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 0;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(590, 569);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.prmTabControl1.TabIndex = 59;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageGeneral,
            this.tabPageTaxRate,
            this.tabPageFacilityPortal});
            this.prmTabControl1.TextTips = true;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoSize = true;
            this.tabPageGeneral.BackColor = System.Drawing.Color.White;
            this.tabPageGeneral.Controls.Add(this.controlPhonePrimary);
            this.tabPageGeneral.Controls.Add(this.controlPhone2);
            this.tabPageGeneral.Controls.Add(this.controlPhone3);
            this.tabPageGeneral.Controls.Add(this.controlPhone4);
            this.tabPageGeneral.Controls.Add(this.LabelExternalID);
            this.tabPageGeneral.Controls.Add(this._checkBoxInternalSite);
            this.tabPageGeneral.Controls.Add(this.labelPhoneType);
            this.tabPageGeneral.Controls.Add(this._labelNotes);
            this.tabPageGeneral.Controls.Add(this.lblTypeOfBill);
            this.tabPageGeneral.Controls.Add(this.labelEmail2);
            this.tabPageGeneral.Controls.Add(this.testTypeOfBill);
            this.tabPageGeneral.Controls.Add(this.textEmail2);
            this.tabPageGeneral.Controls.Add(this._findFinancialCenter);
            this.tabPageGeneral.Controls.Add(this.labelEmail1);
            this.tabPageGeneral.Controls.Add(this._labelFinancialCenter);
            this.tabPageGeneral.Controls.Add(this.textEmail1);
            this.tabPageGeneral.Controls.Add(this.LabelFormalName);
            this.tabPageGeneral.Controls.Add(this.TextFormalName);
            this.tabPageGeneral.Controls.Add(this.labelPhone);
            this.tabPageGeneral.Controls.Add(this.prmTextBox1);
            this.tabPageGeneral.Controls.Add(this._labelAddress);
            this.tabPageGeneral.Controls.Add(this.textExternalID);
            this.tabPageGeneral.Controls.Add(this.chkInactive);
            this.tabPageGeneral.Controls.Add(this.findTextControl1);
            this.tabPageGeneral.Controls.Add(this._labelServiceSiteType);
            this.tabPageGeneral.Controls.Add(this.LabelName);
            this.tabPageGeneral.Controls.Add(this.TextSecondaryContact);
            this.tabPageGeneral.Controls.Add(this.TextName);
            this.tabPageGeneral.Controls.Add(this.TextPrimarContact);
            this.tabPageGeneral.Controls.Add(this.LabelPrimaryContact);
            this.tabPageGeneral.Controls.Add(this.LableSecondaryContact);
            this.tabPageGeneral.Controls.Add(this.controlAddress1);
            this.tabPageGeneral.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Location = new System.Drawing.Point(1, 24);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Size = new System.Drawing.Size(588, 544);
            this.tabPageGeneral.TabIndex = 4;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.Title = "General";
            this.tabPageGeneral.ToolTip = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = false;
            // 
            // controlPhone2
            // 
            this.controlPhone2.BackColor = System.Drawing.Color.White;
            this.controlPhone2.ColumnName = "Phone2";
            this.controlPhone2.ControlContextKey = "Phone2";
            this.controlPhone2.Location = new System.Drawing.Point(326, 262);
            this.controlPhone2.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone2.Name = "controlPhone2";
            this.controlPhone2.NeverShowInkButton = false;
            this.controlPhone2.RequireBothPhoneTextAndType = true;
            this.controlPhone2.Required = false;
            this.controlPhone2.Size = new System.Drawing.Size(227, 25);
            this.controlPhone2.TabIndex = 12;
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.BackColor = System.Drawing.Color.White;
            this.controlPhonePrimary.ColumnName = "Phone1";
            this.controlPhonePrimary.ControlContextKey = "Phone1";
            this.controlPhonePrimary.Location = new System.Drawing.Point(326, 234);
            this.controlPhonePrimary.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhonePrimary.Name = "controlPhonePrimary";
            this.controlPhonePrimary.NeverShowInkButton = false;
            this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
            this.controlPhonePrimary.Required = false;
            this.controlPhonePrimary.Size = new System.Drawing.Size(227, 25);
            this.controlPhonePrimary.TabIndex = 11;
            // 
            // controlPhone3
            // 
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone3";
            this.controlPhone3.ControlContextKey = "Phone3";
            this.controlPhone3.Location = new System.Drawing.Point(326, 290);
            this.controlPhone3.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.Size = new System.Drawing.Size(227, 25);
            this.controlPhone3.TabIndex = 13;
            // 
            // controlPhone4
            // 
            this.controlPhone4.BackColor = System.Drawing.Color.White;
            this.controlPhone4.ColumnName = "Phone4";
            this.controlPhone4.ControlContextKey = "Phone4";
            this.controlPhone4.Location = new System.Drawing.Point(326, 320);
            this.controlPhone4.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone4.Name = "controlPhone4";
            this.controlPhone4.NeverShowInkButton = false;
            this.controlPhone4.RequireBothPhoneTextAndType = true;
            this.controlPhone4.Required = false;
            this.controlPhone4.Size = new System.Drawing.Size(227, 25);
            this.controlPhone4.TabIndex = 14;
            // 
            // controlAddress1
            // 
            this.controlAddress1.BackColor = System.Drawing.Color.White;
            this.controlAddress1.ColumnName = "Address";
            this.controlAddress1.ControlContextKey = "Address";
            this.controlAddress1.Location = new System.Drawing.Point(9, 235);
            this.controlAddress1.Name = "controlAddress1";
            this.controlAddress1.PhoneNumberTextBox = null;
            this.controlAddress1.Required = false;
            this.controlAddress1.Size = new System.Drawing.Size(303, 157);
            this.controlAddress1.TabIndex = 10;
            // 
            // tabPageTaxRate
            // 
            this.tabPageTaxRate.BackColor = System.Drawing.Color.White;
            this.tabPageTaxRate.Controls.Add(this.controlServiceSiteTaxRate1);
            this.tabPageTaxRate.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.Location = new System.Drawing.Point(1, 24);
            this.tabPageTaxRate.Name = "tabPageTaxRate";
            this.tabPageTaxRate.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.Selected = false;
            this.tabPageTaxRate.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageTaxRate.Size = new System.Drawing.Size(588, 544);
            this.tabPageTaxRate.TabIndex = 5;
            this.tabPageTaxRate.Text = "Tax Rate";
            this.tabPageTaxRate.Title = "Tax Rate";
            this.tabPageTaxRate.ToolTip = "Tax Rate";
            this.tabPageTaxRate.UseVisualStyleBackColor = false;
            // 
            // controlServiceSiteTaxRate1
            // 
            this.controlServiceSiteTaxRate1.BackColor = System.Drawing.Color.White;
            this.controlServiceSiteTaxRate1.Location = new System.Drawing.Point(19, 7);
            this.controlServiceSiteTaxRate1.Margin = new System.Windows.Forms.Padding(4);
            this.controlServiceSiteTaxRate1.Name = "controlServiceSiteTaxRate1";
            this.controlServiceSiteTaxRate1.Size = new System.Drawing.Size(486, 260);
            this.controlServiceSiteTaxRate1.TabIndex = 0;
            // 
            // tabPageFacilityPortal
            // 
            this.tabPageFacilityPortal.Controls.Add(this.controlAssignPersonWeb);
            this.tabPageFacilityPortal.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.Location = new System.Drawing.Point(1, 24);
            this.tabPageFacilityPortal.Name = "tabPageFacilityPortal";
            this.tabPageFacilityPortal.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.Selected = false;
            this.tabPageFacilityPortal.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageFacilityPortal.Size = new System.Drawing.Size(588, 544);
            this.tabPageFacilityPortal.TabIndex = 6;
            this.tabPageFacilityPortal.Title = "Facility Portal Access";
            this.tabPageFacilityPortal.ToolTip = "Facility Portal Access";
            // 
            // controlAssignPersonWeb
            // 
            this.controlAssignPersonWeb.BackColor = System.Drawing.Color.White;
            this.controlAssignPersonWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlAssignPersonWeb.Location = new System.Drawing.Point(0, 0);
            this.controlAssignPersonWeb.Margin = new System.Windows.Forms.Padding(4);
            this.controlAssignPersonWeb.Name = "controlAssignPersonWeb";
            this.controlAssignPersonWeb.Size = new System.Drawing.Size(588, 544);
            this.controlAssignPersonWeb.TabIndex = 1;
            // 
            // ControlServiceSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTabControl1);
            this.Name = "ControlServiceSite";
            this.Size = new System.Drawing.Size(590, 569);
            ((System.ComponentModel.ISupportInitialize)(this.textEmail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextPrimarContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSecondaryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextFormalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testTypeOfBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            this.prmTabControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageGeneral)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageTaxRate)).EndInit();
            this.tabPageTaxRate.ResumeLayout(false);
            this.tabPageFacilityPortal.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the required Name box, bound to the "Name" column.
		/// </summary>
		public override PrmTextBox NameTextBox {
			get { return TextName; }
		}

		/// <summary>
		/// This form has no user-defined check box, so callers get null.
		/// </summary>
		public override PrmCheckBox UserDefinedCheckBox {
			get { return null; }
		}

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

           // should hide the portal tab if license does not exist
           if(PrmApplication.ApplicationContext.CurrentUser.GetLicenseCount("FACPORT") == 0)
           {
               // The page is removed from the tab control before it is disposed; disposing it also
               // takes down controlAssignPersonWeb, which is its child.
               this.prmTabControl1.TabPages.Remove(this.tabPageFacilityPortal);
               this.tabPageFacilityPortal.Dispose();             
           }

            // Settings are read from the data object's context, so the tax tab depends on that
            // context's practice.
            PracticeSettings settings =
                PracticeSettings.GetPracticeSettings(dataObjectParm.Context, true);

            if (!settings.CalculateTax)
            {
                // The tax rate page is dropped whenever CalculateTax is false.
                this.prmTabControl1.TabPages.Remove(this.tabPageTaxRate);
                this.tabPageTaxRate.Dispose();        
            }            
        }

        public override void LoadData()
        {

            ListServiceSite dataObject = (ListServiceSite)this.DataObject.GO;
            if (dataObject != null)
            {
                // Any earlier value is cleared first, so the key never keeps a name from a
                // previously loaded site.
                if (ParentDOForm.ControlContext.Contains("ControlServiceSite_ServiceSiteName"))
                {
                    ParentDOForm.ControlContext.Remove("ControlServiceSite_ServiceSiteName");
                }
                // A newly added row publishes no name here; the key is filled only once the user
                // types into TextName.
                if (dataObject.RowState != DataRowState.Added)
                {
                    ParentDOForm.ControlContext.Add(
                        "ControlServiceSite_ServiceSiteName", dataObject.Name);
                }
            }
            // The context entry is set before the base load runs.
            base.LoadData();
        }

        private void TextName_Changed(object sender, EventArgs e)
        {
            // This runs on every TextBoxChanged, replacing the stored value with the current,
            // unsaved text. Typing "Main" leaves "Main" under the key.
            if (this.ParentDOForm.ControlContext.Contains("ControlServiceSite_ServiceSiteName"))
            {
                this.ParentDOForm.ControlContext.Remove("ControlServiceSite_ServiceSiteName");
            }
            this.ParentDOForm.ControlContext.Add("ControlServiceSite_ServiceSiteName", this.TextName.Text);
        }

        public override bool OKButtonInitEnabled
        {
            get
            {
                // OK is enabled from the start and does not wait for an edit.
                return true;
            }
        }
    }
}
