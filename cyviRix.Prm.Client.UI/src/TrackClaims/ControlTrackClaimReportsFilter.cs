/*
 * Provides a search filter panel, hosted in a FormSearch, that lists claim report rows and adds
 * report type, payer, financial center, import date, billing provider and superbill status pickers
 * to the inherited superbill filter. On load it fills default values and starts the first search.
 * GenerateQualifier then adds this control's report type, superbill and import date conditions
 * after the base conditions. Toolbar actions run in a fixed order: HandleButtonClick_Begin returns
 * a per-row delegate (MarkViewed or UpdateSuperbillStatus), that delegate processes the selected
 * rows, and HandleButtonClick_End reports the result. During a Change Status run, superbillStatus
 * holds the chosen status and _errFailedSuperbillStatusUpdate collects rejected external IDs
 * across the rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;


using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
    /// <summary>
    /// Search filter for claim report rows. Results come from ViewClaimReport. The two extra
    /// toolbar buttons either mark reports as reviewed or move the linked superbills to a chosen
    /// status, one selected row at a time.
    /// </summary>
    public class ControlTrackClaimReportsFilter : PrmGeneralControls.Misc.ControlSuperbillFilterMisc
    {
        #region Methods

        /// <summary>
        /// This constructor runs the parameterless constructor first, so the text is assigned only
        /// after InitializeComponent has created _txtExternalID.
        /// </summary>
        public ControlTrackClaimReportsFilter( string strExternalID ) : this()
        {
            this._txtExternalID.Text = strExternalID;
        }

        /// <summary>
        /// Fixes the search to one superbill. The external ID box is disabled so its text matches
        /// the superbill that GenerateQualifier filters on.
        /// </summary>
        public ControlTrackClaimReportsFilter( string strExternalID, Guid limitToSuperbillUid ) : this( strExternalID )
        {
            // Guid.Empty, the field's default, means GenerateQualifier adds no superbill
            // condition. Any other value adds a SuperbillUid equality condition to every search
            // this control runs.
            _limitToSuperbillUid = limitToSuperbillUid;

            // The box is disabled after its text is set, so the fixed ID stays visible but cannot
            // be edited.
            _txtExternalID.Enabled = false;
        }

        // Private Fields (3) 

        private string _errFailedSuperbillStatusUpdate = "";
        /// <summary>
        /// This is the label for the payer picker. InitializeComponent creates it and links it to
        /// _findPayer through that picker's Label property.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPayer;
        private Guid _limitToSuperbillUid = Guid.Empty;

        // Constructors (2) 

        public ControlTrackClaimReportsFilter()
        {
            // This call must come before the context entry and base settings below, because
            // _findErrorStatus and the inherited controls are created here.
            InitializeComponent();

            // The ListType context entry chooses which ListMisc list the Report Type picker reads.
            // Without it the picker is not limited to claim report error statuses.
            if( !DesignMode )
            {
                _findErrorStatus.ControlContext.Add("ListType", "ClaimReportErrorStatus");
            }

            // The searched entity and the result column definition are both ViewClaimReport. The
            // row casts in MarkViewed and UpdateSuperbillStatus depend on that entity type.
            base.BusinessObject = "ViewClaimReport";
            base.ColumnDefinitionName = "ViewClaimReport";
            // These labels must match the case strings in HandleButtonClick_Begin exactly. A
            // renamed button falls through to the base handler.
            buttonLabels = new string[] { "Mark Viewed", "Change Status" };
        }

        /// <summary>
        /// TrackClaimReports reaches this constructor through its one-element argument array. The
        /// stored Uid is not used until OnLoad, which fills the patient picker from it.
        /// </summary>
        public ControlTrackClaimReportsFilter(Guid patientUid) : this()
        {
            this.patientUid = patientUid;
        }

        // Public Methods (1) 

        /*************************************************************************************
             * Method:               TrackClaimReports( )  
             * Description:          Static method for running Track Claim Reports Filter
             *                       Since this need little customization this method is
             *                       able to cover all base conditions.
             * Params:               None
             * Returns:              None
             * References:           Form Control MainMenu.cs
            *************************************************************************************/
        public static void TrackClaimReports( PrmForm owner )
        {

            // Both checks return without opening anything, so the caller gets no result either
            // way.
            if(!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackclaimreports"))
                return;
            if( !UI.PrmGeneralControls.Find.ControlFindFinancialCenterFindDBAccess.CanViewFinancialData() )
                return;

			// Stays Guid.Empty when the owner is not a PrmDOForm. OnLoad then leaves the patient
			// filter blank.
			Guid patientUid = Guid.Empty;
			if( owner is PrmDOForm )
			{
				patientUid = ( owner as PrmDOForm ).PatientUid;
			}

            // The control is created by type name, so renaming this class or its namespace breaks
            // the menu entry. The one-element argument array selects the Guid constructor.
            cyviRix.Prm.Client.UI.BaseControls.PrmForm.StartThreadedForm( "cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[3] { "cyviRix.Prm.Client.UI.TrackClaims.ControlTrackClaimReportsFilter", "Superbill Reports", new object[1]{patientUid} } );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only when disposing is true. base.Dispose runs
            // in both cases.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPayer = new FindTextControl();
            this._findClaimReportStatus = new FindTextControl();
            this._labelErrorStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findErrorStatus = new FindTextControl();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findFinancialCenter = new FindTextControl();
            this._timespanImportDate = new BaseControls.Find.ControlTimespan();
            this._labelImportDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlSBStatus = new FindTextControl();
            this.prmLabelSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelReportStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControl1 = new FindTextControl();
            this._labelProviderClaiming = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClaimReportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findErrorStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSBStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point( 9, 122 );
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point( 8, 303 );
            this._labelProvider.Size = new System.Drawing.Size( 103, 13 );
            this._labelProvider.Text = "Rendering Providers";
            // 
            // _labelStatus
            // 
            this._labelStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._labelStatus.Location = new System.Drawing.Point(-2039, -2241 );
            this._labelStatus.Visible = false;
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.Location = new System.Drawing.Point( 8, 63 );
            // 
            // _findStatus
            // 
            this._findStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._findStatus.BackColor = System.Drawing.Color.White;
            this._findStatus.ColumnName = "MaritalStatusUid";
            this._findStatus.ControlContextKey = "MaritalStatusUid";
            this._findStatus.FindTableName = "ListMaritalStatus";
            this._findStatus.Location = new System.Drawing.Point(-2110, -1536 );
            this._findStatus.Size = new System.Drawing.Size(1157, 22 );
            this._findStatus.Visible = false;
            // 
            // _findProvider
            // 
       this._findProvider.Actions = "None";
            this._findProvider.BackColor = System.Drawing.Color.White;
            this._findProvider.ColumnName = "RenderingProviderUid";
            this._findProvider.Location = new System.Drawing.Point( 163, 295 );
            this._findProvider.Size = new System.Drawing.Size( 1100, 23 );
            // 
            // _findPatient
            // 
       this._findPatient.Actions = "None";
            this._findPatient.BackColor = System.Drawing.Color.White;
            this._findPatient.Location = new System.Drawing.Point( 163, 114 );
            this._findPatient.Size = new System.Drawing.Size( 1100, 22 );
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._findLastModifiedByUser.BackColor = System.Drawing.Color.White;
            this._findLastModifiedByUser.Location = new System.Drawing.Point(-2039, -2083 );
            this._findLastModifiedByUser.Size = new System.Drawing.Size(1125, 22 );
            this._findLastModifiedByUser.Visible = false;
            // 
            // _txtExternalID
            // 
            this._txtExternalID.ColumnName = "SuperbillExternalID";
            this._txtExternalID.ControlContextKey = "SuperbillExternalID";
            this._txtExternalID.Label = this._lblExternalID;
            this._txtExternalID.Location = new System.Drawing.Point(44, 25);
            this._txtExternalID.MaximumSize = new System.Drawing.Size( 32000, 22 );
            this._txtExternalID.Size = new System.Drawing.Size( 81, 22 );
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(-2039, -2241 );
            this._labelLastModifiedByUser.Visible = false;
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point( 8, 182 );
            // 
            // _findServiceSite
            // 
       this._findServiceSite.Actions = "None";
            this._findServiceSite.BackColor = System.Drawing.Color.White;
            this._findServiceSite.Location = new System.Drawing.Point( 163, 174 );
            this._findServiceSite.Size = new System.Drawing.Size( 1100, 22 );
            // 
            // lblLastFiledDate
            // 
            this.lblLastFiledDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLastFiledDate.Location = new System.Drawing.Point(-2039, -2255 );
            this.lblLastFiledDate.Visible = false;
            // 
            // _timespanLastFiled
            // 
            this._timespanLastFiled.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._timespanLastFiled.Location = new System.Drawing.Point(-2039, -2241 );
            this._timespanLastFiled.Size = new System.Drawing.Size(1217, 21 );
            this._timespanLastFiled.Visible = false;
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Location = new System.Drawing.Point( 163, 55 );
            this._timespanServiceDate.Size = new System.Drawing.Size( 1100, 22 );
            // 
            // _lblExternalID
            // 
            this._lblExternalID.Location = new System.Drawing.Point( 9, 34 );
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textMaxRows.Location = new System.Drawing.Point( 1229, 359 );
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelMaxRows.Location = new System.Drawing.Point( 1018, 361 );
            // 
            // _labelPayer
            // 
       this._labelPayer.ActionStateData = null;
       this._labelPayer.ActionStates = null;
            this._labelPayer.AutoSize = true;
            this._labelPayer.Location = new System.Drawing.Point( 9, 212 );
            this._labelPayer.Name = "_labelPayer";
            this._labelPayer.Size = new System.Drawing.Size( 95, 13 );
            this._labelPayer.TabIndex = 61;
            this._labelPayer.Text = "Insurance Payer(s)";
            this._labelPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPayer
            // 
       this._findPayer.Actions = "None";
       this._findPayer.ActionStateData = null;
       this._findPayer.ActionStates = null;
            this._findPayer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPayer.BackColor = System.Drawing.Color.White;
            this._findPayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPayer.ColumnName = "InsuranceCarrierUid";
            this._findPayer.ControlContextKey = "InsuranceCarrierUid";
            this._findPayer.FindTableName = "ViewInsuranceCarrier";
            this._findPayer.Label = this._labelPayer;
            this._findPayer.Location = new System.Drawing.Point( 163, 204 );
            this._findPayer.MultiSelect = true;
            this._findPayer.Name = "_findPayer";
            this._findPayer.NameColumnName = "InsuranceCarrier.Corporation.Name";
            this._findPayer.Size = new System.Drawing.Size( 1100, 22 );
            this._findPayer.TabIndex = 62;
            this._findPayer.ToolTipText = "";
            // 
            // _findClaimReportStatus
            // 
       this._findClaimReportStatus.Actions = "None";
       this._findClaimReportStatus.ActionStateData = null;
       this._findClaimReportStatus.ActionStates = null;
            this._findClaimReportStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findClaimReportStatus.BackColor = System.Drawing.Color.White;
            this._findClaimReportStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findClaimReportStatus.ColumnName = "ClaimReportStatusUid";
            this._findClaimReportStatus.ControlContextKey = "ClaimReportStatusUid";
            this._findClaimReportStatus.FindTableName = "ListClaimReportStatus";
            this._findClaimReportStatus.Label = this._labelStatus;
            this._findClaimReportStatus.LabelText = "Report Status";
            this._findClaimReportStatus.Location = new System.Drawing.Point( 258, 26 );
            this._findClaimReportStatus.MultiSelect = true;
            this._findClaimReportStatus.Name = "_findClaimReportStatus";
            this._findClaimReportStatus.Size = new System.Drawing.Size( 1005, 22 );
            this._findClaimReportStatus.TabIndex = 2;
            this._findClaimReportStatus.ToolTipText = "";
            // 
            // _labelErrorStatus
            // 
       this._labelErrorStatus.ActionStateData = null;
       this._labelErrorStatus.ActionStates = null;
            this._labelErrorStatus.AutoSize = true;
            this._labelErrorStatus.Location = new System.Drawing.Point( 9, 92 );
            this._labelErrorStatus.Name = "_labelErrorStatus";
            this._labelErrorStatus.Size = new System.Drawing.Size( 77, 13 );
            this._labelErrorStatus.TabIndex = 40;
            this._labelErrorStatus.Text = "Report Type(s)";
            this._labelErrorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findErrorStatus
            // 
       this._findErrorStatus.Actions = "None";
       this._findErrorStatus.ActionStateData = null;
       this._findErrorStatus.ActionStates = null;
            this._findErrorStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findErrorStatus.BackColor = System.Drawing.Color.White;
            this._findErrorStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findErrorStatus.ColumnName = "";
            this._findErrorStatus.ControlContextKey = "";
            this._findErrorStatus.FindTableName = "ListMisc";
            this._findErrorStatus.Label = this._labelErrorStatus;
            this._findErrorStatus.Location = new System.Drawing.Point( 163, 84 );
            this._findErrorStatus.MultiSelect = true;
            this._findErrorStatus.Name = "_findErrorStatus";
            this._findErrorStatus.Size = new System.Drawing.Size( 1100, 22 );
            this._findErrorStatus.TabIndex = 40;
            this._findErrorStatus.ToolTipText = "";
            // 
            // _labelFinancialCenter
            // 
       this._labelFinancialCenter.ActionStateData = null;
       this._labelFinancialCenter.ActionStates = null;
            this._labelFinancialCenter.AutoSize = true;
            this._labelFinancialCenter.Location = new System.Drawing.Point( 9, 152 );
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size( 94, 13 );
            this._labelFinancialCenter.TabIndex = 442;
            this._labelFinancialCenter.Text = "Financial Center(s)";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findFinancialCenter
            // 
       this._findFinancialCenter.Actions = "None";
       this._findFinancialCenter.ActionStateData = null;
       this._findFinancialCenter.ActionStates = null;
            this._findFinancialCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point( 163, 144 );
            this._findFinancialCenter.MultiSelect = true;
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.Size = new System.Drawing.Size( 1100, 22 );
            this._findFinancialCenter.TabIndex = 443;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _timespanImportDate
            // 
            this._timespanImportDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._timespanImportDate.BackColor = System.Drawing.Color.White;
            this._timespanImportDate.DateColumnName = null;
            this._timespanImportDate.LabelPosition = FindControlLabelPosition.LabelLeft;
            this._timespanImportDate.LabelText = null;
            this._timespanImportDate.Location = new System.Drawing.Point( 163, 234 );
            this._timespanImportDate.Margin = new System.Windows.Forms.Padding( 4 );
            this._timespanImportDate.Name = "_timespanImportDate";
            this._timespanImportDate.Required = false;
            this._timespanImportDate.ShowDates = false;
            this._timespanImportDate.Size = new System.Drawing.Size( 1100, 22 );
            this._timespanImportDate.TabIndex = 442;
            // 
            // _labelImportDate
            // 
       this._labelImportDate.ActionStateData = null;
       this._labelImportDate.ActionStates = null;
            this._labelImportDate.Location = new System.Drawing.Point( 9, 242 );
            this._labelImportDate.Name = "_labelImportDate";
            this._labelImportDate.Size = new System.Drawing.Size( 116, 20 );
            this._labelImportDate.TabIndex = 443;
            this._labelImportDate.Text = "Import Date From";
            this._labelImportDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlSBStatus
            // 
       this.findTextControlSBStatus.Actions = "None";
       this.findTextControlSBStatus.ActionStateData = null;
       this.findTextControlSBStatus.ActionStates = null;
            this.findTextControlSBStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.findTextControlSBStatus.BackColor = System.Drawing.Color.White;
            this.findTextControlSBStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlSBStatus.ColumnName = "SuperbillStatusUid";
            this.findTextControlSBStatus.ControlContextKey = "SuperbillStatusUid";
            this.findTextControlSBStatus.FindTableName = "ListSuperbillStatus";
            this.findTextControlSBStatus.LabelText = "Superbill Status";
            this.findTextControlSBStatus.Location = new System.Drawing.Point( 163, 326 );
            this.findTextControlSBStatus.MultiSelect = true;
            this.findTextControlSBStatus.Name = "findTextControlSBStatus";
            this.findTextControlSBStatus.Size = new System.Drawing.Size( 1100, 22 );
            this.findTextControlSBStatus.TabIndex = 444;
            this.findTextControlSBStatus.ToolTipText = "";
            // 
            // prmLabelSuperbillStatus
            // 
       this.prmLabelSuperbillStatus.ActionStateData = null;
       this.prmLabelSuperbillStatus.ActionStates = null;
            this.prmLabelSuperbillStatus.AutoSize = true;
            this.prmLabelSuperbillStatus.Location = new System.Drawing.Point( 8, 330 );
            this.prmLabelSuperbillStatus.Name = "prmLabelSuperbillStatus";
            this.prmLabelSuperbillStatus.Size = new System.Drawing.Size( 80, 13 );
            this.prmLabelSuperbillStatus.TabIndex = 445;
            this.prmLabelSuperbillStatus.Text = "Superbill Status";
            this.prmLabelSuperbillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelReportStatus
            // 
       this.prmLabelReportStatus.ActionStateData = null;
       this.prmLabelReportStatus.ActionStates = null;
            this.prmLabelReportStatus.AutoSize = true;
            this.prmLabelReportStatus.Location = new System.Drawing.Point( 160, 34 );
            this.prmLabelReportStatus.Name = "prmLabelReportStatus";
            this.prmLabelReportStatus.Size = new System.Drawing.Size( 72, 13 );
            this.prmLabelReportStatus.TabIndex = 446;
            this.prmLabelReportStatus.Text = "Report Status";
            this.prmLabelReportStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
       this.findTextControl1.Actions = "None";
       this.findTextControl1.ActionStateData = null;
       this.findTextControl1.ActionStates = null;
            this.findTextControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.findTextControl1.BackColor = System.Drawing.Color.White;
            this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl1.ColumnName = "ClaimingProviderUid";
            this.findTextControl1.ControlContextKey = "ProviderUid";
            this.findTextControl1.FindTableName = "ViewProvider";
            this.findTextControl1.Label = this._labelProviderClaiming;
            this.findTextControl1.Location = new System.Drawing.Point( 163, 265 );
            this.findTextControl1.MultiSelect = true;
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.Size = new System.Drawing.Size( 1100, 22 );
            this.findTextControl1.TabIndex = 448;
            this.findTextControl1.ToolTipText = "";
            // 
            // _labelProviderClaiming
            // 
       this._labelProviderClaiming.ActionStateData = null;
       this._labelProviderClaiming.ActionStates = null;
            this._labelProviderClaiming.AutoSize = true;
            this._labelProviderClaiming.Location = new System.Drawing.Point( 8, 273 );
            this._labelProviderClaiming.Name = "_labelProviderClaiming";
            this._labelProviderClaiming.Size = new System.Drawing.Size( 81, 13 );
            this._labelProviderClaiming.TabIndex = 447;
            this._labelProviderClaiming.Text = "Billing Providers";
            this._labelProviderClaiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlTrackClaimReportsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.Controls.Add( this.findTextControl1 );
            this.Controls.Add( this._labelProviderClaiming );
            this.Controls.Add( this.prmLabelReportStatus );
            this.Controls.Add( this.prmLabelSuperbillStatus );
            this.Controls.Add( this.findTextControlSBStatus );
            this.Controls.Add( this._findFinancialCenter );
            this.Controls.Add( this._labelFinancialCenter );
            this.Controls.Add( this._findErrorStatus );
            this.Controls.Add( this._labelErrorStatus );
            this.Controls.Add( this._findClaimReportStatus );
            this.Controls.Add( this._findPayer );
            this.Controls.Add( this._labelPayer );
            this.Controls.Add( this._timespanImportDate );
            this.Controls.Add( this._labelImportDate );
            this.Name = "ControlTrackClaimReportsFilter";
            this.Size = new System.Drawing.Size( 1270, 388 );
            this.Controls.SetChildIndex( this._labelImportDate, 0 );
            this.Controls.SetChildIndex( this._timespanImportDate, 0 );
            this.Controls.SetChildIndex( this.labelMaxRows, 0 );
            this.Controls.SetChildIndex( this._timespanServiceDate, 0 );
            this.Controls.SetChildIndex( this.textMaxRows, 0 );
            this.Controls.SetChildIndex( this._timespanLastFiled, 0 );
            this.Controls.SetChildIndex( this._labelProvider, 0 );
            this.Controls.SetChildIndex( this._findProvider, 0 );
            this.Controls.SetChildIndex( this.lblLastFiledDate, 0 );
            this.Controls.SetChildIndex( this._labelServiceSite, 0 );
            this.Controls.SetChildIndex( this._findServiceSite, 0 );
            this.Controls.SetChildIndex( this._findStatus, 0 );
            this.Controls.SetChildIndex( this._findLastModifiedByUser, 0 );
            this.Controls.SetChildIndex( this._labelLastModifiedByUser, 0 );
            this.Controls.SetChildIndex( this._labelPayer, 0 );
            this.Controls.SetChildIndex( this._findPayer, 0 );
            this.Controls.SetChildIndex( this._labelServiceDate, 0 );
            this.Controls.SetChildIndex( this._labelStatus, 0 );
            this.Controls.SetChildIndex( this._labelPatient, 0 );
            this.Controls.SetChildIndex( this._findPatient, 0 );
            this.Controls.SetChildIndex( this._txtExternalID, 0 );
            this.Controls.SetChildIndex( this._lblExternalID, 0 );
            this.Controls.SetChildIndex( this._findClaimReportStatus, 0 );
            this.Controls.SetChildIndex( this._labelErrorStatus, 0 );
            this.Controls.SetChildIndex( this._findErrorStatus, 0 );
            this.Controls.SetChildIndex( this._labelFinancialCenter, 0 );
            this.Controls.SetChildIndex( this._findFinancialCenter, 0 );
            this.Controls.SetChildIndex( this.findTextControlSBStatus, 0 );
            this.Controls.SetChildIndex( this.prmLabelSuperbillStatus, 0 );
            this.Controls.SetChildIndex( this.prmLabelReportStatus, 0 );
            this.Controls.SetChildIndex( this._labelProviderClaiming, 0 );
            this.Controls.SetChildIndex( this.findTextControl1, 0 );
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClaimReportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findErrorStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSBStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        /// <summary>
        /// Raises the <code>Load</code> event.
        /// </summary>
        /// <param name="e">An <code>EventArgs</code> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // In the designer, no data is loaded and no search is started.
            if ( !DesignMode )
            {
                // Report Status defaults to New before the automatic first search, so only new
                // reports show at first.
                _findClaimReportStatus.LoadData( "", "New", "" );

                // A Guid.Empty patient leaves the patient picker empty. That happens with the
                // parameterless constructor, or when TrackClaimReports was called with an owner
                // that is not a PrmDOForm.
                if( patientUid != Guid.Empty )
                    _findPatient.LoadData( patientUid );

                // The search runs here, after the defaults are loaded, so the first result set
                // uses them. It only runs when hosted in a FormSearch.
                FormSearch formSearch = this.ParentForm as FormSearch;
                if( formSearch != null )
                    formSearch.PerformSearch();
            }

          
        }
        /// <summary>
        /// The base conditions are built first. This override then appends the report type,
        /// superbill limit and import date conditions, and each one is added only when its input is
        /// set.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier (qualifier);

            // Each selected report type contributes its item Tag, and the values are OR-ed. With
            // nothing selected, report type is not filtered.
            int imax = _findErrorStatus.SelectedItems.Count;
            if (imax > 0)
            {
                // The array holds one slot per selected item, matching the loop count. For
                // example, two selected types with Tags t1 and t2 give a two-element array, which
                // becomes ErrorStatus = t1 OR ErrorStatus = t2.
                object[] arr = new object[_findErrorStatus.SelectedItems.Count];
                for (int i = 0; i < imax; i++)
                {
                    arr[i] = _findErrorStatus.SelectedItems.Item(i).Tag;
                }
                qualifier.AppendMultipleOrCondition("ErrorStatus", DynamicQualifier.ComparisonType.Equal, arr);
            }

            // Only the two-argument constructor sets this field. Any other construction leaves the
            // search unrestricted by superbill.
            if( _limitToSuperbillUid != Guid.Empty )
            {
                qualifier.AppendCondition( "SuperbillUid", _limitToSuperbillUid );
            }


            // Both import date bounds are inclusive, and each is optional. With only a start date,
            // everything from that date onward matches.
            if( _timespanImportDate.StartDate != null )
            {
                qualifier.AppendCondition( "ImportDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanImportDate.StartDate );
            }
            if( _timespanImportDate.EndDate != null )
            {
                qualifier.AppendCondition( "ImportDate", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanImportDate.EndDate );
            }
        }
        /// <summary>
        /// Handles spread click event</summary>
        public override void HandleHyperlinkClick(Client.UI.BaseControls.PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // This is the entity behind the clicked row. For the Patient column, its PatientUid
            // property is cast directly to Guid.
            IEntityObject eo = spread.GetDataObjectForRow(row);

            // The Patient column is recognised by its label text, so renaming the column header
            // sends clicks to the base handler.
            if (spread.Columns[column].Label == "Patient")
            {
                Guid patientUid = (Guid)eo.GetProperty("PatientUid");
                // Demographics open for the row's patient with a null first argument.
                MainMenu.OpenPatientDemographics(null, patientUid);
			}
            else
                base.HandleHyperlinkClick(spread, row, column);
        }
        /*************************************************************************************
           * Method:               UpdateSuperbillStatus( )  
           * Description:          ProcessButtonClick action
           * Params:               IEditableObject eo: superbill featured on selected row,
           *                       PrmSpreadSingleSheetNeo spread: the spread,
           *                       out string statusText: info for status bar
           * Returns:              FormSearch.ProcessButtonActions enum, instructions to break 
           *                       or pause processing
           * References:           Forms
            *************************************************************************************/
        protected FormSearch.ProcessButtonActions UpdateSuperbillStatus(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText )
        {
            // Rows are ViewClaimReport because BusinessObject is set to it in the constructor.
            ViewClaimReport viewReport = (ViewClaimReport) eo;

            statusText = "Updating Superbill " + viewReport.SuperbillExternalID;

            // Each row gets its own context and is saved on its own, so rows already updated stay
            // saved if a later row fails.
            using( ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
            {
                // The chosen status is reloaded in this row's context so that it belongs to the
                // same context as the superbill it is assigned to.
                ListSuperbillStatus ss = ( ListSuperbillStatus )
                    (new ListSuperbillStatusFactory( context ).FindObject(superbillStatus.SuperbillStatusUid));

                SuperbillFactory factory = new SuperbillFactory( context );
                // The superbill is looked up by the row's SuperbillUid in the same context as ss,
                // so the assignment and the save below stay within one context.
                Superbill superbill = factory.FindObject(viewReport.SuperbillUid);
                // IsValidSuperbillStatus fills this message, but only the superbill's external ID
                // is kept for the end-of-run report.
                string error="";
                // A rejected superbill keeps its status and its external ID is added to the
                // failure list, e.g. "A1" then "A1, B7". HandleButtonClick_End reports the list
                // once the run finishes.
                if( !superbill.IsValidSuperbillStatus( ss, out error ) )
                {
                    _errFailedSuperbillStatusUpdate = _errFailedSuperbillStatusUpdate + ( _errFailedSuperbillStatusUpdate.Length > 0 ? ", " : "" ) + superbill.ExternalID;
                }
                else
                {
                    superbill.SuperbillStatus = ss;
                }

                // Runs whether or not the status was accepted.
                context.SaveChanges();
            }
            // Refresh is returned for both accepted and rejected rows, so a rejection does not
            // change how the run continues.
            return FormSearch.ProcessButtonActions.Refresh;
        }

        /// <summary>
        /// This is the per-row delegate for Mark Viewed. It loads the report entry matching the
        /// row's eReportRowUid in a fresh context, sets its ClaimReportStatusUid to the reviewed
        /// status, and saves. No confirmation is asked first.
        /// </summary>
        protected FormSearch.ProcessButtonActions MarkViewed(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewClaimReport viewReport = (ViewClaimReport)eo;

            // The status text names the row's superbill even though a report row, not the
            // superbill, is what gets updated.
            statusText = "Updating Superbill " + viewReport.SuperbillExternalID;

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                eReportRowsFactory eReportRowsFactory = new eReportRowsFactory(context);
                // If no report row matches, nothing is changed, but the item is still refreshed.
                eReportRows eReportRow = eReportRowsFactory.FindFirst("eReportRowUid = {0} ", new object[] { viewReport.eReportRowUid });
                if (eReportRow != null)
                {
                    // Only the status Uid is assigned, so no status object has to be loaded into
                    // this context.
                    eReportRow.ClaimReportStatusUid = SystemGuid.ClaimReportStatusReviewedUid;
                }
                // Each row is saved on its own, so rows marked before a later failure stay marked.
                context.SaveChanges();
            }
            return FormSearch.ProcessButtonActions.Refresh;
        }

        /*************************************************************************************
           * Method:               GetSuperbillStatus( )  
           * Description:          brings up a form to select a superbill status and returns result
           * Params:               None
           * Returns:              ListSuperbillStatus: selected status
           * References:           Forms
            *************************************************************************************/
        protected ListSuperbillStatus GetSuperbillStatus(out int? insuranceLevel)
        {
            // Only the Uid is kept past the dialog. Null means the dialog was cancelled or no
            // status was chosen.
            Guid? temp = null;
            // The out parameter is assigned first so that every return path, cancel included,
            // leaves it defined. It becomes non-null only after OK with a status selected.
            insuranceLevel = null;
            // The dialog is shown modally over ParentForm and disposed when this block ends. The
            // selected Uid and insurance level are therefore copied out before the block closes.
            using( FormEdit fmEdit = new FormEdit( "Select Superbill Status", Guid.Empty, new ControlSelectSuperbillStatus() ) )
            {
                fmEdit.ShowInTaskbar = false;
                fmEdit.MinimizeBox = false;
                fmEdit.ShowDialog(ParentForm);

                if( fmEdit.DialogResult == DialogResult.OK )
                {
                    ListSuperbillStatus ss = (fmEdit.PrmDOUserControl as ControlSelectSuperbillStatus).SelectedSuperBillStatus;
                    // Clicking OK with no status selected returns null, the same result as Cancel,
                    // and insuranceLevel stays null.
                    if( ss == null )
                        return null;

                    insuranceLevel = (fmEdit.PrmDOUserControl as ControlSelectSuperbillStatus).SelectedInsuranceLevel;
                    temp = ss.SuperbillStatusUid;
                }
            }
            if( temp == null )
                return null;

            // Reloaded in the control's own context, because the result is held in superbillStatus
            // for the whole button run.
            ListSuperbillStatusFactory factory = new ListSuperbillStatusFactory( objectContext );
            // temp is non-null here because of the check above. The returned status belongs to
            // objectContext, not to the per-row contexts.
            return factory.FindObject( temp );
        }

        // Public Methods (3) 

        /*************************************************************************************
           * Method:                HandleButtonClick_Begin( )  
           * Description:           ProcessButtonClick when superbill processing begins
           * Params:                PrmToolStripButton button: the button clicked
           *                        EntityCollection: collection of superbills
           * Returns:               ProcessButtonClickDelegate as appropriate
           * References:            Form
            *************************************************************************************/
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin( BaseControls.PrmToolStripButton button, IList selectedItems )
        {
            int? insuranceLevel;
            // The button is matched by its text. Mark Viewed returns its delegate at once without
            // confirmation, and only Change Status goes on to the dialog and the confirmation
            // below.
            switch(button.Text )
            {
                case "Mark Viewed":
                    {
                        return new FormSearch.ProcessButtonClickDelegate(MarkViewed);
                    }
                case "Change Status":
                    {
                        insuranceLevel = null;
                        // The insurance level is only used to label the status in the confirmation
                        // text, e.g. "Name (2)".
                        superbillStatus = GetSuperbillStatus( out insuranceLevel );
                        // A null delegate means no rows are processed.
                        if( superbillStatus == null )
                            return null;
                        // Breaking out of the switch leads to the confirmation step, which only
                        // Change Status reaches.
                        break;
                    }
                default:
                    {
                        // Any other toolbar button is left to the inherited filter's handler.
                        return base.HandleButtonClick_Begin( button, selectedItems );
                    }
            }

            int selCount = selectedItems.Count;
            
            string msg;

			string statusname = superbillStatus.Name;
			if( insuranceLevel != null )
				statusname = statusname + " (" + insuranceLevel.ToString() + ")";

            // The singular wording covers both zero and one selected rows.
            if( selCount < 2 )
                msg = "Update selected superbill to the status of " + statusname + " ?";
            else
                msg = "Update selected " + selCount.ToString() + " superbills to the status of " + statusname + " ?";

            // Button2 makes Cancel the default, so pressing Enter does not change statuses.
            DialogResult res = MessageBox.Show(this, msg, "Confirm Status Change", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 );

            // Cancelling returns null, so no rows are processed. superbillStatus still holds the
            // chosen status, but nothing is collected, so HandleButtonClick_End shows nothing.
            if( res == DialogResult.OK )
            {
                return new FormSearch.ProcessButtonClickDelegate( UpdateSuperbillStatus );
            }

            return null;
            
        }
        /*************************************************************************************
           * Method:                HandleButtonClick_End()  
           * Description:           ProcessButtonClick when all superbills have been processed
           * Params:                PrmToolStripButton button: the button clicked
           *                        bool: true if action cancelled
           * Returns:               None
           * References:            Form
            *************************************************************************************/
        public override void HandleButtonClick_End( BaseControls.PrmToolStripButton button, bool itemsProcessed )
        {
            // Failures are only collected by Change Status. The list is cleared after it is shown
            // so the next run starts empty.
            if(_errFailedSuperbillStatusUpdate != string.Empty && superbillStatus != null )
            {
                // This message appears only when at least one external ID was collected and a
                // status is still held. It names that status and the comma-separated IDs, whatever
                // button ended the run.
                MessageBox.Show(this, "Superbill Status '" + superbillStatus.Name + "' is not valid for some of the selected superbills. " +
                    "If you are unsure why a superbill could not be updated, open that superbill and attempt to adjust its " +
                    "status individually. Superbills which could not be updated were: " + _errFailedSuperbillStatusUpdate,

                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );

                _errFailedSuperbillStatusUpdate = string.Empty;
            }
        }
        /*************************************************************************************
           * Method:               AutoSearchOnLoad( )  
           * Description:          Property.  Set to true to force search when form loads.
           * Params:               None
           * Returns:              None
           * References:           Form invocation
            *************************************************************************************/
        public override bool AutoSearchOnLoad
        {
            // Always true; assigned values are ignored, so the first search always runs on load.
            get{ return true;}
            set{}
        }

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelImportDate;
    private FindTextControl _findClaimReportStatus;
    private PrmLabel _labelErrorStatus;
    /// <summary>
    /// This is the Report Type picker. Its ColumnName is empty, and GenerateQualifier builds its
    /// ErrorStatus condition from the Tags of the selected items.
    /// </summary>
    private FindTextControl _findErrorStatus;
    private PrmLabel _labelFinancialCenter;
    private FindTextControl _findFinancialCenter;
    private FindTextControl _findPayer;
    /// <summary>
    /// HandleButtonClick_Begin sets this status, and UpdateSuperbillStatus reads it for every row.
    /// This control does not clear it after a run; the next Change Status replaces it.
    /// </summary>
    protected ListSuperbillStatus superbillStatus;
    /// <summary>
    /// This is the import date range read by GenerateQualifier. Either bound may be null, and a
    /// null bound adds no condition.
    /// </summary>
    protected BaseControls.Find.ControlTimespan _timespanImportDate;
    /// <summary>
    /// This picker filters results by superbill status. It is separate from the status chosen for
    /// Change Status.
    /// </summary>
    protected FindTextControl findTextControlSBStatus;
    private PrmLabel prmLabelSuperbillStatus;
    private PrmLabel prmLabelReportStatus;
    /// <summary>
    /// This is the billing provider picker. Its ColumnName is ClaimingProviderUid, while its
    /// ControlContextKey is ProviderUid.
    /// </summary>
    private FindTextControl findTextControl1;
    private PrmLabel _labelProviderClaiming;
    /// <summary>
    /// This is the patient to preselect. Only the Guid constructor sets it, and OnLoad reads it
    /// once.
    /// </summary>
    private Guid patientUid;
        #endregion Methods
    }
}
