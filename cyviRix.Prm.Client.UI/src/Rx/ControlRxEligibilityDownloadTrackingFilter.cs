/*
 * Supplies the filter panel that searches eRx eligibility outbound records by sent date, patient,
 * provider and success status. The static TrackRxEligibilityDownload checks access and then opens
 * a search form that hosts this control by its type name. When the control loads without a saved
 * filter, Clear resets the fields and picks today's sent-date range. GenerateQualifier turns the
 * filled fields into conditions on the fetch, and GenerateSortOrder orders the results newest send
 * first.
 */
#region

using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;

#endregion

namespace cyviRix.Prm.Client.UI.Rx {
    /// <summary>
    /// Control filter to filter eRx eligibility downloads
    /// </summary>
    public class ControlRxEligibilityDownloadTrackingFilter : ControlFilterBase {
        #region Private Members

        private PrmLabel _labelSentDate;
        private PrmLabel _lblPatient;
        private PrmLabel _lblProvider;
        /// <summary>
        /// GenerateQualifier reads only SelectedGuid from each picker, and Guid.Empty there adds no
        /// condition.
        /// </summary>
        private FindTextControl _findPatient;
        private FindTextControl _findProvider;
        /// <summary>
        /// Its SelectedGuid, StartDate and EndDate supply the sent-date conditions, and Clear loads
        /// today's range into it.
        /// </summary>
        private ControlTimespan _timespanSentDate;
        private PrmPanel paneleRx;
        /// <summary>
        /// The three status radios share paneleRx, so checking one unchecks the others; All starts
        /// checked.
        /// </summary>
        private PrmRadioButton radioRxAll;
        private PrmLabel labeleRx;
        private PrmRadioButton radioRxSuccessful;
        private PrmRadioButton radioRxFailed;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// constructor
        /// </summary>
        public ControlRxEligibilityDownloadTrackingFilter() {
            // InitializeComponent must run first because it creates the child controls that
            // GenerateQualifier and Clear read.
            InitializeComponent();
            // Both settings name the same view, so the column names used in GenerateQualifier and
            // GenerateSortOrder, such as eRxSentDateTime and PatientUid, must exist in it.
            BusinessObject = "VieweRxEligibilityOutbound";
            ColumnDefinitionName = "VieweRxEligibilityOutbound";
            // disable some of the buttons on the control base
            buttonLabels = new[] { "_hideSelectionButtons" };
        }

        /// <summary>
        /// The object array passes the filter's type name and the window title "Track Rx Benefits"
        /// to FormSearch.
        /// </summary>
        public static void TrackRxEligibilityDownload(BaseControls.PrmForm owner)
        {
            // Without "trackrx" access this returns quietly and no window opens.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackrx"))
                return;
            // The form and this filter are named by type strings, so renaming this class or its
            // namespace compiles but stops the window from opening.
            BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.Rx.ControlRxEligibilityDownloadTrackingFilter", "Track Rx Benefits" });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components holds designer-created parts such as paneleRx, which was built with this
            // container.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._labelSentDate = new PrmLabel();
            this._lblPatient = new PrmLabel();
            this._findPatient = new FindTextControl();
            this._findProvider = new FindTextControl();
            this._lblProvider = new PrmLabel();
            this._timespanSentDate = new ControlTimespan();
            this.paneleRx = new PrmPanel(this.components);
            this.radioRxFailed = new PrmRadioButton();
            this.radioRxSuccessful = new PrmRadioButton();
            this.radioRxAll = new PrmRadioButton();
            this.labeleRx = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            this.paneleRx.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(399, 130);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(126, 132);
            // 
            // _labelSentDate
            // 
            this._labelSentDate.Location = new System.Drawing.Point(3, 2);
            this._labelSentDate.Name = "_labelSentDate";
            this._labelSentDate.Size = new System.Drawing.Size(83, 20);
            this._labelSentDate.TabIndex = 0;
            this._labelSentDate.Text = "Sent Date";
            this._labelSentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblPatient
            // 
            this._lblPatient.Location = new System.Drawing.Point(3, 32);
            this._lblPatient.Name = "_lblPatient";
            this._lblPatient.Size = new System.Drawing.Size(83, 20);
            this._lblPatient.TabIndex = 5;
            this._lblPatient.Text = "Patient(s)";
            this._lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatient.BackColor = System.Drawing.Color.White;
            this._findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatient.ColumnName = "PatientUid";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.DisplayOrderColumn = null;
            this._findPatient.FindTableName = "ViewFindPatient";
            this._findPatient.Label = this._lblPatient;
            this._findPatient.Location = new System.Drawing.Point(92, 32);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(363, 23);
            this._findPatient.TabIndex = 6;
            this._findPatient.ToolTipText = "";
            // 
            // _findProvider
            // 
            this._findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findProvider.BackColor = System.Drawing.Color.White;
            this._findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findProvider.ColumnName = "ProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.DisplayOrderColumn = null;
            this._findProvider.FindTableName = "ViewProvider";
            this._findProvider.Label = this._lblProvider;
            this._findProvider.Location = new System.Drawing.Point(92, 62);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.Size = new System.Drawing.Size(363, 23);
            this._findProvider.TabIndex = 8;
            this._findProvider.ToolTipText = "";
            // 
            // _lblProvider
            // 
            this._lblProvider.Location = new System.Drawing.Point(3, 62);
            this._lblProvider.Name = "_lblProvider";
            this._lblProvider.Size = new System.Drawing.Size(83, 20);
            this._lblProvider.TabIndex = 7;
            this._lblProvider.Text = "Provider(s)";
            this._lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanSentDate
            // 
            this._timespanSentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanSentDate.BackColor = System.Drawing.Color.White;
            this._timespanSentDate.ColumnName = "eRxSentDateTime";
            this._timespanSentDate.ControlContextKey = "eRxSentDateTime";
            this._timespanSentDate.DateColumnName = "";
            this._timespanSentDate.Label = this._labelSentDate;
            this._timespanSentDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanSentDate.LabelText = null;
            this._timespanSentDate.Location = new System.Drawing.Point(92, 2);
            this._timespanSentDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanSentDate.Name = "_timespanSentDate";
            this._timespanSentDate.Required = false;
            this._timespanSentDate.ShowDates = false;
            this._timespanSentDate.Size = new System.Drawing.Size(363, 23);
            this._timespanSentDate.TabIndex = 11;
            // 
            // paneleRx
            // 
            this.paneleRx.Controls.Add(this.radioRxFailed);
            this.paneleRx.Controls.Add(this.radioRxSuccessful);
            this.paneleRx.Controls.Add(this.radioRxAll);
            this.paneleRx.Location = new System.Drawing.Point(92, 92);
            this.paneleRx.Name = "paneleRx";
            this.paneleRx.Size = new System.Drawing.Size(353, 27);
            this.paneleRx.TabIndex = 438;
            // 
            // radioRxFailed
            // 
            this.radioRxFailed.Actions = null;
            this.radioRxFailed.AutoSize = true;
            this.radioRxFailed.AutoUseParentDataObject = false;
            this.radioRxFailed.Location = new System.Drawing.Point(179, 4);
            this.radioRxFailed.Name = "radioRxFailed";
            this.radioRxFailed.Size = new System.Drawing.Size(70, 22);
            this.radioRxFailed.TabIndex = 443;
            this.radioRxFailed.Text = "Failed";
            this.radioRxFailed.UseVisualStyleBackColor = true;
            // 
            // radioRxSuccessful
            // 
            this.radioRxSuccessful.Actions = null;
            this.radioRxSuccessful.AutoSize = true;
            this.radioRxSuccessful.AutoUseParentDataObject = false;
            this.radioRxSuccessful.Location = new System.Drawing.Point(63, 4);
            this.radioRxSuccessful.Name = "radioRxSuccessful";
            this.radioRxSuccessful.Size = new System.Drawing.Size(100, 22);
            this.radioRxSuccessful.TabIndex = 1;
            this.radioRxSuccessful.Text = "Successful";
            this.radioRxSuccessful.UseVisualStyleBackColor = true;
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
            this.labeleRx.Location = new System.Drawing.Point(3, 96);
            this.labeleRx.Name = "labeleRx";
            this.labeleRx.Size = new System.Drawing.Size(83, 20);
            this.labeleRx.TabIndex = 439;
            this.labeleRx.Text = "Status";
            this.labeleRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlRxEligibilityDownloadTrackingFilter
            // 
            this.Controls.Add(this.paneleRx);
            this.Controls.Add(this._timespanSentDate);
            this.Controls.Add(this.labeleRx);
            this.Controls.Add(this._findProvider);
            this.Controls.Add(this._lblProvider);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._lblPatient);
            this.Controls.Add(this._labelSentDate);
            this.Name = "ControlRxEligibilityDownloadTrackingFilter";
            this.Size = new System.Drawing.Size(462, 166);
            this.Controls.SetChildIndex(this._labelSentDate, 0);
            this.Controls.SetChildIndex(this._lblPatient, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._lblProvider, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this.labeleRx, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._timespanSentDate, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.paneleRx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            this.paneleRx.ResumeLayout(false);
            this.paneleRx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region Protected Methods

        /// <summary>
        /// On load
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            // In the designer this returns before base.OnLoad, so no filter setup or clearing runs
            // there.
            if (Utility.IsDesignMode)
                return;
            base.OnLoad(e);
            // A saved filter keeps its stored values. Otherwise the fields are reset to their
            // defaults.
            if (!MyControlFilter.SavedFilterSelected)
                Clear();
        }

        /// <summary>
        /// Set the sort order for eRx eligibility search
        /// </summary>
        /// <param name="fs"></param>
        protected override void GenerateSortOrder(FetchSpecification fs) {
            // The comparers are collected in an ArrayList and then copied into a PropertyComparer
            // array, because SortOrderings takes a typed array; here that array has length 1.
            ArrayList list = new ArrayList();
            // Newest sends come first.
            list.Add(new PropertyComparer("eRxSentDateTime", SortDirection.Descending));
            PropertyComparer[] sortorder = new PropertyComparer[list.Count];
            list.CopyTo(sortorder);
            // This assignment replaces any sort order already on fs.
            fs.SortOrderings = sortorder;
        }

        /// <summary>
        /// Set the qualifiers for eRx eligibility search
        /// </summary>
        /// <param name="qualifier"></param>
        protected override void GenerateQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier) {
            // dates
            Guid datetype = _timespanSentDate.SelectedGuid;
            // An empty timespan selection adds no date condition. A null start or end leaves that
            // side of the range open.
            if (!datetype.Equals(Guid.Empty)) {
                // Each branch overwrites the MinValue placeholder before using it, so MinValue
                // itself never reaches the query.
                DateTime selecteddate = DateTime.MinValue;
                if (_timespanSentDate.StartDate != null) {
                    selecteddate = (DateTime)_timespanSentDate.StartDate;
                    // The picked dates are local times and are converted to UTC before comparing
                    // with eRxSentDateTime.
                    qualifier.AppendCondition("eRxSentDateTime", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.GreaterThanOrEqual, selecteddate.ToUniversalTime());
                }
                selecteddate = DateTime.MinValue;
                if (_timespanSentDate.EndDate != null) {
                    selecteddate = (DateTime)_timespanSentDate.EndDate;
                    // For example, an end of 23:59 local time at UTC-5 is compared as 04:59 UTC on
                    // the next day.
                    qualifier.AppendCondition("eRxSentDateTime", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.LessThanOrEqual, selecteddate.ToUniversalTime());
                }
            }

            // patient
            Guid selectedguid = _findPatient.SelectedGuid;
            // Guid.Empty means no patient was picked.
            if (!selectedguid.Equals(Guid.Empty)) {
                qualifier.AppendCondition("PatientUid", selectedguid);
            }

            // provider
            selectedguid = _findProvider.SelectedGuid;
            if (!selectedguid.Equals(Guid.Empty)) {
                qualifier.AppendCondition("ProviderUid", selectedguid);
            }

            // "All" adds no status condition. The other two match Successful against 1 or 0.
            if (radioRxSuccessful.Checked) {
                // Successful is compared with 1 for the Successful radio and with 0 for the Failed
                // radio below.
                qualifier.AppendCondition("Successful", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, 1);
            }
            else if (radioRxFailed.Checked) {
                qualifier.AppendCondition("Successful", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, 0);
            }

            // The base class appends its own conditions after the ones above.
            base.GenerateQualifier(qualifier);
        }

        /// <summary>
        /// Clear all fields.
        /// </summary>
        public override void Clear() {
            // base.Clear resets the fields first, and the timespan is then set again so that it is
            // not left empty.
            base.Clear();

            // This runs after base.Clear so that a cleared filter opens on today's sent-date
            // range.
            _timespanSentDate.LoadData(SystemGuid.ListTimespanToday);
        }
        #endregion
    }
}
