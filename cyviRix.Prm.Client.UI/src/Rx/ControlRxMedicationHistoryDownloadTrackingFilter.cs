/*
 * Provides the filter panel of a search form that lists rows of the view set as BusinessObject.
 * The user picks a sent-date span, patients, providers and a success status. GenerateQualifier
 * turns those choices into query conditions, and GenerateSortOrder orders the results by sent
 * time. OnLoad resets the filter to defaults through Clear unless a saved filter was chosen, and
 * Clear sets the date span to today. The static launcher checks the "trackrx" permission, then
 * opens the search form with this filter by type name.
 */
using System;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Rx
{
    /// <summary>
    /// UserControl for Rx Medication History tracking filter.
    /// </summary>
    public class ControlRxMedicationHistoryDownloadTrackingFilter : ControlFilterBase
    {
        private PrmLabel _lblSentDate;
        private PrmLabel _lblPatient;
        private PrmLabel _lblProvider;
        /// <summary>
        /// Multi-select lookup over ViewFindPatient whose SelectedGuid becomes the PatientUid
        /// condition when it is not empty.
        /// </summary>
        private FindTextControl _findPatient;
        /// <summary>
        /// Multi-select lookup over ViewProvider whose SelectedGuid becomes the ProviderUid
        /// condition when it is not empty.
        /// </summary>
        private FindTextControl _findProvider;
        /// <summary>
        /// Sent-date span; an empty SelectedGuid means no date condition, otherwise its optional
        /// StartDate and EndDate become the bounds.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanSentDate;
        private PrmPanel paneleRx;
        /// <summary>
        /// The three status radios sit in paneleRx; "All" starts checked in InitializeComponent, so
        /// a new filter adds no Successful condition.
        /// </summary>
        private PrmRadioButton radioRxSuccessful;
        private PrmRadioButton radioRxAll;
        private PrmLabel labeleRx;
        private PrmRadioButton radioRxFailed;
        /// <summary>
        /// Holds components created with it, such as paneleRx, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlRxMedicationHistoryDownloadTrackingFilter()
        {
            InitializeComponent();
            // The qualifier and sort column names below must exist in this view.
            BusinessObject = "VieweRxMedicationHistoryOutbound";
            // The column definition uses the same view name as the business object.
            ColumnDefinitionName = "VieweRxMedicationHistoryOutbound";

            buttonLabels = new string[] { "_hideSelectionButtons" };
        }

        /// <summary>
        /// Launches the Medication History download tracking interface.
        /// </summary>
        /// <param name="owner">Owning form.</param>
        public static void TrackRxMedicationHistoryDownload(PrmForm owner)
        {
            // Without the "trackrx" permission, return before any form is opened.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackrx"))
                return;

            // The form and this filter are named by type-name strings, so renaming this class or
            // its namespace breaks this call without a compile error.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.Rx.ControlRxMedicationHistoryDownloadTrackingFilter", "Track e-Med Hx" });
        }

        /// <summary>
        /// Clean up resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are left alone and only the base cleanup
            // runs.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region UI Controls

        /// <summary>
        /// Builds and places the child controls; textMaxRows and labelMaxRows come from the base
        /// class and are only moved here. The ColumnName values set below match the columns used in
        /// GenerateQualifier.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _lblSentDate = new PrmLabel();
            _lblPatient = new PrmLabel();
            _findPatient = new FindTextControl();
            _findProvider = new FindTextControl();
            _lblProvider = new PrmLabel();
            _timespanSentDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.paneleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioRxFailed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioRxSuccessful = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioRxAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labeleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            this.paneleRx.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(389, 137);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(112, 139);
            // 
            // _lblSentDate
            // 
            this._lblSentDate.Location = new System.Drawing.Point(3, 2);
            this._lblSentDate.Name = "_lblSentDate";
            this._lblSentDate.Size = new System.Drawing.Size(83, 20);
            this._lblSentDate.TabIndex = 0;
            this._lblSentDate.Text = "Sent Date";
            this._lblSentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblPatient
            // 
            this._lblPatient.Location = new System.Drawing.Point(3, 35);
            this._lblPatient.Name = "_lblPatient";
            this._lblPatient.Size = new System.Drawing.Size(83, 20);
            this._lblPatient.TabIndex = 5;
            this._lblPatient.Text = "Patient(s)";
            this._lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatient.BackColor = System.Drawing.Color.White;
            this._findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatient.ColumnName = "PatientUid";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.DisplayOrderColumn = null;
            this._findPatient.FindTableName = "ViewFindPatient";
            this._findPatient.Label = this._lblPatient;
            this._findPatient.Location = new System.Drawing.Point(92, 33);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(353, 23);
            this._findPatient.TabIndex = 6;
            this._findPatient.ToolTipText = "";
            // 
            // _findProvider
            // 
            this._findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findProvider.BackColor = System.Drawing.Color.White;
            this._findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findProvider.ColumnName = "ProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.DisplayOrderColumn = null;
            this._findProvider.FindTableName = "ViewProvider";
            this._findProvider.Label = this._lblProvider;
            this._findProvider.Location = new System.Drawing.Point(92, 64);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.Size = new System.Drawing.Size(353, 23);
            this._findProvider.TabIndex = 8;
            this._findProvider.ToolTipText = "";
            // 
            // _lblProvider
            // 
            this._lblProvider.Location = new System.Drawing.Point(3, 64);
            this._lblProvider.Name = "_lblProvider";
            this._lblProvider.Size = new System.Drawing.Size(83, 20);
            this._lblProvider.TabIndex = 7;
            this._lblProvider.Text = "Provider(s)";
            this._lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanSentDate
            // 
            this._timespanSentDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanSentDate.BackColor = System.Drawing.Color.White;
            this._timespanSentDate.ColumnName = "eRxSentDateTime";
            this._timespanSentDate.ControlContextKey = "eRxSentDateTime";
            this._timespanSentDate.DateColumnName = "";
            this._timespanSentDate.Label = this._lblSentDate;
            this._timespanSentDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanSentDate.LabelText = null;
            this._timespanSentDate.Location = new System.Drawing.Point(92, 2);
            this._timespanSentDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanSentDate.Name = "_timespanSentDate";
            this._timespanSentDate.Required = false;
            this._timespanSentDate.ShowDates = false;
            this._timespanSentDate.Size = new System.Drawing.Size(353, 23);
            this._timespanSentDate.TabIndex = 11;
            // 
            // paneleRx
            // 
            this.paneleRx.Controls.Add(this.radioRxFailed);
            this.paneleRx.Controls.Add(this.radioRxSuccessful);
            this.paneleRx.Controls.Add(this.radioRxAll);
            this.paneleRx.Location = new System.Drawing.Point(92, 103);
            this.paneleRx.Name = "paneleRx";
            this.paneleRx.Size = new System.Drawing.Size(353, 27);
            this.paneleRx.TabIndex = 440;
            // 
            // radioRxFailed
            // 
            this.radioRxFailed.Actions = null;
            this.radioRxFailed.AutoSize = true;
            this.radioRxFailed.AutoUseParentDataObject = false;
            this.radioRxFailed.Location = new System.Drawing.Point(186, 4);
            this.radioRxFailed.Name = "radioRxFailed";
            this.radioRxFailed.Size = new System.Drawing.Size(70, 22);
            this.radioRxFailed.TabIndex = 442;
            this.radioRxFailed.Text = "Failed";
            this.radioRxFailed.UseVisualStyleBackColor = true;
            // 
            // radioRxSuccessful
            // 
            this.radioRxSuccessful.Actions = null;
            this.radioRxSuccessful.AutoSize = true;
            this.radioRxSuccessful.AutoUseParentDataObject = false;
            this.radioRxSuccessful.Location = new System.Drawing.Point(72, 4);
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
            this.labeleRx.Location = new System.Drawing.Point(3, 106);
            this.labeleRx.Name = "labeleRx";
            this.labeleRx.Size = new System.Drawing.Size(83, 20);
            this.labeleRx.TabIndex = 441;
            this.labeleRx.Text = "Status";
            this.labeleRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlRxMedicationHistoryDownloadTrackingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.paneleRx);
            this.Controls.Add(this.labeleRx);
            this.Controls.Add(this._timespanSentDate);
            this.Controls.Add(this._findProvider);
            this.Controls.Add(this._lblProvider);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._lblPatient);
            this.Controls.Add(this._lblSentDate);
            this.Name = "ControlRxMedicationHistoryDownloadTrackingFilter";
            this.Size = new System.Drawing.Size(450, 172);
            this.Controls.SetChildIndex(this._lblSentDate, 0);
            this.Controls.SetChildIndex(this._lblPatient, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._lblProvider, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this._timespanSentDate, 0);
            this.Controls.SetChildIndex(this.labeleRx, 0);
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

        /// <summary>
        /// Override OnLoad(), which fires after the control has loaded.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer, return before base.OnLoad so the filter and application context are
            // not touched.
            if (Utility.IsDesignMode)
                return;

            // MyControlFilter is read only after base.OnLoad has run.
            base.OnLoad(e);

            // When a saved filter was picked, skip Clear so its restored values are not
            // overwritten by the defaults.
            if (!MyControlFilter.SavedFilterSelected)
                Clear();
        }

        /// <summary>
        /// Override GenerateSortOrder(), which is invoked by the AssignFilteringAndSorting()
        /// method after the base class's implementation is run.
        /// </summary>
        /// <param name="fs"></param>
        protected override void GenerateSortOrder(FetchSpecification fs)
        {
            // An ArrayList is used to collect comparers; here it holds exactly one.
            System.Collections.ArrayList propertyComparers = new System.Collections.ArrayList();
            // Newest sends come first, and this replaces any other orderings.
            propertyComparers.Add(new PropertyComparer("eRxSentDateTime", SortDirection.Descending));

            // With one comparer added, p has length 1.
            PropertyComparer[] p = new PropertyComparer[propertyComparers.Count];
            propertyComparers.CopyTo(p);

            fs.SortOrderings = p;
        }

        /// <summary>
        /// Override GenerateQualifier(), which is invoked by the AssignFilteringAndSorting() method
        /// after the base class's implementation is run.
        /// </summary>
        /// <param name="qualifier"></param>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // Date bounds are applied only when a timespan is selected; an empty GUID means the
            // date range is not filtered. Each bound is optional and inclusive, and local times
            // are converted to UTC before they are compared.
            Guid id = (Guid)_timespanSentDate.SelectedGuid;
            if (!id.Equals(Guid.Empty))
            {
                // MinValue is only a placeholder; d is overwritten before it is used.
                DateTime d = DateTime.MinValue;
                if (_timespanSentDate.StartDate.HasValue)
                {
                    d = _timespanSentDate.StartDate.Value;
                    // For example, a start of 00:00 local time in a UTC+2 zone becomes 22:00 UTC
                    // on the previous day, so rows sent late that evening UTC still match.
                    qualifier.AppendCondition("eRxSentDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, d.ToUniversalTime());
                }
                // d is reset so that the end bound never reuses the start value.
                d = DateTime.MinValue;
                if (_timespanSentDate.EndDate.HasValue)
                {
                    d = _timespanSentDate.EndDate.Value;
                    // The end bound is converted the same way, so both bounds are compared in UTC.
                    qualifier.AppendCondition("eRxSentDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, d.ToUniversalTime());
                }
            }
            id = (Guid)_findPatient.SelectedGuid;
            if (!id.Equals(Guid.Empty))
                qualifier.AppendCondition("PatientUid", id);

            id = (Guid)_findProvider.SelectedGuid;
            if (!id.Equals(Guid.Empty))
                qualifier.AppendCondition("ProviderUid", id);

            // "All" adds no condition. The other two match Successful against 1 or 0.
            if (radioRxSuccessful.Checked)
                qualifier.AppendCondition("Successful", DynamicQualifier.ComparisonType.Equal, 1);
            else if (radioRxFailed.Checked)
                qualifier.AppendCondition("Successful", DynamicQualifier.ComparisonType.Equal, 0);

            // The base conditions are appended after the ones built here.
            base.GenerateQualifier(qualifier);
        }

        /// <summary>
        /// Clears all filter selections and search results; resets all controls to default values.
        /// </summary>
        public override void Clear()
        {
            // LoadData runs after base.Clear, so the today span is the last value set on the
            // timespan.
            base.Clear();

            // After the base reset, the date span defaults to today, so a cleared filter shows
            // only today's sends.
            _timespanSentDate.LoadData(SystemGuid.ListTimespanToday);
        }
    }
}
