/*
 * A search filter hosted in FormSearch that lists visit medications from ViewVisitMedication,
 * ordered by visit date. GenerateQualifier turns the method and ready radio buttons into
 * conditions and then adds the base class's find-control and date conditions. When hosted in
 * FormSearch, the control subscribes to row highlight and load-done events. These enable a Refax
 * toolbar button only for eligible fax prescriptions and store the highlighted row's uid in
 * relVisitMedicationUid. HandleButtonClick_Begin reads that uid, asks for confirmation and
 * resubmits the visit through the prescribe service in its own object context. TrackRx opens the
 * search form after a permission check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Rx
{
    public class ControlRxTrackingFilter : ControlFilterBase
    {
        private PrmLabel _lblDateFrom;
        private PrmLabel _lblPatient;
        private PrmLabel _lblProvider;
        private PrmLabel _lblPharmacy;

        /// <summary>
        /// Each find control is bound to a uid column, allows several selections and is tied to its
        /// label.
        /// </summary>
        private FindTextControl _findPatient;
        private FindTextControl _findProvider;
        private FindTextControl _findPharmacy;
        /// <summary>
        /// Bound to VisitDate as a date-only range. Clear loads the today span into it.
        /// </summary>
        private ControlTimespan _timespanDates;
        private PrmPanel paneleRx;
        /// <summary>
        /// The radios in each panel are exclusive within that panel, and the All radio in each
        /// starts checked.
        /// </summary>
        private PrmRadioButton radioRxAll;
        private PrmLabel labeleRx;
        private PrmRadioButton radioRxElectronic;
        private PrmRadioButton radioRxPaper;
        private PrmLabel labelReadyToRx;
        private PrmPanel prmPanel1;
        private PrmRadioButton radioReadyNo;
        private PrmRadioButton radioReadyYes;
        private PrmRadioButton radioReadyAll;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Written by the row highlight handler and read by HandleButtonClick_Begin. It holds the
        /// row's uid even when the button stays disabled, and is Guid.Empty when no row is
        /// highlighted or no Refax button exists.
        /// </summary>
        private Guid relVisitMedicationUid = Guid.Empty;

        public ControlRxTrackingFilter()
        {
            InitializeComponent();

            // Both name ViewVisitMedication, the type that HandleHyperlinkClick expects in each
            // row's Tag.
            this.BusinessObject = typeof(ViewVisitMedication).Name;
            this.ColumnDefinitionName = typeof(ViewVisitMedication).Name;

            // Form Search Button Labels
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "refaxprescriptions", true))
            {
                // The Refax button exists only for users with refax permission. For everyone else,
                // GetFormSearchToolStripButton("Refax") is checked for null before use.
                buttonLabels = new string[] { "Refax" };
            }

            // In the designer the service is not resolved and _prescribeService stays null.
            if (!this.DesignMode)
            {
                _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService>();
            }
        }

        void ControlRxTrackingFilter_RowHighlighed(object sender, PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventArgs e)
        {
            PrmToolStripButton btnToolstripRefax = GetFormSearchToolStripButton("Refax");
            // Cleared first so a Refax click acts only on the row now highlighted. If the Refax
            // button is absent, this stays empty and HandleButtonClick_Begin does nothing.
            relVisitMedicationUid = Guid.Empty;

            if (btnToolstripRefax != null)
            {
                // Starts disabled and is enabled only when every check below passes.
                btnToolstripRefax.Enabled = false;

                // The highlighted object must expose RelVisitMedicationUid as a Guid for this cast
                // to succeed.
                relVisitMedicationUid = (Guid)e.DataObject.GetProperty("RelVisitMedicationUid");

                if (relVisitMedicationUid != Guid.Empty)
                {
                    // These lookups use the control's own context, not the separate one used when
                    // refaxing.
                    RelVisitMedicationFactory relVisitMedFactory = new RelVisitMedicationFactory(this.objectContext);
                    RelVisitMedication relVisitMed = relVisitMedFactory.FindObject(relVisitMedicationUid);

                    eRxOutboundFactory erxOutFactory = new eRxOutboundFactory(this.objectContext);
                    // Finds outbound records for this medication that went through the fax
                    // clearinghouse.
                    IEntityObjectList<eRxOutbound> erxOutboundList = erxOutFactory.Find("RelVisitMedicationUid={0} and PharmacyClearinghouseUid={1}", 
                        relVisitMedicationUid, 
                        SystemGuid.PharmacyClearinghouseFaxUid);

                    // Refax is offered only for a fax-type prescription that is ready to prescribe
                    // and already has an outbound record through the fax clearinghouse.
                    if (relVisitMed != null && relVisitMed.IsePrescribingTypeFax && relVisitMed.ReadyToPrescribe
                        && erxOutboundList != null && erxOutboundList.Count > 0)
                    {
                        btnToolstripRefax.Enabled = true;
                    }
                }
            }
        }

        void ControlRxTrackingFilter_DoneLoadingFormData(object sender, EventArgs e)
        {
            // After a reload no row is highlighted, so Refax must not stay enabled from an earlier
            // row.
            PrmToolStripButton btnToolstripRefax = GetFormSearchToolStripButton("Refax");

            if (btnToolstripRefax != null)
            {
                btnToolstripRefax.Enabled = false;
            }
        }

        /// <summary>
        /// Without the trackrx permission it returns silently, with no message to the user.
        /// </summary>
        public static void TrackRx(PrmForm owner)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackrx"))
            {
                return;
            }

            // The form and filter are given by full type name strings, so renaming or moving this
            // class breaks this call.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.Rx.ControlRxTrackingFilter"
                , "Track Prescriptions" });
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // These handlers are attached only when the parent is a FormSearch, and Dispose
            // removes them the same way. Removal works because a new delegate with the same target
            // and method compares equal.
            if (this.ParentForm is FormSearch)
            {
                ((FormSearch)this.ParentForm).RowHighlighed += new PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(ControlRxTrackingFilter_RowHighlighed);
                ((PrmDOForm)(FormSearch)this.ParentForm).DoneLoadingFormData += new EventHandler(ControlRxTrackingFilter_DoneLoadingFormData);
            }
        }

        /// <summary>
        /// Handlers are removed only if ParentForm is still a FormSearch at disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.ParentForm is FormSearch)
                {
                    ((FormSearch)this.ParentForm).RowHighlighed -= new PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(ControlRxTrackingFilter_RowHighlighed);
                    ((PrmDOForm)(FormSearch)this.ParentForm).DoneLoadingFormData -= new EventHandler(ControlRxTrackingFilter_DoneLoadingFormData);
                }

                // The container owns both radio panels, which were created with it.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// textMaxRows and labelMaxRows belong to the base filter and are only moved and reordered
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lblDateFrom = new PrmLabel();
            this._lblPatient = new PrmLabel();
            this._findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblProvider = new PrmLabel();
            this._findPharmacy = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblPharmacy = new PrmLabel();
            this._timespanDates = new ControlTimespan();
            this.paneleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioRxPaper = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioRxElectronic = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioRxAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labeleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelReadyToRx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioReadyNo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioReadyYes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioReadyAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();

            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPharmacy)).BeginInit();
            this.paneleRx.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            
            // 
            // _lblDateFrom
            // 
            this._lblDateFrom.AutoSize = true;
            this._lblDateFrom.Location = new System.Drawing.Point(3, 5);
            this._lblDateFrom.Name = "_lblDateFrom";
            this._lblDateFrom.Size = new System.Drawing.Size(104, 17);
            this._lblDateFrom.TabIndex = 0;
            this._lblDateFrom.Text = "Visit Date From";
            this._lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(530, 188);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(258, 190);
            // 
            // _lblPatient
            // 
            this._lblPatient.AutoSize = true;
            this._lblPatient.Location = new System.Drawing.Point(3, 37);
            this._lblPatient.Name = "_lblPatient";
            this._lblPatient.Size = new System.Drawing.Size(69, 17);
            this._lblPatient.TabIndex = 5;
            this._lblPatient.Text = "Patient(s)";
            this._lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                        
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatient.BackColor = System.Drawing.Color.White;
            this._findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatient.ColumnName = "PatientUid";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.DisplayOrderColumn = null;
            this._findPatient.FindTableName = typeof(ViewFindPatient).Name;
            this._findPatient.Label = this._lblPatient;
            this._findPatient.Location = new System.Drawing.Point(140, 33);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(457, 22);
            this._findPatient.TabIndex = 6;
            this._findPatient.ToolTipText = "";
            // 
            // _findProvider
            // 
            this._findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findProvider.BackColor = System.Drawing.Color.White;
            this._findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findProvider.ColumnName = "ProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.DisplayOrderColumn = null;
            this._findProvider.FindTableName = typeof(ViewProvider).Name;
            this._findProvider.Label = this._lblProvider;
            this._findProvider.Location = new System.Drawing.Point(140, 63);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.Size = new System.Drawing.Size(457, 22);
            this._findProvider.TabIndex = 8;
            this._findProvider.ToolTipText = "";
            // 
            // _lblProvider
            // 
            this._lblProvider.AutoSize = true;
            this._lblProvider.Location = new System.Drawing.Point(3, 67);
            this._lblProvider.Name = "_lblProvider";
            this._lblProvider.Size = new System.Drawing.Size(78, 17);
            this._lblProvider.TabIndex = 7;
            this._lblProvider.Text = "Provider(s)";
            this._lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPharmacy
            // 
            this._findPharmacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPharmacy.BackColor = System.Drawing.Color.White;
            this._findPharmacy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPharmacy.ColumnName = "PharmacyUid";
            this._findPharmacy.ControlContextKey = "PharmacyUid";
            this._findPharmacy.DisplayOrderColumn = null;
            this._findPharmacy.FindTableName = typeof(ViewPharmacy).Name;
            this._findPharmacy.Label = this._lblPharmacy;
            this._findPharmacy.Location = new System.Drawing.Point(140, 92);
            this._findPharmacy.MultiSelect = true;
            this._findPharmacy.Name = "_findPharmacy";
            this._findPharmacy.Size = new System.Drawing.Size(457, 22);
            this._findPharmacy.TabIndex = 10;
            this._findPharmacy.ToolTipText = "";
            // 
            // _lblPharmacy
            // 
            this._lblPharmacy.AutoSize = true;
            this._lblPharmacy.Location = new System.Drawing.Point(3, 95);
            this._lblPharmacy.Name = "_lblPharmacy";
            this._lblPharmacy.Size = new System.Drawing.Size(88, 17);
            this._lblPharmacy.TabIndex = 9;
            this._lblPharmacy.Text = "Pharmacy(s)";
            this._lblPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;            
            // 
            // _timespanDates
            // 
            this._timespanDates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanDates.BackColor = System.Drawing.Color.White;
            this._timespanDates.DateColumnName = "VisitDate";
            this._timespanDates.DateOnly = true;
            this._timespanDates.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanDates.LabelText = null;
            this._timespanDates.Location = new System.Drawing.Point(140, 2);
            this._timespanDates.Margin = new Padding(4);
            this._timespanDates.Name = "_timespanDates";
            this._timespanDates.Required = false;
            this._timespanDates.ShowDates = false;
            this._timespanDates.Size = new System.Drawing.Size(456, 22);
            this._timespanDates.TabIndex = 11;
            // 
            // paneleRx
            // 
            this.paneleRx.Controls.Add(this.radioRxPaper);
            this.paneleRx.Controls.Add(this.radioRxElectronic);
            this.paneleRx.Controls.Add(this.radioRxAll);
            this.paneleRx.Location = new System.Drawing.Point(142, 122);
            this.paneleRx.Name = "paneleRx";
            this.paneleRx.Size = new System.Drawing.Size(307, 27);
            this.paneleRx.TabIndex = 438;
            // 
            // radioRxPaper
            // 
            this.radioRxPaper.Actions = null;
            this.radioRxPaper.AutoSize = true;
            this.radioRxPaper.AutoUseParentDataObject = false;
            this.radioRxPaper.Location = new System.Drawing.Point(158, 4);
            this.radioRxPaper.Name = "radioRxPaper";
            this.radioRxPaper.Size = new System.Drawing.Size(70, 22);
            this.radioRxPaper.TabIndex = 2;
            this.radioRxPaper.Text = "Paper";
            this.radioRxPaper.UseVisualStyleBackColor = true;
            // 
            // radioRxElectronic
            // 
            this.radioRxElectronic.Actions = null;
            this.radioRxElectronic.AutoSize = true;
            this.radioRxElectronic.AutoUseParentDataObject = false;
            this.radioRxElectronic.Location = new System.Drawing.Point(60, 4);
            this.radioRxElectronic.Name = "radioRxElectronic";
            this.radioRxElectronic.Size = new System.Drawing.Size(94, 22);
            this.radioRxElectronic.TabIndex = 1;
            this.radioRxElectronic.Text = "Electronic";
            this.radioRxElectronic.UseVisualStyleBackColor = true;
            // 
            // radioRxAll
            // 
            this.radioRxAll.Actions = null;
            this.radioRxAll.AutoSize = true;
            this.radioRxAll.AutoUseParentDataObject = false;
            this.radioRxAll.Checked = true;
            this.radioRxAll.Location = new System.Drawing.Point(4, 4);
            this.radioRxAll.Name = "radioRxAll";
            this.radioRxAll.Size = new System.Drawing.Size(47, 22);
            this.radioRxAll.TabIndex = 0;
            this.radioRxAll.TabStop = true;
            this.radioRxAll.Text = "All";
            this.radioRxAll.UseVisualStyleBackColor = true;
            // 
            // labeleRx
            // 
            this.labeleRx.AutoSize = true;
            this.labeleRx.Location = new System.Drawing.Point(3, 126);
            this.labeleRx.Name = "labeleRx";
            this.labeleRx.Size = new System.Drawing.Size(55, 17);
            this.labeleRx.TabIndex = 439;
            this.labeleRx.Text = "Method";
            this.labeleRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReadyToRx
            // 
            this.labelReadyToRx.AutoSize = true;
            this.labelReadyToRx.Location = new System.Drawing.Point(3, 158);
            this.labelReadyToRx.Name = "labelReadyToRx";
            this.labelReadyToRx.Size = new System.Drawing.Size(129, 17);
            this.labelReadyToRx.TabIndex = 441;
            this.labelReadyToRx.Text = "Ready to Prescribe";
            this.labelReadyToRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.radioReadyNo);
            this.prmPanel1.Controls.Add(this.radioReadyYes);
            this.prmPanel1.Controls.Add(this.radioReadyAll);
            this.prmPanel1.Location = new System.Drawing.Point(141, 154);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(311, 27);
            this.prmPanel1.TabIndex = 440;
            // 
            // radioReadyNo
            // 
            this.radioReadyNo.Actions = null;
            this.radioReadyNo.AutoSize = true;
            this.radioReadyNo.AutoUseParentDataObject = false;
            this.radioReadyNo.Location = new System.Drawing.Point(128, 4);
            this.radioReadyNo.Name = "radioReadyNo";
            this.radioReadyNo.Size = new System.Drawing.Size(50, 22);
            this.radioReadyNo.TabIndex = 2;
            this.radioReadyNo.Text = "No";
            this.radioReadyNo.UseVisualStyleBackColor = true;
            // 
            // radioReadyYes
            // 
            this.radioReadyYes.Actions = null;
            this.radioReadyYes.AutoSize = true;
            this.radioReadyYes.AutoUseParentDataObject = false;
            this.radioReadyYes.Location = new System.Drawing.Point(57, 4);
            this.radioReadyYes.Name = "radioReadyYes";
            this.radioReadyYes.Size = new System.Drawing.Size(56, 22);
            this.radioReadyYes.TabIndex = 1;
            this.radioReadyYes.Text = "Yes";
            this.radioReadyYes.UseVisualStyleBackColor = true;
            // 
            // radioReadyAll
            // 
            this.radioReadyAll.Actions = null;
            this.radioReadyAll.AutoSize = true;
            this.radioReadyAll.AutoUseParentDataObject = false;
            this.radioReadyAll.Checked = true;
            this.radioReadyAll.Location = new System.Drawing.Point(4, 4);
            this.radioReadyAll.Name = "radioReadyAll";
            this.radioReadyAll.Size = new System.Drawing.Size(47, 22);
            this.radioReadyAll.TabIndex = 0;
            this.radioReadyAll.TabStop = true;
            this.radioReadyAll.Text = "All";
            this.radioReadyAll.UseVisualStyleBackColor = true;
            // 
            // ControlRxTrackingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.paneleRx);
            this.Controls.Add(this._timespanDates);
            this.Controls.Add(this.labeleRx);
            this.Controls.Add(this._findPharmacy);
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this._lblPharmacy);
            this.Controls.Add(this.labelReadyToRx);
            this.Controls.Add(this._findProvider);
            this.Controls.Add(this._lblProvider);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._lblPatient);
            this.Controls.Add(this._lblDateFrom);
            this.Name = "ControlRxTrackingFilter";
            this.Size = new System.Drawing.Size(602, 213);
            this.Controls.SetChildIndex(this._lblDateFrom, 0);
            this.Controls.SetChildIndex(this._lblPatient, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._lblProvider, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this.labelReadyToRx, 0);
            this.Controls.SetChildIndex(this._lblPharmacy, 0);
            this.Controls.SetChildIndex(this.prmPanel1, 0);
            this.Controls.SetChildIndex(this._findPharmacy, 0);
            this.Controls.SetChildIndex(this.labeleRx, 0);
            this.Controls.SetChildIndex(this._timespanDates, 0);
            this.Controls.SetChildIndex(this.paneleRx, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPharmacy)).EndInit();
            this.paneleRx.ResumeLayout(false);
            this.paneleRx.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Returns before base.OnLoad so the designer does not run data loading.
            if (Utility.IsDesignMode) return;
            base.OnLoad(e);

            // A saved filter keeps its stored values. Otherwise the date range is reset to today.
            if (!this.MyControlFilter.SavedFilterSelected) Clear();

        }

        /// <summary>
        /// Resolved in the constructor and stays null in design mode.
        /// </summary>
        private readonly cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService _prescribeService;

        /// <summary>
        /// Replaces whatever orderings fs already had with this single one.
        /// </summary>
        protected override void GenerateSortOrder(Neo.Core.FetchSpecification fs)
        {
            ArrayList sortOrder = new ArrayList();
            sortOrder.Add(new Neo.Core.PropertyComparer("VisitDate", Neo.Core.SortDirection.Ascending));

            // SortOrderings takes a typed array, so the list is copied out. Rows are ordered by
            // visit date, oldest first.
            PropertyComparer[] p = new PropertyComparer[sortOrder.Count];
            sortOrder.CopyTo(p);

            fs.SortOrderings = p;
        }

        /// <summary>
        /// For example, Electronic with Yes gives Successful not equal to null, then
        /// ReadyToPrescribe equal to "Yes", followed by the base conditions.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Elec vs Paper
            if (radioRxElectronic.Checked)
            {
                // Electronic is taken to mean Successful is non-null and paper to mean it is null.
                // "All" adds no condition.
                qualifier.AppendCondition("Successful", DynamicQualifier.ComparisonType.NotEqual, null);
            }
            else if (radioRxPaper.Checked)
            {
                // A null value here is an equality test against null.
                qualifier.AppendCondition("Successful", null);
            }

            // Ready?
            if (radioReadyYes.Checked)
            {
                // ReadyToPrescribe is matched against the text values "Yes" and "No". "All" adds
                // no condition.
                qualifier.AppendCondition("ReadyToPrescribe", "Yes");
            }
            else if (radioReadyNo.Checked)
            {
                qualifier.AppendCondition("ReadyToPrescribe", "No");
            }

            // The base call appends the patient, provider, pharmacy and date conditions after
            // these.
            base.GenerateQualifier(qualifier);
        }

        /// <summary>
        /// Acts only when a row was highlighted and the button is Refax. Every path returns null.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            if (relVisitMedicationUid != Guid.Empty)
            {
                // The match is on the literal text "Refax", the same text used to create and look
                // up the button.
                string buttonText = button.Text;

                if (buttonText == "Refax")
                {
                    // A separate context is used and disposed here, so the changes saved below are
                    // kept apart from this.objectContext.
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        RelVisitMedicationFactory relVisitMedFactory = new RelVisitMedicationFactory(context);
                        // If the medication is no longer found, nothing happens.
                        RelVisitMedication relVisitMed = relVisitMedFactory.FindObject(relVisitMedicationUid);

                        if (relVisitMed != null)
                        {
                            // Building the message requires MedicationSIG and the visit's patient
                            // and person to be present.
                            string medName = relVisitMed.MedicationSIG.Name;
                            string patientName = relVisitMed.Visit.Patient.Person.Name;

                            string refaxConfirmation = "You are about to refax this prescription (" + medName + ") for patient " + patientName + ". Are you sure you want to proceed?";
                            // Answering No leaves everything unchanged, and the context is
                            // disposed without saving.
                            if(MessageBox.Show(refaxConfirmation, "Confirm Refax Prescription", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Prescribed is cleared before SubmitERx so the visit's medication
                                // is sent again. Changes are saved only after the submit call.
                                relVisitMed.Prescribed = false;
                                // The whole visit is submitted along with the current user's guid.
                                _prescribeService.SubmitERx(relVisitMed.Visit, PrmApplication.RuntimeContext.CurrentUserGuid);
                                // If SubmitERx throws, this line is not reached and the cleared
                                // Prescribed flag is not saved.
                                context.SaveChanges();                                
                            }
                        }
                    }

                    // Returning null hands no further processing back to FormSearch.
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// OnLoad calls this when no saved filter is selected.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Clearing always falls back to a today-only visit date range.
            _timespanDates.LoadData(SystemGuid.ListTimespanToday);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // Rows whose Tag is not a ViewVisitMedication are ignored. Only the Patient column
            // opens anything.
            ViewVisitMedication priorAuthBase = spread.Rows[row].Tag as ViewVisitMedication;

            if (priorAuthBase == null) return;

            // Columns are identified by property name, not by position.
            string columnName = spread.GetColumnPropertyName(column);

            if (columnName == "Patient")
            {
                // Opens the row patient's demographics with the search form as owner.
                MainMenu.OpenPatientDemographics(this.ParentForm, priorAuthBase.PatientUid);
            }
        }
    }
}
