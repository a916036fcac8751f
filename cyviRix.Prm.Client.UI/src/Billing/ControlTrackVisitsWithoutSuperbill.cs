/*
 * Builds the filter panel and actions for a search of visits that have no superbill yet, hosted by
 * a FormSearch window. TrackVisitsWithoutSuperbill checks access and then opens that window by
 * type name. Once hosted, OnParentChanged hooks the form's fetch event, which in turn hooks the
 * grid's refresh and tip events so that locked rows show an image and a lock tip. On load a
 * default date range is set, and GenerateQualifier turns the date range and visit-type boxes into
 * query conditions. For Generate Superbills, HandleButtonClick_Begin checks permission and returns
 * a per-row delegate, and HandleButtonClick_End then reports the messages held in the shared
 * _generateSuperbillsMessages list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.Billing
{
    /// <summary>
    /// Relies on members it does not declare (textMaxRows, labelMaxRows, controlWarning,
    /// objectContext, spread, buttonLabels), so these come from ControlFilterBase or a type above
    /// it.
    /// </summary>
    public class ControlTrackVisitsWithoutSuperbill : ControlFilterBase
    {
        private PrmLabel _labelVisitStatus;
        private PrmLabel _labelProvider;
        private PrmLabel _labelServiceSite;
        private PrmRadioButton _radioButtonCompleted;
        private PrmRadioButton _radioButtonIncomplete;
        private FindTextControl _findTextProviders;
        private FindTextControl _findTextServiceSite;
        private PrmRadioButton _radioButtonAll;
        private PrmLabel _lblDateFrom;
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanDates;
        private PrmLabel _labelFinancialCenter;
        private PrmLabel _labelVisitType;
        private PrmCheckBox prmCheckBoxRefill;
        private PrmCheckBox prmCheckBoxLab;
        private PrmCheckBox prmCheckBoxStrikeOut;
        private PrmCheckBox prmCheckBoxPrivate;
        private PrmCheckBox prmCheckBoxStandard;
        private PrmLabel _labelBillingProvider;
        private FindTextControl _findTextBillingProviders;
        private FindTextControl _findFinancialCenter;

        /// <summary>
        /// Overwritten on every row refresh, so it only ever holds the data object of the most
        /// recently refreshed row. The tip handler declares its own local of the same name and does
        /// not read this field.
        /// </summary>
        cyviRix.Prm.BusinessObject.Interfaces.IViewVisitsWithoutSuperbillsLocked viewSuperbillWithoutVisits;
        /// <summary>
        /// These texts serve both as toolbar button labels and as case labels in
        /// HandleButtonClick_Begin. Because both uses share the constant, they cannot drift apart.
        /// </summary>
        private const string GENERATE_SUPERBILLS = "Generate Superbills";
        private const string FIX_VBR_MESSAGES = "Fix VBR Messages";
        /// <summary>
        /// Holds messages for one Generate Superbills run. HandleButtonClick_Begin empties it and
        /// HandleButtonClick_End shows whatever it holds.
        /// </summary>
        private List<string> _generateSuperbillsMessages = new List<string>();

        public ControlTrackVisitsWithoutSuperbill()
        {
            InitializeComponent();
            // Both names must match the view and its column definition for the search to bind.
            this.BusinessObject = "ViewVisitsWithoutSuperbill";
            this.ColumnDefinitionName = "ViewVisitsWithoutSuperbill";
            // Button labels are computed once, when the control is built. A change in
            // cache-machine status or in the product parameter only shows up in a newly created
            // control.
            buttonLabels = getButtonLabels();
        }

        /// <summary>
        /// OnParentChanged
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // The fetch handler is attached only under a FormSearch; hosted elsewhere, no lock
            // images or tips are wired. Each parent change made while under a FormSearch attaches
            // the handler again.
            if (this.ParentForm is FormSearch)
            {
                ((FormSearch)this.ParentForm).FetchComplete += new FormSearch.FetchCompleteEventHandler(ControlTrackVisitsWithoutSuperbill_FetchComplete);
            }
        }

        /// <summary>
        /// ControlTrackVisitsWithoutSuperbill
        /// </summary>
        private void ControlTrackVisitsWithoutSuperbill_FetchComplete(FormSearch sender, System.Collections.IList fetchedEntityList, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spreadIn)
        {
            // The fetch may complete without a spread, in which case no lock image or tip is wired
            // for that fetch.
            if (spreadIn != null)
            {
                // The spread handlers are attached on every completed fetch, so repeated searches
                // add them again to the same spread.
                spreadIn.AfterDataObjectRefresh += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(spread_AfterDataObjectRefresh);
                spreadIn.Spread.TextTipFetch += new TextTipFetchEventHandler(Spread_TextTipFetch);
            }
        }

        /// <summary>
        /// spread_AfterDataObjectRefresh
        /// </summary>
        private void spread_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
            // Refresh events can arrive before the spread exists; without this check the column
            // lookup would throw.
            if (spread == null) return;

            // The cast throws if the refreshed row carries an object that does not implement the
            // locked-view interface.
            viewSuperbillWithoutVisits = (cyviRix.Prm.BusinessObject.Interfaces.IViewVisitsWithoutSuperbillsLocked)e.DataObject;
            // The Locked column is found by name and not by position, so reordering the columns
            // does not matter, but renaming the column does.
            var lockedColumn = spread.GetColumnIndexByName("Locked");
            // Only rows with a lock get the image. Unlocked rows keep whatever the cell already
            // holds.
            if (viewSuperbillWithoutVisits.LockUid != Guid.Empty)
            {
                // The image is loaded from an embedded resource for each locked row as it
                // refreshes. The resource name and assembly name must match the embedded file
                // exactly.
                spread.SetCellValue(e.Row, lockedColumn, ResourceLoader.GetEmbeddedResourceImage(@"cyviRix.Prm.Client.Data.ImageList.closedbatch.png", @"cyviRix.Prm.Client.Data", true));
            }
        }

        /// <summary>
        /// Spread_TextTipFetch
        /// </summary>
        private void Spread_TextTipFetch(Object sender, FarPoint.Win.Spread.TextTipFetchEventArgs e)
        {
            // The tip is shown only on the Locked column and only when the cell has a value, so
            // rows without a lock image get no tip.
            if ((e.Column == spread.GetColumnIndexByName("Locked")) && spread.Cells[e.Row, e.Column] != null && spread.Cells[e.Row, e.Column].Value as string != "")
            {
                // The row Tag is expected to hold the row's data object; the cast throws if it
                // holds another type.
                var viewSuperbillWithoutVisits = (cyviRix.Prm.BusinessObject.Interfaces.IViewVisitsWithoutSuperbillsLocked)spread.Rows[e.Row].Tag;

                // The tip text is built from three fields of the row's lock: who holds it, from
                // which host, and since when.
                var tipText = cyviRix.Prm.BusinessObject.Lock.GetLockedByUserData(viewSuperbillWithoutVisits.LockedByUserName,
                                                                                  viewSuperbillWithoutVisits.LockedByHostName,
                                                                                  viewSuperbillWithoutVisits.LockedDate);

                // Setting the tip text alone is not enough; ShowTip must also be set to true for
                // the tip to appear.
                e.ShowTip = true;
                e.TipText = tipText;
            }
        }

        /// <summary>
        /// Launch the window to search for visits without superbills
        /// </summary>
        public static void TrackVisitsWithoutSuperbill(PrmForm owner)
        {
            // Both checks run before the threaded form starts, so a denied user never opens the
            // search window.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, @"trackvisitswithoutsuperbill"))
            {
                // bail if the user is not allowed to see this search
                return;
            }
            // A second gate: a user may pass the search permission and still be stopped here if
            // financial data is not viewable.
            if (!ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;

            // The search form is built from the control's type name, so renaming the class or
            // namespace breaks this call silently at run time.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                            new object[] { "cyviRix.Prm.Client.UI.Billing.ControlTrackVisitsWithoutSuperbill", @"Visits Without Superbill" });
        }

        /// <summary>
        /// On a cache machine no extra buttons are offered at all, not even Generate Superbills.
        /// </summary>
        private string[] getButtonLabels()
        {
            // Read once, while the labels are being built.
            bool isCacheMachine = ClientRuntimeContext.IsCacheMachine;

            List<string> labels = new List<string>();
            if (!isCacheMachine)
            {
                // Added first, so Generate Superbills always comes before the fix button in the
                // returned array.
                labels.Add(GENERATE_SUPERBILLS);
                // Only show debug buttons on Client Machines
                if (showViewVisitBillingReviewMessagesFix())
                    labels.Add(FIX_VBR_MESSAGES);
            }
            return labels.ToArray();
        }

        /// <summary>
        /// The fix button is offered only when this product parameter exists. The check opens its
        /// own object context each time it is called.
        /// </summary>
        private bool showViewVisitBillingReviewMessagesFix()
        {
            // The using block disposes the context on both paths, including the early return of
            // true from inside it.
            using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Fixed identifier of the product parameter whose presence enables the fix button.
                var productGuid = new Guid("F5A00F77-5ED3-4223-A26F-A0AAF145D61C");
                // Only whether the parameter exists matters. Any non-null result turns the fix
                // button on, whatever the parameter holds.
                var p = new ListProductParameterFactory(ctx).FindObject(productGuid);
                if (p != null)
                    return true;
            }
            return false;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelVisitStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonCompleted = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonIncomplete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._lblDateFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelVisitType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxRefill = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxLab = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxStrikeOut = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxPrivate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxStandard = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._timespanDates = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextProviders = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextBillingProviders = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize) (this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextBillingProviders)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(427, 186);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(210, 184);
            // 
            // _labelVisitStatus
            // 
            this._labelVisitStatus.Location = new System.Drawing.Point(4, 4);
            this._labelVisitStatus.Name = "_labelVisitStatus";
            this._labelVisitStatus.Size = new System.Drawing.Size(84, 20);
            this._labelVisitStatus.TabIndex = 0;
            this._labelVisitStatus.Text = "Visit Status";
            this._labelVisitStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(4, 81);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(117, 20);
            this._labelProvider.TabIndex = 1;
            this._labelProvider.Text = "Rendering Provider(s)";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(4, 160);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(84, 20);
            this._labelServiceSite.TabIndex = 2;
            this._labelServiceSite.Text = "Service Site(s)";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonCompleted
            // 
            this._radioButtonCompleted.AutoUseParentDataObject = false;
            this._radioButtonCompleted.Checked = true;
            this._radioButtonCompleted.ColumnName = "IsCompleted";
            this._radioButtonCompleted.ColumnValue = "true";
            this._radioButtonCompleted.ControlContextKey = "IsCompleted";
            this._radioButtonCompleted.Location = new System.Drawing.Point(112, 5);
            this._radioButtonCompleted.Name = "_radioButtonCompleted";
            this._radioButtonCompleted.Size = new System.Drawing.Size(76, 20);
            this._radioButtonCompleted.TabIndex = 3;
            this._radioButtonCompleted.TabStop = true;
            this._radioButtonCompleted.Text = "Completed";
            // 
            // _radioButtonIncomplete
            // 
            this._radioButtonIncomplete.AutoUseParentDataObject = false;
            this._radioButtonIncomplete.ColumnName = "IsCompleted";
            this._radioButtonIncomplete.ColumnValue = "false";
            this._radioButtonIncomplete.ControlContextKey = "IsCompleted";
            this._radioButtonIncomplete.Location = new System.Drawing.Point(196, 5);
            this._radioButtonIncomplete.Name = "_radioButtonIncomplete";
            this._radioButtonIncomplete.Size = new System.Drawing.Size(76, 20);
            this._radioButtonIncomplete.TabIndex = 4;
            this._radioButtonIncomplete.Text = "Incomplete";
            // 
            // _radioButtonAll
            // 
            this._radioButtonAll.AutoUseParentDataObject = false;
            this._radioButtonAll.ColumnName = null;
            this._radioButtonAll.ColumnValue = null;
            this._radioButtonAll.ControlContextKey = null;
            this._radioButtonAll.Location = new System.Drawing.Point(280, 5);
            this._radioButtonAll.Name = "_radioButtonAll";
            this._radioButtonAll.Size = new System.Drawing.Size(76, 20);
            this._radioButtonAll.TabIndex = 5;
            this._radioButtonAll.Text = "All";
            // 
            // _lblDateFrom
            // 
            this._lblDateFrom.Location = new System.Drawing.Point(4, 55);
            this._lblDateFrom.Name = "_lblDateFrom";
            this._lblDateFrom.Size = new System.Drawing.Size(84, 20);
            this._lblDateFrom.TabIndex = 8;
            this._lblDateFrom.Text = "Visit Date From";
            this._lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(3, 134);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(102, 20);
            this._labelFinancialCenter.TabIndex = 13;
            this._labelFinancialCenter.Text = "Financial Center(s)";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelVisitType
            // 
            this._labelVisitType.Location = new System.Drawing.Point(4, 28);
            this._labelVisitType.Name = "_labelVisitType";
            this._labelVisitType.Size = new System.Drawing.Size(84, 20);
            this._labelVisitType.TabIndex = 438;
            this._labelVisitType.Text = "Visit Type";
            this._labelVisitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxRefill
            // 
            this.prmCheckBoxRefill.AutoSize = true;
            this.prmCheckBoxRefill.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRefill.Location = new System.Drawing.Point(253, 29);
            this.prmCheckBoxRefill.Name = "prmCheckBoxRefill";
            this.prmCheckBoxRefill.Size = new System.Drawing.Size(49, 17);
            this.prmCheckBoxRefill.TabIndex = 439;
            this.prmCheckBoxRefill.Text = "Refill";
            this.prmCheckBoxRefill.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxLab
            // 
            this.prmCheckBoxLab.AutoSize = true;
            this.prmCheckBoxLab.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxLab.Location = new System.Drawing.Point(308, 29);
            this.prmCheckBoxLab.Name = "prmCheckBoxLab";
            this.prmCheckBoxLab.Size = new System.Drawing.Size(44, 17);
            this.prmCheckBoxLab.TabIndex = 440;
            this.prmCheckBoxLab.Text = "Lab";
            this.prmCheckBoxLab.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxStrikeOut
            // 
            this.prmCheckBoxStrikeOut.AutoSize = true;
            this.prmCheckBoxStrikeOut.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxStrikeOut.Location = new System.Drawing.Point(358, 29);
            this.prmCheckBoxStrikeOut.Name = "prmCheckBoxStrikeOut";
            this.prmCheckBoxStrikeOut.Size = new System.Drawing.Size(73, 17);
            this.prmCheckBoxStrikeOut.TabIndex = 441;
            this.prmCheckBoxStrikeOut.Text = "Strike Out";
            this.prmCheckBoxStrikeOut.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxPrivate
            // 
            this.prmCheckBoxPrivate.AutoSize = true;
            this.prmCheckBoxPrivate.Checked = true;
            this.prmCheckBoxPrivate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prmCheckBoxPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxPrivate.Location = new System.Drawing.Point(188, 29);
            this.prmCheckBoxPrivate.Name = "prmCheckBoxPrivate";
            this.prmCheckBoxPrivate.Size = new System.Drawing.Size(59, 17);
            this.prmCheckBoxPrivate.TabIndex = 442;
            this.prmCheckBoxPrivate.Text = "Private";
            this.prmCheckBoxPrivate.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxStandard
            // 
            this.prmCheckBoxStandard.AutoSize = true;
            this.prmCheckBoxStandard.Checked = true;
            this.prmCheckBoxStandard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prmCheckBoxStandard.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxStandard.Location = new System.Drawing.Point(113, 29);
            this.prmCheckBoxStandard.Name = "prmCheckBoxStandard";
            this.prmCheckBoxStandard.Size = new System.Drawing.Size(69, 17);
            this.prmCheckBoxStandard.TabIndex = 443;
            this.prmCheckBoxStandard.Text = "Standard";
            this.prmCheckBoxStandard.UseVisualStyleBackColor = true;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(127, 134);
            this._findFinancialCenter.MultiSelect = true;
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.Size = new System.Drawing.Size(353, 20);
            this._findFinancialCenter.TabIndex = 14;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _timespanDates
            // 
            this._timespanDates.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanDates.DateColumnName = null;
            this._timespanDates.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanDates.LabelText = null;
            this._timespanDates.Location = new System.Drawing.Point(127, 53);
            this._timespanDates.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDates.Name = "_timespanDates";
            this._timespanDates.Required = false;
            this._timespanDates.ShowDates = false;
            this._timespanDates.Size = new System.Drawing.Size(352, 25);
            this._timespanDates.TabIndex = 446;
            // 
            // _findTextServiceSite
            // 
            this._findTextServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findTextServiceSite.ColumnName = "ServiceSiteUid";
            this._findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findTextServiceSite.FindTableName = "ListServiceSite";
            this._findTextServiceSite.Label = this._labelServiceSite;
            this._findTextServiceSite.Location = new System.Drawing.Point(127, 160);
            this._findTextServiceSite.MultiSelect = true;
            this._findTextServiceSite.Name = "_findTextServiceSite";
            this._findTextServiceSite.Size = new System.Drawing.Size(353, 20);
            this._findTextServiceSite.TabIndex = 7;
            this._findTextServiceSite.ToolTipText = "";
            // 
            // _findTextProviders
            // 
            this._findTextProviders.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextProviders.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProviders.ColumnName = "RenderingProviderUid";
            this._findTextProviders.ControlContextKey = "RenderingProviderUid";
            this._findTextProviders.FindTableName = "ViewProvider";
            this._findTextProviders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._findTextProviders.Label = this._labelProvider;
            this._findTextProviders.Location = new System.Drawing.Point(127, 81);
            this._findTextProviders.MultiSelect = true;
            this._findTextProviders.Name = "_findTextProviders";
            this._findTextProviders.Size = new System.Drawing.Size(353, 20);
            this._findTextProviders.TabIndex = 6;
            this._findTextProviders.ToolTipText = "";
            // 
            // _labelBillingProvider
            // 
            this._labelBillingProvider.AutoSize = true;
            this._labelBillingProvider.Location = new System.Drawing.Point(4, 111);
            this._labelBillingProvider.Name = "_labelBillingProvider";
            this._labelBillingProvider.Size = new System.Drawing.Size(87, 13);
            this._labelBillingProvider.TabIndex = 444;
            this._labelBillingProvider.Text = "Billing Provider(s)";
            this._labelBillingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextBillingProviders
            // 
            this._findTextBillingProviders.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextBillingProviders.BackColor = System.Drawing.SystemColors.Control;
            this._findTextBillingProviders.ColumnName = "BillingProviderUid";
            this._findTextBillingProviders.ControlContextKey = "BillingProviderUid";
            this._findTextBillingProviders.FindTableName = "ViewProvider";
            this._findTextBillingProviders.Label = this._labelBillingProvider;
            this._findTextBillingProviders.Location = new System.Drawing.Point(127, 108);
            this._findTextBillingProviders.MultiSelect = true;
            this._findTextBillingProviders.Name = "_findTextBillingProviders";
            this._findTextBillingProviders.Size = new System.Drawing.Size(353, 20);
            this._findTextBillingProviders.TabIndex = 445;
            this._findTextBillingProviders.ToolTipText = "";
            // 
            // ControlTrackVisitsWithoutSuperbill
            // 
            this.Controls.Add(this._findTextBillingProviders);
            this.Controls.Add(this._labelBillingProvider);
            this.Controls.Add(this.prmCheckBoxStandard);
            this.Controls.Add(this.prmCheckBoxPrivate);
            this.Controls.Add(this.prmCheckBoxStrikeOut);
            this.Controls.Add(this.prmCheckBoxLab);
            this.Controls.Add(this.prmCheckBoxRefill);
            this.Controls.Add(this._labelVisitType);
            this.Controls.Add(this._findFinancialCenter);
            this.Controls.Add(this._labelFinancialCenter);
            this.Controls.Add(this._timespanDates);
            this.Controls.Add(this._lblDateFrom);
            this.Controls.Add(this._radioButtonAll);
            this.Controls.Add(this._findTextServiceSite);
            this.Controls.Add(this._findTextProviders);
            this.Controls.Add(this._radioButtonIncomplete);
            this.Controls.Add(this._radioButtonCompleted);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._labelVisitStatus);
            this.Name = "ControlTrackVisitsWithoutSuperbill";
            this.Size = new System.Drawing.Size(483, 209);
            this.Controls.SetChildIndex(this._labelVisitStatus, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this._radioButtonCompleted, 0);
            this.Controls.SetChildIndex(this._radioButtonIncomplete, 0);
            this.Controls.SetChildIndex(this._findTextProviders, 0);
            this.Controls.SetChildIndex(this._findTextServiceSite, 0);
            this.Controls.SetChildIndex(this._radioButtonAll, 0);
            this.Controls.SetChildIndex(this._lblDateFrom, 0);
            this.Controls.SetChildIndex(this._timespanDates, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            this.Controls.SetChildIndex(this._labelVisitType, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxRefill, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxLab, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxStrikeOut, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxPrivate, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxStandard, 0);
            this.Controls.SetChildIndex(this._labelBillingProvider, 0);
            this.Controls.SetChildIndex(this._findTextBillingProviders, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this._findTextBillingProviders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region FormSearch events

        /// <summary>
        /// FormSearchAfterCreateToolStrips
        /// </summary>
        public override void FormSearchAfterCreateToolStrips()
        {
            // Runs after the search form has created its tool strips, so the billing toolbar can
            // be added to the parent form. Both Guid arguments are passed empty.
            BillingToolStrip.ShowBillingToolbarIfEnabled(ParentForm, Guid.Empty, Guid.Empty);
        }
        #endregion

        #region PrmFormDO ovverides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Called after the base load, so the default date range is set before the user runs
            // the first search.
            setDefaultSearchCriteria();
        }

        #endregion        

        #region ControlFilterBase overrides

        /// <summary>
        /// HandleButtonClick_Begin
        /// </summary>
        public override cyviRix.Prm.Client.UI.BaseControls.FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            // The clicked button is matched by its displayed text, which must equal one of the two
            // constants for the custom handling to run.
            switch (button.Text)
            {
                case GENERATE_SUPERBILLS:
                    // Messages from the previous run are cleared first; otherwise
                    // HandleButtonClick_End would show stale errors again.
                    _generateSuperbillsMessages.Clear();
                    //can the user create a superbill
                    if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateFindTablePermssion(null, "ViewSuperbill", true, true, false))
                    {
                        // The warning goes to this control's warning list rather than to a dialog.
                        this.controlWarning.WarningList.AddWarning("Superbill", "You do not have permission to create a superbill");
                        // Returning null here means no selected row is processed.
                        return null;
                    }
                    break;
                case FIX_VBR_MESSAGES:
                    // The fix runs at once on the UI thread against this control's object context.
                    // Returning null means no per-row processing follows.
                    fixVBRMessages(objectContext);
                    return null;
                default:
                    // Any other button text is handled entirely by the base filter.
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }

            // Only Generate Superbills reaches here. The returned delegate is run by the search
            // form once for each selected row.
            return new FormSearch.ProcessButtonClickDelegate(GenerateSuperbills);
        }

        /// <summary>
        /// Passes the current user to the processor, which returns through out parameters the uids
        /// of the message visits it touched and a workflow log. The method then announces each uid
        /// and shows the log.
        /// </summary>
        private void fixVBRMessages(Neo.Core.ObjectContext objectContext)
        {
            cyviRix.Framework.Reporting.WorkflowLog log;
            IList<Guid> messageVisitUids;
            VisitSuperbillFinancialsProcessor.FixVBRMessages(objectContext, PrmApplication.RuntimeContext.CurrentUserGuid, out messageVisitUids, out log);
            // Each affected message visit is announced so that open views of it can refresh.
            foreach (var uid in messageVisitUids)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(MessageVisitBilling), uid);
            }
            // The log is shown in a tree window titled with the button text.
            PrmFormXmlTreeClose.ShowWorkflowLog(this, FIX_VBR_MESSAGES, log);
        }

        /// <summary>
        /// HandleButtonClick_End
        /// </summary>
        public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
            // Runs after every button, so the error box appears only while messages remain from
            // this run. A permission failure returns before any message is added.
            if (_generateSuperbillsMessages.Count > 0)
            {
                // For two messages "A" and "B", the text reads: the header line, an empty line,
                // then "A" and "B" on separate lines. The empty line appears because each message
                // is preceded by its own newline.
                StringBuilder text = new StringBuilder();
                text.Append("One or more errors encountered during generation of superbills:" + Environment.NewLine);
                foreach (string message in _generateSuperbillsMessages)
                {
                    text.Append(Environment.NewLine + message);
                }
                MessageBox.Show(text.ToString(), "Error in Generate Superbills", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The base end handling runs whether or not an error box was shown.
            base.HandleButtonClick_End(button, itemsProcessed);
        }

        /// <summary>
        /// GenerateQualifier
        /// </summary>
        protected override void GenerateQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier)
        {
            // The base adds its conditions first, and the date and visit-type conditions below are
            // appended to the same qualifier.
            base.GenerateQualifier(qualifier);

            if (_timespanDates.StartDate.HasValue)
            {
                // Comparison is strictly greater-than, so the start date is moved back one day to
                // keep visits on the start date itself. For example, a start of 3/10 becomes ">
                // 3/9".
                qualifier.AppendCondition("VisitDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.GreaterThan, _timespanDates.StartDate.Value.AddDays(-1).ToShortDateString());
            }

            if (_timespanDates.EndDate.HasValue)
            {
                // Likewise the end date is moved forward one day for a strict less-than, so a 3/24
                // end becomes "< 3/25" and visits on 3/24 are included. The date is sent as a
                // short date string, so its format follows the client culture.
                qualifier.AppendCondition("VisitDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.LessThan, _timespanDates.EndDate.Value.AddDays(1).ToShortDateString());
            }

            // The element type is object so that Guid values and a null entry for Standard can
            // share one list.
            List<object> visitTypes = new List<object>();
            if (prmCheckBoxLab.Checked) visitTypes.Add(SystemGuid.VisitType_Lab);
            if (prmCheckBoxRefill.Checked) visitTypes.Add(SystemGuid.VisitType_Refill);
            if (prmCheckBoxStrikeOut.Checked) visitTypes.Add(SystemGuid.VisitType_StrikeOut);
            // With the default boxes (Standard and Private checked, the others clear), the list
            // becomes [Private, null]. Its count of 2 is below 5, so the query keeps visits that
            // are Private or have no visit type.
            if (prmCheckBoxPrivate.Checked) visitTypes.Add(SystemGuid.VisitType_Private);
            // Visits of Visit Type Null are Standard, so standard brings back visits without a visit type
            if (prmCheckBoxStandard.Checked) visitTypes.Add(null);
            // Four optional types plus the null entry for Standard make five; the filter is added
            // only when at least one box is clear. With none checked the list is empty and the OR
            // condition is still appended with no values.
            if (visitTypes.Count < 5) //only set filter if not all are checked
                qualifier.AppendMultipleOrCondition(@"VisitTypeUid", DynamicQualifier.ComparisonType.Equal, visitTypes.ToArray());
        }

        #endregion

        private void setDefaultSearchCriteria()
        {
            // The last-two-weeks default is applied only when no timespan is chosen yet, so a
            // selection already made is not overwritten on load.
            if (_timespanDates.SelectedGuid == Guid.Empty)
            {
                // Loads the two-week timespan by its system Guid. The start and end dates that
                // GenerateQualifier reads come from this control.
                _timespanDates.LoadData(SystemGuid.ListTimespanLast2Weeks);
            }
        }

        /// <summary>
        /// Generate superbills 
        /// </summary>
        private FormSearch.ProcessButtonActions GenerateSuperbills(Neo.Core.IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            // The cast throws if a selected row holds an entity of another type.
            var vvws = (ViewVisitsWithoutSuperbill)eo;
            // The status text uses the short date of the current culture together with the patient
            // name.
            statusText = @"Generating Superbill for Visit (" + vvws.VisitDate.ToString("d") + " - " + vvws.PatientName + @")";            
            // The generation is started on the server and not awaited, so the row status only
            // reports that it was started. Failures from the server task do not land in
            // _generateSuperbillsMessages here.
            cyviRix.Framework.Service.SyncTaskManagerClient.StartAsync(PrmApplication.RuntimeContext.Server,
                                        typeof(VisitSuperbillFinancialsProcessor), "ExecuteFromClient",
                                                new object[] { vvws.VisitUid, string.Empty, @"FinancialsProcessor.CalledFromVisitsWithoutSuperbills"});
            // Returns None, so no follow-up action is requested for the row once the server task
            // has been started.
            return FormSearch.ProcessButtonActions.None;
        }

        /// <summary>
        /// DoubleClick
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // we are double clicking the visit date, open the visit in the composer
            if (spread.Columns[column].Label == "Date")
            {
                // The row's data object is fetched from the spread, and its patient and visit uids
                // are used to open the composer.
                var v = (ViewVisitsWithoutSuperbill)spread.GetDataObjectForRow(row);
                // Passes the patient and visit uids, with an empty Guid as the second argument.
                MainMenu.OpenFullNoteComposer(this.ParentDOForm, v.PatientUid, Guid.Empty, v.VisitUid);
            }
            else
            {
                // Hyperlinks in any column other than the one labelled "Date" fall through to the
                // base handling.
                base.HandleHyperlinkClick(spread, row, column);
            }
        }
    }
}
