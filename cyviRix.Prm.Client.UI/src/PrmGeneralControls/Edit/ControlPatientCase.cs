/*
 * Edits one patient case through four tabs: case details, authorizations, billing defaults and
 * related providers. InitDOControl must run before LoadData. It caches the PatientCase entity, the
 * referring-provider baseline, the RequiredFields product parameter and the PatientCase find
 * table, and it hooks the entity's column-change handler. LoadData scopes the lookups, loads the
 * bound controls, reads the extra provider defaults from the case's BillingDefaults XML, locks a
 * closed case and marks the configured required fields. SaveData pushes a changed referring
 * provider to the superbills, runs the base save, checks the required finds and writes the
 * provider defaults back as XML. The event handlers keep the case type phase and the visit counts
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Data.OleDb;
using Microsoft.Win32;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Threading;
using System.Security;
using System.Net;
using System.Net.Mail;
using System.Deployment.Application;

using Neo;
using FarPoint.Win.Spread;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <remarks> 
    /// This module is used to view/edit Case.
    /// It corresponds to the PatientCase DataObject
    /// </remarks>
    public class ControlPatientCase : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
    {
        #region - Controls -

        protected PrmCheckBox chkInactive;
        private PrmLabel lblCaseType;
        private FindTextControl findCaseType;
        private PrmTextBox txtComment;
        private PrmLabel lblComment;
        private PrmTextBox txtName;
        private PrmLabel lblAccount;
        private PrmLabel lblName;
        private FindDateBox findStartDate;
        private PrmLabel lblStartDate;
        private PrmLabel lblEndDate;
        private FindTextControl findAccount;
        private PrmLabel labelPatientFullName;
        private PrmLabel labelPatient;
        private PrmLabel lblCaseTypePhase;
        private FindTextControl findCaseTypePhase;
        private PrmTextBox txtEndDate;
        private PrmLabel lblProvider;
        private PrmLabel lblReferringProvider;
        private FindTextControl findProvider;
        private FindTextControl findReferringProvider;
        private FindDateBox findReferringDate;
        private PrmLabel lblReferringDate;
        private PrmTabControl prmTabControl1;
        private PrmTabPage tabPageCase;
        private PrmGroupBox prmGroupBox1;
        private PrmLabel lblRemainingVisitsData;
        private PrmLabel lblRemainingVisits;
        private PrmNumericUpDown prmNumericUpDownAuthVisits;
        private PrmLabel lblAuthVisits;
        private FindDateBox findDateBoxVisitsExpire;
        private PrmLabel lblVisitsExpire;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageAuthorization;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageBillingDefaults;
        private ControlCaseBillingDefaults controlCaseBillingDefaults1;
        private ControlCaseAuthorization controlCaseAuthorization1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageRelatedProviders;
        protected FindTextControl findOrderingProvider;
        protected PrmLabel labelOrderingProvider;
        protected PrmLabel labelOperatingProvider;
        protected FindTextControl findOperatingProvider;
        protected PrmLabel labelSupervisingProvider;
        protected FindTextControl findSupervisingProvider;
        protected PrmLabel labelAttendingProvider;
        protected FindTextControl findAttendingProvider;
        private PrmLabel prmLabelTypeOfBill;
        private PrmTextBox prmTextBoxTypeOfBill;
        private PrmGroupBox _grpbxCaseSummary;
        private PrmTextBox txtSummary;
        private System.ComponentModel.IContainer components;

        #endregion

        #region - Private Fields -

        /// <summary>
        /// The case entity being edited, cast from the data object in InitDOControl. Most members
        /// use it without a null check, so they depend on InitDOControl having run first.
        /// </summary>
        private PatientCase _patientcase;
        /// <summary>
        /// Caption of the warning box shown when a closed case is loaded.
        /// </summary>
        private const string CASE_CAP = "Modify Case";
        /// <summary>
        /// Text of the warning box shown when a closed case is loaded.
        /// </summary>
        private const string CASE_NOMODIFY = "Cannot modify a closed case!";
        /// <summary>
        /// The product parameter named RequiredFields, or null when none exists. Its XMLValue
        /// lists, per form, the controls that must be filled.
        /// </summary>
        private ListProductParameter listproductParam;
        /// <summary>
        /// The find table whose Id is PatientCase. The string form of its FindTableUid selects
        /// which Forms node of the RequiredFields XML applies to this control.
        /// </summary>
        private ListFindTable pcFindTable;
        /// <summary>
        /// Guid.Empty until InitDOControl copies the case's referring provider into it.
        /// </summary>
        private Guid _initialReferringProviderUid = Guid.Empty;
        /// <summary>
        /// Backing value for ShowCaseAuthorization, which starts as true.
        /// </summary>
        private bool _showCaseAuthTab = true;
        /// <summary>
        /// Holds the controls the RequiredFields configuration marks as required for this form.
        /// RequiredFieldsNotSet checks it on each save.
        /// </summary>
        private List<Control> requiredFields = new List<Control>();

        #endregion

        #region - Constructors/Destructors -

        /// <summary>
        /// InitializeComponent builds the controls and wires their events. The designer leaves
        /// SelectedIndex at 3, the Related Providers page, so the case tab is selected explicitly
        /// afterwards.
        /// </summary>
        public ControlPatientCase()
        {
            InitializeComponent();
            // Select the case tab
            prmTabControl1.SelectTab(tabPageCase);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, never from a finalizer.
        /// The base class disposes in either case.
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

        #endregion 

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. ColumnName and ControlContextKey name the PatientCase column that each
        /// bound control reads and writes through the base class. Each find control looks up values
        /// in FindTableName and shows NameColumnName. The four related-provider finds, txtEndDate
        /// and the type-of-bill box have no ColumnName, so the code below fills them and, except
        /// for the end date, saves them by hand. The handlers for case type, start date, the tab
        /// control and authorized visits are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblCaseType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findCaseType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.txtComment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblComment = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findStartDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblStartDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAccount = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPatientFullName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblCaseTypePhase = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findCaseTypePhase = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.txtEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findReferringDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblReferringDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageCase = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._grpbxCaseSummary = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.txtSummary = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findDateBoxVisitsExpire = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblVisitsExpire = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblRemainingVisitsData = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblRemainingVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownAuthVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblAuthVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageAuthorization = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlCaseAuthorization1 = new ControlCaseAuthorization();
            this.tabPageBillingDefaults = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlCaseBillingDefaults1 = new ControlCaseBillingDefaults();
            this.tabPageRelatedProviders = new Crownwood.DotNetMagic.Controls.TabPage();
            this.findOrderingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelOrderingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelOperatingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findOperatingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelSupervisingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSupervisingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAttendingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAttendingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findCaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCaseTypePhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReferringProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageCase)).BeginInit();
            this.tabPageCase.SuspendLayout();
            this._grpbxCaseSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTypeOfBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownAuthVisits)).BeginInit();
            this.tabPageAuthorization.SuspendLayout();
            this.tabPageBillingDefaults.SuspendLayout();
            this.tabPageRelatedProviders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOrderingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOperatingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSupervisingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttendingProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInactive
            // 
            this.chkInactive.Actions = null;
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkInactive.Location = new System.Drawing.Point(13, 436);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.SaveWhenModified = true;
            this.chkInactive.Size = new System.Drawing.Size(64, 20);
            this.chkInactive.TabIndex = 90;
            this.chkInactive.Text = "Inactive";
            // 
            // lblCaseType
            // 
            this.lblCaseType.Location = new System.Drawing.Point(10, 76);
            this.lblCaseType.Name = "lblCaseType";
            this.lblCaseType.Size = new System.Drawing.Size(76, 16);
            this.lblCaseType.TabIndex = 40;
            this.lblCaseType.Text = "Case Type";
            this.lblCaseType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCaseType
            // 
            this.findCaseType.BackColor = System.Drawing.Color.White;
            this.findCaseType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCaseType.ColumnName = "CaseTypeUid";
            this.findCaseType.ControlContextKey = "CaseTypeUid";
            this.findCaseType.FindTableName = "ListCaseType";
            this.findCaseType.Label = this.lblCaseType;
            this.findCaseType.Location = new System.Drawing.Point(145, 71);
            this.findCaseType.Margin = new System.Windows.Forms.Padding(20);
            this.findCaseType.Modified = true;
            this.findCaseType.Name = "findCaseType";
            this.findCaseType.NameColumnName = "CaseType.Name";
            this.findCaseType.Required = true;
            this.findCaseType.SaveWhenModified = true;
            this.findCaseType.Size = new System.Drawing.Size(336, 24);
            this.findCaseType.TabIndex = 37;
            this.findCaseType.ToolTipText = "";
            this.findCaseType.SelectionChanged += new System.EventHandler(this.findCaseType_SelectionChanged);
            // 
            // txtComment
            // 
            this.txtComment.AutoScroll = true;
            this.txtComment.ColumnName = "Notes";
            this.txtComment.ControlContextKey = "Notes";
            this.txtComment.Label = this.lblComment;
            this.txtComment.Location = new System.Drawing.Point(145, 375);
            this.txtComment.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Padding = new System.Windows.Forms.Padding(4);
            this.txtComment.SaveWhenModified = true;
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComment.Size = new System.Drawing.Size(336, 58);
            this.txtComment.TabIndex = 80;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(10, 375);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(56, 16);
            this.lblComment.TabIndex = 39;
            this.lblComment.Text = "Notes";
            this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Label = this.lblName;
            this.txtName.Location = new System.Drawing.Point(145, 44);
            this.txtName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(4);
            this.txtName.Required = true;
            this.txtName.SaveWhenModified = true;
            this.txtName.Size = new System.Drawing.Size(336, 22);
            this.txtName.TabIndex = 35;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(76, 16);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "Case Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(10, 104);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(64, 16);
            this.lblAccount.TabIndex = 43;
            this.lblAccount.Text = "Account";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findStartDate
            // 
            this.findStartDate.BackColor = System.Drawing.SystemColors.Control;
            this.findStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStartDate.ColumnName = "StartDate";
            this.findStartDate.ControlContextKey = "StartDate";
            this.findStartDate.Location = new System.Drawing.Point(145, 125);
            this.findStartDate.Margin = new System.Windows.Forms.Padding(8);
            this.findStartDate.Name = "findStartDate";
            this.findStartDate.SaveWhenModified = true;
            this.findStartDate.Size = new System.Drawing.Size(180, 24);
            this.findStartDate.TabIndex = 54;
            this.findStartDate.SelectionChanged += new System.EventHandler(this.findStartDate_SelectionChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(10, 131);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(76, 16);
            this.lblStartDate.TabIndex = 45;
            this.lblStartDate.Text = "Start Date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(10, 158);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(64, 16);
            this.lblEndDate.TabIndex = 47;
            this.lblEndDate.Text = "End Date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAccount
            // 
            this.findAccount.BackColor = System.Drawing.Color.White;
            this.findAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAccount.ColumnName = "AccountUid";
            this.findAccount.ControlContextKey = "AccountUid";
            this.findAccount.FindTableName = "Account";
            this.findAccount.Label = this.lblAccount;
            this.findAccount.Location = new System.Drawing.Point(145, 98);
            this.findAccount.Margin = new System.Windows.Forms.Padding(20);
            this.findAccount.Modified = true;
            this.findAccount.Name = "findAccount";
            this.findAccount.NameColumnName = "Account.Name";
            this.findAccount.SaveWhenModified = true;
            this.findAccount.Size = new System.Drawing.Size(336, 24);
            this.findAccount.TabIndex = 49;
            this.findAccount.ToolTipText = "";
            // 
            // labelPatientFullName
            // 
            this.labelPatientFullName.ColumnName = "Patient.Person.Name";
            this.labelPatientFullName.Location = new System.Drawing.Point(145, 17);
            this.labelPatientFullName.Name = "labelPatientFullName";
            this.labelPatientFullName.Size = new System.Drawing.Size(336, 23);
            this.labelPatientFullName.TabIndex = 51;
            this.labelPatientFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPatient
            // 
            this.labelPatient.Location = new System.Drawing.Point(10, 17);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(48, 23);
            this.labelPatient.TabIndex = 50;
            this.labelPatient.Text = "Patient";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCaseTypePhase
            // 
            this.lblCaseTypePhase.Location = new System.Drawing.Point(10, 182);
            this.lblCaseTypePhase.Name = "lblCaseTypePhase";
            this.lblCaseTypePhase.Size = new System.Drawing.Size(107, 24);
            this.lblCaseTypePhase.TabIndex = 54;
            this.lblCaseTypePhase.Text = "Case Type Phase";
            this.lblCaseTypePhase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCaseTypePhase
            // 
            this.findCaseTypePhase.BackColor = System.Drawing.Color.White;
            this.findCaseTypePhase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCaseTypePhase.ColumnName = "CaseTypePhaseUid";
            this.findCaseTypePhase.ControlContextKey = "CaseTypePhaseUid";
            this.findCaseTypePhase.FindTableName = "ViewCaseTypePhaseNoModify";
            this.findCaseTypePhase.Label = this.lblCaseTypePhase;
            this.findCaseTypePhase.Location = new System.Drawing.Point(145, 179);
            this.findCaseTypePhase.Margin = new System.Windows.Forms.Padding(20);
            this.findCaseTypePhase.Modified = true;
            this.findCaseTypePhase.Name = "findCaseTypePhase";
            this.findCaseTypePhase.NameColumnName = "CaseTypePhase.Name";
            this.findCaseTypePhase.SaveWhenModified = true;
            this.findCaseTypePhase.Size = new System.Drawing.Size(336, 24);
            this.findCaseTypePhase.TabIndex = 57;
            this.findCaseTypePhase.ToolTipText = "";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Cursor = System.Windows.Forms.Cursors.No;
            this.txtEndDate.Enabled = false;
            this.txtEndDate.Label = this.lblEndDate;
            this.txtEndDate.Location = new System.Drawing.Point(145, 152);
            this.txtEndDate.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Padding = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Size = new System.Drawing.Size(180, 22);
            this.txtEndDate.TabIndex = 55;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(10, 213);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(46, 13);
            this.lblProvider.TabIndex = 81;
            this.lblProvider.Text = "Provider";
            this.lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReferringProvider
            // 
            this.lblReferringProvider.AutoSize = true;
            this.lblReferringProvider.Location = new System.Drawing.Point(10, 239);
            this.lblReferringProvider.Name = "lblReferringProvider";
            this.lblReferringProvider.Size = new System.Drawing.Size(92, 13);
            this.lblReferringProvider.TabIndex = 82;
            this.lblReferringProvider.Text = "Referring Provider";
            this.lblReferringProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Label = this.lblProvider;
            this.findProvider.Location = new System.Drawing.Point(145, 206);
            this.findProvider.Margin = new System.Windows.Forms.Padding(20);
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = "Provider.Person.InternalName";
            this.findProvider.SaveWhenModified = true;
            this.findProvider.Size = new System.Drawing.Size(336, 24);
            this.findProvider.TabIndex = 60;
            this.findProvider.ToolTipText = "";
            // 
            // findReferringProvider
            // 
            this.findReferringProvider.BackColor = System.Drawing.Color.White;
            this.findReferringProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findReferringProvider.ColumnName = "ReferredByProviderUid";
            this.findReferringProvider.ControlContextKey = "ReferredByProviderUid";
            this.findReferringProvider.FindTableName = "ViewProvider";
            this.findReferringProvider.Label = this.lblReferringProvider;
            this.findReferringProvider.Location = new System.Drawing.Point(145, 233);
            this.findReferringProvider.Margin = new System.Windows.Forms.Padding(20);
            this.findReferringProvider.Name = "findReferringProvider";
            this.findReferringProvider.NameColumnName = "ReferredByProvider.Person.FullName";
            this.findReferringProvider.SaveWhenModified = true;
            this.findReferringProvider.Size = new System.Drawing.Size(336, 24);
            this.findReferringProvider.TabIndex = 64;
            this.findReferringProvider.ToolTipText = "";
            // 
            // findReferringDate
            // 
            this.findReferringDate.BackColor = System.Drawing.SystemColors.Control;
            this.findReferringDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findReferringDate.ColumnName = "ReferringDate";
            this.findReferringDate.ControlContextKey = "ReferringDate";
            this.findReferringDate.Label = this.lblReferringDate;
            this.findReferringDate.Location = new System.Drawing.Point(145, 260);
            this.findReferringDate.Margin = new System.Windows.Forms.Padding(8);
            this.findReferringDate.Name = "findReferringDate";
            this.findReferringDate.SaveWhenModified = true;
            this.findReferringDate.Size = new System.Drawing.Size(180, 24);
            this.findReferringDate.TabIndex = 65;
            // 
            // lblReferringDate
            // 
            this.lblReferringDate.AutoSize = true;
            this.lblReferringDate.Location = new System.Drawing.Point(10, 265);
            this.lblReferringDate.Name = "lblReferringDate";
            this.lblReferringDate.Size = new System.Drawing.Size(76, 13);
            this.lblReferringDate.TabIndex = 92;
            this.lblReferringDate.Text = "Referring Date";
            this.lblReferringDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 3;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(753, 666);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Black;
            this.prmTabControl1.TabIndex = 93;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageCase,
            this.tabPageAuthorization,
            this.tabPageBillingDefaults,
            this.tabPageRelatedProviders});
            this.prmTabControl1.TextTips = true;
            this.prmTabControl1.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this.prmTabControl1_SelectionChanged);
            this.prmTabControl1.Click += new System.EventHandler(this.prmTabControl1_Click);
            // 
            // tabPageCase
            // 
            this.tabPageCase.BackColor = System.Drawing.Color.White;
            this.tabPageCase.Controls.Add(this._grpbxCaseSummary);
            this.tabPageCase.Controls.Add(this.prmGroupBox1);
            this.tabPageCase.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageCase.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageCase.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageCase.Location = new System.Drawing.Point(1, 24);
            this.tabPageCase.Name = "tabPageCase";
            this.tabPageCase.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageCase.Selected = false;
            this.tabPageCase.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageCase.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageCase.Size = new System.Drawing.Size(751, 641);
            this.tabPageCase.TabIndex = 0;
            this.tabPageCase.Text = "Case";
            this.tabPageCase.Title = "Case";
            this.tabPageCase.ToolTip = "Case";
            this.tabPageCase.UseVisualStyleBackColor = false;
            // 
            // _grpbxCaseSummary
            // 
            this._grpbxCaseSummary.BackColor = System.Drawing.Color.White;
            this._grpbxCaseSummary.Controls.Add(this.txtSummary);
            this._grpbxCaseSummary.Location = new System.Drawing.Point(15, 484);
            this._grpbxCaseSummary.Name = "_grpbxCaseSummary";
            this._grpbxCaseSummary.Size = new System.Drawing.Size(586, 122);
            this._grpbxCaseSummary.TabIndex = 95;
            this._grpbxCaseSummary.TabStop = false;
            this._grpbxCaseSummary.Text = "Summary";
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(13, 19);
            this.txtSummary.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.txtSummary.Multiline = true;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Padding = new System.Windows.Forms.Padding(4);
            this.txtSummary.ReadOnly = true;
            this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSummary.Size = new System.Drawing.Size(468, 85);
            this.txtSummary.TabIndex = 0;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.BackColor = System.Drawing.Color.White;
            this.prmGroupBox1.Controls.Add(this.prmLabelTypeOfBill);
            this.prmGroupBox1.Controls.Add(this.prmTextBoxTypeOfBill);
            this.prmGroupBox1.Controls.Add(this.findDateBoxVisitsExpire);
            this.prmGroupBox1.Controls.Add(this.lblVisitsExpire);
            this.prmGroupBox1.Controls.Add(this.lblRemainingVisitsData);
            this.prmGroupBox1.Controls.Add(this.lblRemainingVisits);
            this.prmGroupBox1.Controls.Add(this.prmNumericUpDownAuthVisits);
            this.prmGroupBox1.Controls.Add(this.lblAuthVisits);
            this.prmGroupBox1.Controls.Add(this.labelPatientFullName);
            this.prmGroupBox1.Controls.Add(this.lblCaseTypePhase);
            this.prmGroupBox1.Controls.Add(this.txtName);
            this.prmGroupBox1.Controls.Add(this.txtEndDate);
            this.prmGroupBox1.Controls.Add(this.findReferringDate);
            this.prmGroupBox1.Controls.Add(this.findCaseTypePhase);
            this.prmGroupBox1.Controls.Add(this.lblName);
            this.prmGroupBox1.Controls.Add(this.labelPatient);
            this.prmGroupBox1.Controls.Add(this.lblReferringDate);
            this.prmGroupBox1.Controls.Add(this.findAccount);
            this.prmGroupBox1.Controls.Add(this.lblComment);
            this.prmGroupBox1.Controls.Add(this.lblEndDate);
            this.prmGroupBox1.Controls.Add(this.txtComment);
            this.prmGroupBox1.Controls.Add(this.lblStartDate);
            this.prmGroupBox1.Controls.Add(this.findCaseType);
            this.prmGroupBox1.Controls.Add(this.findReferringProvider);
            this.prmGroupBox1.Controls.Add(this.findStartDate);
            this.prmGroupBox1.Controls.Add(this.lblCaseType);
            this.prmGroupBox1.Controls.Add(this.lblProvider);
            this.prmGroupBox1.Controls.Add(this.findProvider);
            this.prmGroupBox1.Controls.Add(this.lblAccount);
            this.prmGroupBox1.Controls.Add(this.chkInactive);
            this.prmGroupBox1.Controls.Add(this.lblReferringProvider);
            this.prmGroupBox1.Location = new System.Drawing.Point(15, 16);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(586, 459);
            this.prmGroupBox1.TabIndex = 94;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Case Info";
            // 
            // prmLabelTypeOfBill
            // 
            this.prmLabelTypeOfBill.AutoSize = true;
            this.prmLabelTypeOfBill.Location = new System.Drawing.Point(10, 351);
            this.prmLabelTypeOfBill.Name = "prmLabelTypeOfBill";
            this.prmLabelTypeOfBill.Size = new System.Drawing.Size(59, 13);
            this.prmLabelTypeOfBill.TabIndex = 100;
            this.prmLabelTypeOfBill.Text = "Type of Bill";
            this.prmLabelTypeOfBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxTypeOfBill
            // 
            this.prmTextBoxTypeOfBill.Cursor = System.Windows.Forms.Cursors.No;
            this.prmTextBoxTypeOfBill.Label = this.prmLabelTypeOfBill;
            this.prmTextBoxTypeOfBill.Location = new System.Drawing.Point(145, 345);
            this.prmTextBoxTypeOfBill.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxTypeOfBill.MaxLength = 5;
            this.prmTextBoxTypeOfBill.Name = "prmTextBoxTypeOfBill";
            this.prmTextBoxTypeOfBill.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxTypeOfBill.Size = new System.Drawing.Size(84, 22);
            this.prmTextBoxTypeOfBill.TabIndex = 99;
            // 
            // findDateBoxVisitsExpire
            // 
            this.findDateBoxVisitsExpire.BackColor = System.Drawing.Color.White;
            this.findDateBoxVisitsExpire.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateBoxVisitsExpire.ColumnName = "AuthorizationExpirationDate";
            this.findDateBoxVisitsExpire.ControlContextKey = "AuthorizationExpirationDate";
            this.findDateBoxVisitsExpire.Location = new System.Drawing.Point(145, 317);
            this.findDateBoxVisitsExpire.Margin = new System.Windows.Forms.Padding(8);
            this.findDateBoxVisitsExpire.Name = "findDateBoxVisitsExpire";
            this.findDateBoxVisitsExpire.Size = new System.Drawing.Size(180, 22);
            this.findDateBoxVisitsExpire.TabIndex = 98;
            // 
            // lblVisitsExpire
            // 
            this.lblVisitsExpire.AutoSize = true;
            this.lblVisitsExpire.Location = new System.Drawing.Point(10, 320);
            this.lblVisitsExpire.Name = "lblVisitsExpire";
            this.lblVisitsExpire.Size = new System.Drawing.Size(105, 13);
            this.lblVisitsExpire.TabIndex = 97;
            this.lblVisitsExpire.Text = "Authorization Expires";
            this.lblVisitsExpire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemainingVisitsData
            // 
            this.lblRemainingVisitsData.AutoSize = true;
            this.lblRemainingVisitsData.ColumnName = "RemainingVisitNum";
            this.lblRemainingVisitsData.Location = new System.Drawing.Point(342, 291);
            this.lblRemainingVisitsData.Name = "lblRemainingVisitsData";
            this.lblRemainingVisitsData.Size = new System.Drawing.Size(0, 13);
            this.lblRemainingVisitsData.TabIndex = 96;
            this.lblRemainingVisitsData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemainingVisits
            // 
            this.lblRemainingVisits.AutoSize = true;
            this.lblRemainingVisits.Location = new System.Drawing.Point(231, 291);
            this.lblRemainingVisits.Name = "lblRemainingVisits";
            this.lblRemainingVisits.Size = new System.Drawing.Size(84, 13);
            this.lblRemainingVisits.TabIndex = 95;
            this.lblRemainingVisits.Text = "Remaining Visits";
            this.lblRemainingVisits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownAuthVisits
            // 
            this.prmNumericUpDownAuthVisits.ColumnName = "InitialVisitNum";
            this.prmNumericUpDownAuthVisits.ControlContextKey = "InitialVisitNum";
            this.prmNumericUpDownAuthVisits.IsZeroValidValue = false;
            this.prmNumericUpDownAuthVisits.Location = new System.Drawing.Point(145, 287);
            this.prmNumericUpDownAuthVisits.Name = "prmNumericUpDownAuthVisits";
            this.prmNumericUpDownAuthVisits.Size = new System.Drawing.Size(56, 20);
            this.prmNumericUpDownAuthVisits.TabIndex = 94;
            this.prmNumericUpDownAuthVisits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.prmNumericUpDownAuthVisits.ValueChanged += new System.EventHandler(this.prmNumericUpDownAuthVisits_ValueChanged);
            // 
            // lblAuthVisits
            // 
            this.lblAuthVisits.AutoSize = true;
            this.lblAuthVisits.Location = new System.Drawing.Point(10, 291);
            this.lblAuthVisits.Name = "lblAuthVisits";
            this.lblAuthVisits.Size = new System.Drawing.Size(84, 13);
            this.lblAuthVisits.TabIndex = 93;
            this.lblAuthVisits.Text = "Authorized Visits";
            this.lblAuthVisits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageAuthorization
            // 
            this.tabPageAuthorization.Controls.Add(this.controlCaseAuthorization1);
            this.tabPageAuthorization.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.Location = new System.Drawing.Point(1, 24);
            this.tabPageAuthorization.Name = "tabPageAuthorization";
            this.tabPageAuthorization.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.Selected = false;
            this.tabPageAuthorization.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageAuthorization.Size = new System.Drawing.Size(751, 641);
            this.tabPageAuthorization.TabIndex = 4;
            this.tabPageAuthorization.Title = "Authorization";
            this.tabPageAuthorization.ToolTip = "Authorization";
            // 
            // controlCaseAuthorization1
            // 
            this.controlCaseAuthorization1.BackColor = System.Drawing.Color.White;
            this.controlCaseAuthorization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCaseAuthorization1.Location = new System.Drawing.Point(0, 0);
            this.controlCaseAuthorization1.Name = "controlCaseAuthorization1";
            this.controlCaseAuthorization1.Size = new System.Drawing.Size(751, 641);
            this.controlCaseAuthorization1.TabIndex = 0;
            // 
            // tabPageBillingDefaults
            // 
            this.tabPageBillingDefaults.AutoScroll = true;
            this.tabPageBillingDefaults.Controls.Add(this.controlCaseBillingDefaults1);
            this.tabPageBillingDefaults.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.Location = new System.Drawing.Point(1, 24);
            this.tabPageBillingDefaults.Name = "tabPageBillingDefaults";
            this.tabPageBillingDefaults.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.Selected = false;
            this.tabPageBillingDefaults.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageBillingDefaults.Size = new System.Drawing.Size(751, 641);
            this.tabPageBillingDefaults.TabIndex = 4;
            this.tabPageBillingDefaults.Title = "Billing Defaults";
            this.tabPageBillingDefaults.ToolTip = "Billing Defaults";
            // 
            // controlCaseBillingDefaults1
            // 
            this.controlCaseBillingDefaults1.AutoScroll = true;
            this.controlCaseBillingDefaults1.BackColor = System.Drawing.Color.White;
            this.controlCaseBillingDefaults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCaseBillingDefaults1.Location = new System.Drawing.Point(0, 0);
            this.controlCaseBillingDefaults1.Name = "controlCaseBillingDefaults1";
            this.controlCaseBillingDefaults1.Size = new System.Drawing.Size(751, 641);
            this.controlCaseBillingDefaults1.TabIndex = 0;
            // 
            // tabPageRelatedProviders
            // 
            this.tabPageRelatedProviders.BackColor = System.Drawing.Color.White;
            this.tabPageRelatedProviders.Controls.Add(this.findOrderingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.labelOrderingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.labelOperatingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.findOperatingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.labelSupervisingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.findSupervisingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.labelAttendingProvider);
            this.tabPageRelatedProviders.Controls.Add(this.findAttendingProvider);
            this.tabPageRelatedProviders.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.Location = new System.Drawing.Point(1, 24);
            this.tabPageRelatedProviders.Name = "tabPageRelatedProviders";
            this.tabPageRelatedProviders.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageRelatedProviders.Size = new System.Drawing.Size(751, 641);
            this.tabPageRelatedProviders.TabIndex = 5;
            this.tabPageRelatedProviders.Title = "Related Providers";
            this.tabPageRelatedProviders.ToolTip = "Page";
            // 
            // findOrderingProvider
            // 
            this.findOrderingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findOrderingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOrderingProvider.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.findOrderingProvider.DisplayOrderColumn = null;
            this.findOrderingProvider.FindTableName = "ViewProvider";
            this.findOrderingProvider.Label = this.labelOrderingProvider;
            this.findOrderingProvider.Location = new System.Drawing.Point(148, 105);
            this.findOrderingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findOrderingProvider.Name = "findOrderingProvider";
            this.findOrderingProvider.NameColumnName = "OrderingProvider.Person.InternalName";
            this.findOrderingProvider.SaveWhenModified = true;
            this.findOrderingProvider.Size = new System.Drawing.Size(434, 24);
            this.findOrderingProvider.TabIndex = 48;
            this.findOrderingProvider.ToolTipText = "";
            // 
            // labelOrderingProvider
            // 
            this.labelOrderingProvider.AutoSize = true;
            this.labelOrderingProvider.Location = new System.Drawing.Point(13, 109);
            this.labelOrderingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOrderingProvider.Name = "labelOrderingProvider";
            this.labelOrderingProvider.Size = new System.Drawing.Size(89, 13);
            this.labelOrderingProvider.TabIndex = 47;
            this.labelOrderingProvider.Text = "Ordering Provider";
            this.labelOrderingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOperatingProvider
            // 
            this.labelOperatingProvider.AutoSize = true;
            this.labelOperatingProvider.Location = new System.Drawing.Point(13, 18);
            this.labelOperatingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOperatingProvider.Name = "labelOperatingProvider";
            this.labelOperatingProvider.Size = new System.Drawing.Size(95, 13);
            this.labelOperatingProvider.TabIndex = 41;
            this.labelOperatingProvider.Text = "Operating Provider";
            this.labelOperatingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findOperatingProvider
            // 
            this.findOperatingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findOperatingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOperatingProvider.DisplayOrderColumn = null;
            this.findOperatingProvider.FindTableName = "ViewProvider";
            this.findOperatingProvider.Label = this.labelOperatingProvider;
            this.findOperatingProvider.Location = new System.Drawing.Point(148, 18);
            this.findOperatingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findOperatingProvider.Name = "findOperatingProvider";
            this.findOperatingProvider.NameColumnName = "SuperbillUBSuperbill.OperatingProvider.Person.InternalName";
            this.findOperatingProvider.SaveWhenModified = true;
            this.findOperatingProvider.Size = new System.Drawing.Size(434, 24);
            this.findOperatingProvider.TabIndex = 42;
            this.findOperatingProvider.ToolTipText = "";
            // 
            // labelSupervisingProvider
            // 
            this.labelSupervisingProvider.Location = new System.Drawing.Point(13, 47);
            this.labelSupervisingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSupervisingProvider.Name = "labelSupervisingProvider";
            this.labelSupervisingProvider.Size = new System.Drawing.Size(104, 13);
            this.labelSupervisingProvider.TabIndex = 43;
            this.labelSupervisingProvider.Text = "Supervising Provider";
            this.labelSupervisingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSupervisingProvider
            // 
            this.findSupervisingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findSupervisingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSupervisingProvider.DisplayOrderColumn = null;
            this.findSupervisingProvider.FindTableName = "ViewProvider";
            this.findSupervisingProvider.Label = this.labelSupervisingProvider;
            this.findSupervisingProvider.Location = new System.Drawing.Point(148, 47);
            this.findSupervisingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findSupervisingProvider.Name = "findSupervisingProvider";
            this.findSupervisingProvider.NameColumnName = "SuperbillUBSuperbill.SupervisingProvider.Person.InternalName";
            this.findSupervisingProvider.SaveWhenModified = true;
            this.findSupervisingProvider.Size = new System.Drawing.Size(434, 24);
            this.findSupervisingProvider.TabIndex = 44;
            this.findSupervisingProvider.ToolTipText = "";
            // 
            // labelAttendingProvider
            // 
            this.labelAttendingProvider.AutoSize = true;
            this.labelAttendingProvider.Location = new System.Drawing.Point(13, 82);
            this.labelAttendingProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAttendingProvider.Name = "labelAttendingProvider";
            this.labelAttendingProvider.Size = new System.Drawing.Size(94, 13);
            this.labelAttendingProvider.TabIndex = 45;
            this.labelAttendingProvider.Text = "Attending Provider";
            this.labelAttendingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAttendingProvider
            // 
            this.findAttendingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findAttendingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAttendingProvider.DisplayOrderColumn = null;
            this.findAttendingProvider.FindTableName = "ViewProvider";
            this.findAttendingProvider.Label = this.labelAttendingProvider;
            this.findAttendingProvider.Location = new System.Drawing.Point(148, 76);
            this.findAttendingProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findAttendingProvider.Name = "findAttendingProvider";
            this.findAttendingProvider.NameColumnName = "SuperbillUBSuperbill.AttendingProvider.Person.InternalName";
            this.findAttendingProvider.SaveWhenModified = true;
            this.findAttendingProvider.Size = new System.Drawing.Size(434, 24);
            this.findAttendingProvider.TabIndex = 46;
            this.findAttendingProvider.ToolTipText = "";
            // 
            // ControlPatientCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTabControl1);
            this.IsFormResizable = true;
            this.Name = "ControlPatientCase";
            this.Size = new System.Drawing.Size(753, 666);
            ((System.ComponentModel.ISupportInitialize)(this.findCaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCaseTypePhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReferringProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageCase)).EndInit();
            this.tabPageCase.ResumeLayout(false);
            this._grpbxCaseSummary.ResumeLayout(false);
            this._grpbxCaseSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTypeOfBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownAuthVisits)).EndInit();
            this.tabPageAuthorization.ResumeLayout(false);
            this.tabPageBillingDefaults.ResumeLayout(false);
            this.tabPageRelatedProviders.ResumeLayout(false);
            this.tabPageRelatedProviders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOrderingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOperatingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSupervisingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttendingProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region - Control Event Handlers -

        /// <summary>
        /// Initializes the control with the patient case and loads the
        /// required-field configuration for the case form.
        /// </summary>
        /// <param name="dataObject"></param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The base initialization runs first. Only after it are the provider find's context
            // and the case fields used.
            base.InitDOControl(dataObject);
            // Adds an IsActiveUser entry to the context that the provider lookup uses.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
            // The cast throws InvalidCastException if the data object does not wrap a PatientCase.
            this._patientcase = (PatientCase)dataObject.GO;
            // This baseline is used by SaveData to decide whether the referring provider changed
            // and must be passed on to the superbills.
            this._initialReferringProviderUid = _patientcase.ReferredByProviderUid;
            // From here on, every column change on the case entity reaches patientcase_Updated.
            AttachEntityObjectUpdateEventHandler(_patientcase, new ColumnChangeBroker.ColumnChangeHandler(patientcase_Updated));
            ListProductParameterFactory listproductpf = new ListProductParameterFactory(dataObject.Context);
            // This lookup may find nothing. SetRequiredControls then adds no required fields.
            this.listproductParam = (ListProductParameter)listproductpf.FindFirst("ParameterName = {0}", "RequiredFields");
            // find the find table configured for the PatientCase form.
            ListFindTableFactory pcPrmpopupFactory = new ListFindTableFactory(dataObject.Context);
            // FindFirst may return null when no PatientCase find table is configured.
            this.pcFindTable = (ListFindTable)pcPrmpopupFactory.FindFirst("Id = {0}", "PatientCase");
            // The handler disables the authorized-visits box as soon as an authorization is added.
            // The subscription is made again on each InitDOControl call.
            controlCaseAuthorization1.AuthorizationCreated += 
                new EventHandler(controlCaseAuthorization1_AuthorizationCreated);
        }

        public override void LoadData()
        {
            // A new case takes its patient from the parent form's context, which may hold either a
            // ControlContextValue wrapper or the bare Guid. This has to happen before the account
            // find is enabled below.
            if (_patientcase.PatientUid.Equals(Guid.Empty))
            {
                // With no PatientUid in the parent context the case keeps Guid.Empty, and the
                // account find is locked further down.
                if (ParentForm.ControlContext["PatientUid"] != null)
                {
                    if (ParentForm.ControlContext["PatientUid"] is ControlContextValue)
                    {
                        // Unboxing a context value that is not a Guid throws InvalidCastException.
                        _patientcase.PatientUid = (Guid)((ControlContextValue)ParentForm.ControlContext["PatientUid"]).Value;
                    }
                    else
                    {
                        _patientcase.PatientUid = (Guid)ParentForm.ControlContext["PatientUid"];
                    }
                }
            }

            // The cap applies only when the case's own VisitDate column holds a value and the
            // parent context also carries a VisitDate. The context value, not the case column,
            // sets the limit.
            if (!_patientcase.IsDBNullValue("VisitDate") && ParentForm.ControlContext.Contains("VisitDate"))
            {
                DateTime visitDate;
                if (ParentForm.ControlContext["VisitDate"] is ControlContextValue)
                {
                    // The value is cast first to NeoDate and then to DateTime. The bare-value
                    // branch below does the same.
                    visitDate = (DateTime)(NeoDate)((ControlContextValue)ParentForm.ControlContext["VisitDate"]).Value;
                }
                else
                {
                    visitDate = (DateTime)(NeoDate)ParentForm.ControlContext["VisitDate"];
                }
                // The referring date is capped at the day part of the visit date. This applies
                // only when the context supplies a VisitDate other than DateTime.MinValue.
                if (visitDate != System.DateTime.MinValue)
                {
                    findReferringDate.MaxDate = visitDate.Date;
                }
            }

            // Lock the account find if user not found case
            if (_patientcase.IsDBNullValue("PatientUid"))
            {
                // The find and its label are disabled together, and a null PersonUid leaves the
                // account lookup with no person to scope it.
                findAccount.Label.Enabled = false;
                findAccount.Enabled = false;
                findAccount.ControlContext.Add("PersonUid", null);
            }
            else
            {
                findAccount.Label.Enabled = true; ;
                findAccount.Enabled = true;
                // PersonUid scopes the account lookup to this case's patient.
                findAccount.ControlContext.Add("PersonUid", _patientcase.PatientUid);
            }

            // The case type is put into the phase find's context before it loads, so the lookup
            // works within that case type's phases.
            findCaseTypePhase.ControlContext.Add("CaseTypeUid", _patientcase.CaseTypeUid);
            // Selects the phase already stored on the case, within the case-type scope set just
            // above.
            findCaseTypePhase.LoadData(_patientcase.CaseTypePhaseUid);
            // The end date is shown only as text in a disabled box. A case with no end date shows
            // an empty box.
            txtEndDate.Text = _patientcase.IsDBNullValue("EndDate") ? "" : _patientcase.EndDate.ToShortDateString(); 

            // load all data
            this.DataObject.Context.MarkAllAsLoaded = false;
            // The base fills every control that has a ColumnName. It runs after the find contexts
            // above are set, so lookups already carry PersonUid and CaseTypeUid. The related
            // providers and type of bill are not bound, so LoadAdditionalBillingDefaults fills
            // them next.
            base.LoadData();
            LoadAdditionalBillingDefaults();

            // If the case is closed, disable editing
            if (!_patientcase.IsDBNullValue("EndDate"))
            {
                // disable everything except the label
                foreach (Control ctrl in Controls)
                {
                    // Only the direct children of this control are disabled, and that is the tab
                    // control. Because of that, every tab and every field inside it becomes
                    // inactive for a closed case.
                    if (!(ctrl is PrmLabel))
                    {
                        ctrl.Enabled = false;
                    }
                }
                // The warning appears on every load of a closed case.
                MessageBox.Show(CASE_NOMODIFY, CASE_CAP,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips SetRequiredControls and the summary. A closed case
                // therefore has no configured required fields and an empty summary box.
                return;
            }
            else
            {
                // Once visits are linked to the case, its name and case type can no longer be
                // edited.
                if (_patientcase.VisitPatientCase.Count > 0)
                {
                    // Disabled here but never re-enabled in this method. A reload after the visits
                    // are removed does not unlock these controls.
                    this.txtName.Enabled = false;
                    this.findCaseType.Enabled = false;
                }
            }
            // Runs on every load of an open case, after the bound values are in place.
            SetRequiredControls();
            // Authorized visits can be edited only while the case has no authorizations.
            // AuthorizationCreated applies the same rule without a reload.
            prmNumericUpDownAuthVisits.Enabled = _patientcase.CaseAuthorizationPatientCase.Count <= 0;

            // Summary text built by the entity, shown in a read-only box. It is recomputed only
            // when LoadData runs.
            txtSummary.Text = _patientcase.GetSummaryForPatientCase();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The baseline is the referring provider captured in InitDOControl and is never reset
            // after a save. Every later save in the same session that still differs from it pushes
            // the current referring provider onto all of the case's superbills again.
            if (_initialReferringProviderUid != _patientcase.ReferredByProviderUid)
            {
                Guid refProviderUid = _patientcase.ReferredByProviderUid;

                // opp(id) = case(1) - superbill - charge(0-n) - claim(0-n)
                IEntityObjectList<Superbill> superbills = _patientcase.SuperbillPatientCase.GetReadOnlyList();
                // A null or empty superbill list leaves nothing to update, but the case itself is
                // still saved.
                if (superbills != null && superbills.Count > 0)
                {
                    // Every superbill of the case gets the new referring provider before
                    // base.SaveData runs, so these edits are persisted in the same save as the
                    // case. The loop runs backward, but the order has no effect because each item
                    // is only assigned.
                    for (int x = superbills.Count; x > 0; x--)
                    {
                        // x runs from Count down to 1, so x - 1 covers every index from the last
                        // to 0.
                        superbills[x - 1].ReferringProviderUid = refProviderUid;
                    }
                }
            }

            // The bypass flag is passed straight to the base, which does the main validation and
            // save.
            bool b = base.SaveData(bBypassRequiredCheck);

            if (b)
            {
                // This check runs only after the base save has succeeded.
                // SaveAdditionalBillingDefaults is reached only when every required find also has
                // a selection.
                string notSet = RequiredFieldsNotSet();
                // When a required find is empty, the method returns false even though
                // base.SaveData has already run. In that case the billing-defaults XML is not
                // rewritten.
                if (notSet != null)
                {
                    MessageBox.Show("You must enter a value into the following field(s):" + notSet, "Required Field Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Rewrites the case's BillingDefaults XML from the related-provider finds and the
                // type-of-bill box.
                SaveAdditionalBillingDefaults();
            }
            // True only when the base save succeeded and every required find has a selection.
            return b;
        }
        #endregion // Control Event Handlers for PrmDOUserControlBase class      

        #region - Public Properties -
        // this is one is specific to this class and this class ONLY
        public bool ShowCaseAuthorization
        {
            // Not read anywhere else in this class.
            get { return this._showCaseAuthTab; }
            set { this._showCaseAuthTab = value; }
        }

        public override PrmTextBox NameTextBox
        {
            // Gives the base class the box bound to the case Name column.
            get { return this.txtName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            // This form has no user-defined check box, so the base receives null.
            get { return null; }
        }

        #endregion

        #region - Private and Protected Methods -

        /// <summary>
        /// Returns a newline delimited string of fields that are not set
        /// </summary>
        /// <returns></returns>
        private string RequiredFieldsNotSet()
        {
            StringBuilder sb = new StringBuilder();
            // An empty list, such as on a closed case or with no configuration, makes the method
            // return null.
            foreach (Control c in requiredFields)
            {
                // Only find controls are checked, by whether they have a selected Guid. Other
                // control types in requiredFields are never reported here.
                if (c is FindTextControl)
                {
                    FindTextControl f = (FindTextControl)c;
                    if (f.SelectedGuid == Guid.Empty)
                    {
                        // found a guid that is not set; not good
                        sb.Append("\n" + f.Label.Text);
                    }
                }
            }

            // Null means every required find is set. Otherwise each missing label starts on its
            // own line, for example "\nCase Type\nAccount", which is appended directly to the
            // message text.
            if (sb.Length == 0) return null;

            // The result is appended directly to the message text in SaveData.
            return sb.ToString();
        }

        private void SetRequiredControls()
        {
            // Without a RequiredFields parameter, or without XML in it, no control is marked
            // required.
            if (listproductParam != null && listproductParam.XMLValue != null)
            {
                XmlDocument doc = new XmlDocument();
                // Malformed XML makes LoadXml throw XmlException out of LoadData.
                doc.LoadXml(listproductParam.XMLValue);

                // The XML is read as a RequiredFields root with Forms children. Each Forms node
                // names a form by its find-table uid in a Name attribute and lists Control
                // children, each with a Name attribute.
                XmlNodeList nodelist = doc.SelectNodes("/RequiredFields/Forms");
                foreach (XmlNode node in nodelist)
                {
                    XmlAttribute attr = node.Attributes["Name"];
                    if (attr != null)
                    {
                        string val = attr.Value;
                        if (val != null)
                        {
                            // Read once per Forms node that has a Name attribute, so pcFindTable
                            // is used only when such a node exists.
                            Guid guid = pcFindTable.FindTableUid;
                            // Guid.ToString() gives the lowercase hyphenated form, and the
                            // comparison is an exact, case-sensitive string match. The Name
                            // attribute of a Forms node must be written in that form to apply to
                            // this form.
                            if (guid.ToString() == val)
                            {
                                XmlNodeList frmCtrls = node.SelectNodes("Control");
                                foreach (XmlNode frmCtrl in frmCtrls)
                                {
                                    XmlAttribute ctrlAttr = frmCtrl.Attributes["Name"];
                                    if (ctrlAttr != null)
                                    {
                                        // The Name attribute is matched against the controls' Name
                                        // property, for example "findAccount" or "txtName".
                                        Control c = FindControl(ctrlAttr.Value);
                                        // The cast to IRequired throws InvalidCastException if the
                                        // named control does not implement it. Controls are only
                                        // ever added here, and their Required flag is never
                                        // cleared again.
                                        if (c != null)
                                        {
                                            ((IRequired)c).Required = true;
                                            // LoadData can run more than once, and this check
                                            // keeps a control from being listed twice.
                                            if (!requiredFields.Contains(c))
                                            {
                                                requiredFields.Add(c);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a null name or when nothing matches. Only controls on the tab pages are
        /// searched.
        /// </summary>
        private Control FindControl(string ctrlName)
        {
            if (ctrlName != null)
            {
                foreach (Crownwood.DotNetMagic.Controls.TabPage tp in prmTabControl1.TabPages)
                {
                    // Each top-level control on the page is handed to
                    // DOControlUtility.FindControlByName together with the name.
                    foreach (Control ctrl in tp.Controls)
                    {
                        // The first control with that name is returned, searching the tab pages in
                        // order, so a name used on two tabs resolves to the first one.
                        Control c1 = DOControlUtility.FindControlByName(ctrlName, ctrl);
                        if (c1 != null)
                        {
                            return c1;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the same Forms and Control nodes as SetRequiredControls, but only reports whether
        /// controlName is listed for this form. It returns true at the first exact match.
        /// </summary>
        private bool IsRequired(string controlName)
        {
            if (listproductParam.XMLValue != null)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(listproductParam.XMLValue);

                XmlNodeList nodelist = doc.SelectNodes("/RequiredFields/Forms");
                foreach (XmlNode node in nodelist)
                {
                    XmlAttribute attr = node.Attributes["Name"];
                    if (attr != null)
                    {
                        string val = attr.Value;
                        if (val != null)
                        {
                            Guid guid = pcFindTable.FindTableUid;
                            if (guid.ToString() == val)
                            {
                                XmlNodeList frmCtrls = node.SelectNodes("Control");
                                foreach (XmlNode frmCtrl in frmCtrls)
                                {
                                    XmlAttribute ctrlAttr = frmCtrl.Attributes["Name"];
                                    if (ctrlAttr != null)
                                    {
                                        if (ctrlAttr.Value == controlName)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        private void LoadAdditionalBillingDefaults()
        {
            XmlDocument doc = new XmlDocument();
            // A null BillingDefaults leaves all five controls unchanged.
            if (_patientcase.BillingDefaults != null)
            {
                // The stored XML is expected to hold a BillingDefaults root with one child per
                // provider Uid and a TypeOfBill child. A child that is missing leaves its control
                // as it is. A provider value that is not a valid Guid makes new Guid throw
                // FormatException.
                doc.LoadXml(_patientcase.BillingDefaults);
                // Load attending provider
                XmlNode node = doc.SelectSingleNode("BillingDefaults/AttendingProviderUid");
                if (node != null)
                {
                    // The element's inner XML text is parsed directly as the Guid.
                    findAttendingProvider.SelectedGuid = new Guid(node.InnerXml);
                }

                // Load ordering provider
                node = doc.SelectSingleNode("BillingDefaults/OrderingProviderUid");
                if (node != null)
                {
                    findOrderingProvider.SelectedGuid = new Guid(node.InnerXml);
                }

                // Load supervising provider
                node = doc.SelectSingleNode("BillingDefaults/SupervisingProviderUid");
                if (node != null)
                {
                    findSupervisingProvider.SelectedGuid = new Guid(node.InnerXml);
                }

                // Load operating provider
                node = doc.SelectSingleNode("BillingDefaults/OperatingProviderUid");
                if (node != null)
                {
                    findOperatingProvider.SelectedGuid = new Guid(node.InnerXml);
                }
                // Type of bill
                node = doc.SelectSingleNode("BillingDefaults/TypeOfBill");
                if (node != null)
                {
                    // The text comes from the element's InnerXml.
                    prmTextBoxTypeOfBill.Text = node.InnerXml;
                }
            }
        }

        private void SaveAdditionalBillingDefaults()
        {
            XmlDocument doc = new XmlDocument();
            // When BillingDefaults is null, a new document is built whose root is BillingDefaults,
            // holding only the non-empty values. For example, with only a type of bill entered,
            // the result is "<BillingDefaults><TypeOfBill>abc</TypeOfBill></BillingDefaults>".
            if (_patientcase.BillingDefaults != null)
            {
                // The stored XML is reloaded so that any elements this method does not manage are
                // kept.
                doc.LoadXml(_patientcase.BillingDefaults);
                XmlElement root = doc.DocumentElement;
                if (root == null)
                {
                    root = doc.CreateElement("BillingDefaults");
                }
                doc.AppendChild(root);

                // An empty selection or empty text leaves any element already stored in the XML
                // untouched. Only non-empty values are written.
                if (findAttendingProvider.SelectedGuid != Guid.Empty)
                {
                    // The path assumes a BillingDefaults root. Under another root name nothing is
                    // found, and XmlAddElement appends a new element under that root.
                    XmlNode node = doc.SelectSingleNode("BillingDefaults/AttendingProviderUid");
                    if (node != null)
                    {
                        // InnerText replaces the element's content with the Guid's string form.
                        node.InnerText = findAttendingProvider.SelectedGuid.ToString();
                    }
                    else
                    {
                        XmlAddElement(doc, "AttendingProviderUid", findAttendingProvider.SelectedGuid.ToString());
                    }
                }

                if (findOrderingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlNode node = doc.SelectSingleNode("BillingDefaults/OrderingProviderUid");
                    if (node != null)
                    {
                        node.InnerText = findOrderingProvider.SelectedGuid.ToString();
                    }
                    else
                    {
                        XmlAddElement(doc, "OrderingProviderUid", findOrderingProvider.SelectedGuid.ToString());
                    }
                }

                if (findSupervisingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlNode node = doc.SelectSingleNode("BillingDefaults/SupervisingProviderUid");
                    if (node != null)
                    {
                        node.InnerText = findSupervisingProvider.SelectedGuid.ToString();
                    }
                    else
                    {
                        XmlAddElement(doc, "SupervisingProviderUid", findSupervisingProvider.SelectedGuid.ToString());
                    }
                }

                if (findOperatingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlNode node = doc.SelectSingleNode("BillingDefaults/OperatingProviderUid");
                    if (node != null)
                    {
                        node.InnerText = findOperatingProvider.SelectedGuid.ToString();
                    }
                    else
                    {
                        XmlAddElement(doc, "OperatingProviderUid", findOperatingProvider.SelectedGuid.ToString());
                    }
                }
                if (prmTextBoxTypeOfBill.Text != string.Empty)
                {
                    XmlNode node = doc.SelectSingleNode("BillingDefaults/TypeOfBill");
                    if (node != null)
                    {
                        node.InnerText = prmTextBoxTypeOfBill.Text;
                    }
                    else
                    {
                        XmlAddElement(doc, "TypeOfBill", prmTextBoxTypeOfBill.Text);
                    }
                }
            }
            else
            {
                // Starts a fresh document, because XmlAddElement needs a document element to
                // append to.
                XmlElement root = doc.CreateElement("BillingDefaults");
                doc.AppendChild(root);
                if (findAttendingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlAddElement(doc, "AttendingProviderUid", findAttendingProvider.SelectedGuid.ToString());
                }

                if (findOrderingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlAddElement(doc, "OrderingProviderUid", findOrderingProvider.SelectedGuid.ToString());
                }

                if (findSupervisingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlAddElement(doc, "SupervisingProviderUid", findSupervisingProvider.SelectedGuid.ToString());
                }
                if (findOperatingProvider.SelectedGuid != Guid.Empty)
                {
                    XmlAddElement(doc, "OperatingProviderUid", findOperatingProvider.SelectedGuid.ToString());
                }
                // Text is checked for null here as well as for empty.
                if (prmTextBoxTypeOfBill.Text != null && prmTextBoxTypeOfBill.Text != string.Empty)
                {
                    XmlAddElement(doc, "TypeOfBill", prmTextBoxTypeOfBill.Text);
                }
            }
            // The whole document is serialized back into the case's BillingDefaults string.
            _patientcase.BillingDefaults = doc.InnerXml.ToString();
        }

        /// <summary>
        /// The next number is built from the last authorization in ascending Name order. Its suffix
        /// after the last '_' is increased by one and left-padded to four digits. For example, a
        /// last name of "Auth_0010" yields suffix "0010", then 11, then "0011". A suffix of 9999
        /// gives "10000", because PadLeft never truncates. A name with no '_', or no authorizations
        /// at all, gives "0001".
        /// </summary>
        private string AutoGenerateNumberNotUsed()
        {
            ulong curNum = 0;
            string genNum = null;
            // sort the authorizations by name first, bug #8738
            var authList = _patientcase.CaseAuthorizationPatientCase.GetSortedList("Name", SortDirection.Ascending);
            if (authList != null && authList.Count > 0)
            {
                genNum = authList[authList.Count - 1].Name;
                // find the highest authorization number and increment by one and reformat
                int pos = genNum.LastIndexOf('_');
                if (pos != -1)
                {
                    // just to be safe
                    genNum = genNum.Remove(0, pos + 1);
                    // A suffix that fails Uty.IsNumber restarts the numbering at "0001".
                    if (Uty.IsNumber(genNum))
                    {
                        curNum = ulong.Parse(genNum) + 1;
                    }
                    else
                    {
                        curNum = 1; // what can you do?
                    }
                    // convert back 
                    genNum = curNum.ToString().PadLeft(4,'0'); // bug #8113
                }
                else
                {
                    // this is the first authorization number
                    genNum = "0001";
                }
            }
            else
            {
                // this is the first authorization number
                genNum = "0001";
            }
            return (genNum);
        }

        private void GetCaseTypePhase()
        {
            // Both a case type and a start date are needed before a phase can be derived.
            if (_patientcase == null ||
                _patientcase.CaseTypeUid.Equals(Guid.Empty) ||
                _patientcase.IsDBNullValue("StartDate"))
            {
                return; // nothing to do here yet
            }
            // Phase durations are added up in PhaseNumber order, and the first phase whose running
            // total reaches the days since the start date is chosen. With durations 30, 60 and 90,
            // a start 75 days ago passes 30 and stops at 90, which picks the second phase. After
            // 180 days no phase matches and the current phase is kept. A start date in the future
            // gives negative days, which picks the first phase.
            TimeSpan timeSinceStart = DateTime.Today - (DateTime)_patientcase.StartDate;
            int thePhaseNumber = 0;
            // Loads every phase of the current case type. An empty list leaves the phase
            // unchanged.
            ListCaseTypePhaseFactory f = new ListCaseTypePhaseFactory(this.DataObject.Context);
            IEntityObjectList<ListCaseTypePhase> phaseList = 
                f.Find("CaseTypeUid = {0}", _patientcase.CaseTypeUid);
            phaseList.Sort("PhaseNumber", SortDirection.Ascending);
            foreach (ListCaseTypePhase p in phaseList)
            {
                // The running total is compared in whole days, because TimeSpan.Days drops the
                // fraction.
                thePhaseNumber += p.Duration;
                if (timeSinceStart.Days <= thePhaseNumber)
                {
                    _patientcase.CaseTypePhaseUid = p.CaseTypePhaseUid;
                    // The find is cleared before it loads the new phase, so the display switches
                    // to it.
                    findCaseTypePhase.Clear();
                    findCaseTypePhase.LoadData(p.CaseTypePhaseUid);
                    break; // we found it 
                }
            }
        }

        private void XmlAddElement(XmlDocument doc, string name, string value)
        {
            // The element is created with no namespace.
            XmlNode node = doc.CreateNode(XmlNodeType.Element, name, "");
            // The value is escaped before it is assigned as InnerXml, so characters such as '<' or
            // '&' stay text and are not parsed as markup. The element is appended to the document
            // element, so the root must already exist.
            node.InnerXml = XmlLib.Escape(value);
            doc.DocumentElement.AppendChild(node);
        }

        #region Events
        /// <summary>
        /// Matches the LoadData rule that authorized visits are editable only while the case has no
        /// authorizations. The box is not re-enabled here if an authorization is later removed.
        /// </summary>
        protected virtual void controlCaseAuthorization1_AuthorizationCreated(object sender, EventArgs arg)
        {
            this.prmNumericUpDownAuthVisits.Enabled = false;
        }

        private void prmTabControl1_Click(object sender, EventArgs e)
        {
            // Clicks that arrive before InitDOControl are ignored.
            if (_dataObject == null)
            {
                return;
            }
            PatientCase pc = _dataObject.EO as PatientCase;
            // The entity takes the text currently in the name box on every tab click, so the other
            // tabs see the typed name before the text box commits it.
            if (pc != null && pc.Name != this.txtName.Text)
            {
                pc.Name = this.txtName.Text;
            }

            if (this.prmTabControl1.SelectedTab == this.tabPageAuthorization)
            {
                // The authorization list is also refreshed in prmTabControl1_SelectionChanged when
                // that tab is selected.
                this.controlCaseAuthorization1.Refresh();
            }
        }

        private void findStartDate_SelectionChanged(object sender, EventArgs e)
        {
            // Update CaseType phase based on Case Start Date and Duration
            GetCaseTypePhase();
        }

        /// <summary>
        /// Only the ReferringDate, RemainingVisitNum and InitialVisitNum columns are handled here.
        /// Changes to other columns are ignored.
        /// </summary>
        private void patientcase_Updated(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "ReferringDate":
                    // Reloads the date box so that a referring date set on the entity elsewhere is
                    // shown.
                    findReferringDate.LoadData();
                    break;
                case "RemainingVisitNum":
                    if (!_patientcase.IsDBNullValue("RemainingVisitNum") &&
                        _patientcase.RemainingVisitNum < 0)
                    {
                        // A negative remaining count means more active appointments are assigned
                        // than the authorized count allows. The message shows initial minus
                        // remaining as the appointment count.
                        MessageBox.Show("There are already " + 
                            Convert.ToString(
                            _patientcase.InitialVisitNum - _patientcase.RemainingVisitNum) + 
                            " active appointments assigned to this case.",
                            "Authorized visit count error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // InitialVisitNum is raised by the deficit, so the remaining count comes
                        // back to zero. For example, with initial 5 and remaining -2, the message
                        // reports 7 active appointments and InitialVisitNum becomes 7. This
                        // assignment raises this handler again with the "InitialVisitNum" column.
                        _patientcase.InitialVisitNum = (short)(_patientcase.InitialVisitNum - _patientcase.RemainingVisitNum);
                        // The box reloads from the entity so it shows the raised count, and focus
                        // moves there so the user can adjust it.
                        prmNumericUpDownAuthVisits.LoadData();
                        prmNumericUpDownAuthVisits.Focus();
                    }
                    break;
                // Reached both from user edits and from the correction above. The box is reloaded
                // and the remaining-visits label refreshed.
                case "InitialVisitNum":
                    if (!_patientcase.IsDBNullValue("InitialVisitNum"))
                    {
                        // Reloading the box can raise ValueChanged, but the entity already holds
                        // that value, so prmNumericUpDownAuthVisits_ValueChanged writes nothing.
                        prmNumericUpDownAuthVisits.LoadData();
                        prmNumericUpDownAuthVisits.Focus();
                        // Shows the remaining count as it stands after the change.
                        lblRemainingVisitsData.LoadData();
                    }
                    break;
            }
        }

        private void findCaseType_SelectionChanged(object sender, EventArgs e)
        {
            // The old phase is cleared and the find is scoped to the new case type, and only then
            // is a phase derived again from the start date.
            findCaseTypePhase.Clear();
            // Only now does the phase lookup take the newly selected case type.
            findCaseTypePhase.ControlContext.Add("CaseTypeUid", _patientcase.CaseTypeUid);

            // Update CaseType phase based on Case Start Date and Duration
            GetCaseTypePhase();
        }

        private void prmNumericUpDownAuthVisits_ValueChanged(object sender, EventArgs e)
        {
            bool visitNumInc = false;
            int diff = 0;
            // diff is the size of the change and visitNumInc gives its direction. Going from 5 to
            // 8 gives diff 3 with an increase, and going from 8 to 6 gives diff 2 with a decrease.
            // The value must fit in a short, or Convert.ToInt16 throws.
            visitNumInc = prmNumericUpDownAuthVisits.Value > (decimal)_patientcase.InitialVisitNum;
            if (visitNumInc)
            {
                diff = System.Convert.ToInt16(prmNumericUpDownAuthVisits.Value - (decimal)_patientcase.InitialVisitNum);
            }
            else
            {
                diff = System.Convert.ToInt16((decimal)_patientcase.InitialVisitNum - prmNumericUpDownAuthVisits.Value);
            }
            // When the entity already holds the box value, diff is 0 and nothing is written. This
            // keeps the reload from patientcase_Updated from raising another update.
            if (diff > 0)
            {
                // The entity takes the box value, and this raises patientcase_Updated for
                // InitialVisitNum.
                _patientcase.InitialVisitNum = Convert.ToInt16(prmNumericUpDownAuthVisits.Value);
                // The size of the change and its direction are handed to the entity, which applies
                // them to its oldest unexpired authorization.
                _patientcase.UpdateOldestUnexpiredAuthorization((short)diff, visitNumInc);
            }
            // The label is refreshed even when diff is 0.
            lblRemainingVisitsData.LoadData();
        }

        private void ControlCaseBillingDefaults_ModifiedChanged(object sender, EventArgs e)
        {
            // Any change in the billing-defaults control marks this whole form as modified.
            this.Modified = true;
        }


        private void prmTabControl1_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender, Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage)
        {
            if (newPage == tabPageAuthorization)
            {
                // The list is refreshed every time the Authorization tab becomes the selected tab.
                this.controlCaseAuthorization1.Refresh();
            }

            // Approvals are saved only when the user moves from the Authorization tab back to the
            // Case tab. Moving from it to any other tab does not save them.
            if (newPage == tabPageCase && oldPage == tabPageAuthorization)
            {
                this.controlCaseAuthorization1.SaveModifiedApprovals();
            }
        }

	
        #endregion // Events
        #endregion // Private and Protected Methods
    }
}
