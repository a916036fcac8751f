/*
 * Provides a search filter for claimed superbill history that extends the track-claims filter. It
 * adds a claim-creator lookup, narrows the inherited query by insurance order, batch, claim format
 * and last filed date, and supplies its own action button captions. TrackProcessedClaims checks
 * access and opens the filter inside a threaded search form. When the inherited background thread
 * finishes, the completion handler sends claim-generation results to AfterProcessSuperbills and
 * transmitter results to AfterTransmission. AfterProcessSuperbills then reports, transmits,
 * exports or prints the generated claims. It also works through the selectedDict queue one group
 * at a time, calling ProcessSuperbills again until the queue is empty and then refreshing the
 * grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
    public class ControlProcessedClaimsFilter : ControlTrackClaimsFilter
    {
        /// <summary>
        /// Runs the designer layout, then clears usePaperClaim and replaces buttonLabels with the
        /// six captions listed here.
        /// </summary>
        public ControlProcessedClaimsFilter()
        {
            InitializeComponent();
            usePaperClaim = false;
            buttonLabels = new[]{
                "Reprint",
                "Reprocess",
                "Export",
                "Download",
               "Change Status",
               "Claim Layout...",
            };
        }

        /// <summary>
        /// Opens the processed-claims search only when the user passes the "processedclaims" access
        /// check and may view financial data; either failure returns silently with no form shown.
        /// </summary>
        public static void TrackProcessedClaims(PrmForm owner)
        {
            #region Guard Clause

            //- see if current user has appropriate security privilege for this action
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "processedclaims") == false)
                return;

            //-verify they can view financial data
            if (!ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;
            #endregion

            // processClaimMode is static, so this assignment is shared by every instance of the
            // filter, including any created after this call.
            ControlProcessedClaimsFilter.processClaimMode = false;
            // The search form is started on its own thread and receives this class's full type
            // name and a caption string, not an instance.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      new Object[] { typeof(ControlProcessedClaimsFilter).FullName, "Track Claim History" });
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelClaimCreator = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextClaimCreator = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimFormatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBillingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsuranceOrder)).BeginInit();
            this.panelPostingOpt.SuspendLayout();
            this._panelExpandedFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findCurrentInsPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFilingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastFollowupByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimCreator)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPayer
            // 
            this._labelPayer.Location = new System.Drawing.Point(357, 31);
            // 
            // _findPayer
            // 
            this._findPayer.Location = new System.Drawing.Point(512, 30);
            this._findPayer.Size = new System.Drawing.Size(339, 22);
            // 
            // _findTextClaimFormatType
            // 
            this._findTextClaimFormatType.Location = new System.Drawing.Point(134, 3);
            // 
            // _findClearinghouse
            // 
            this._findClearinghouse.Location = new System.Drawing.Point(134, 56);
            // 
            // prmLabelPrimaryInsurance
            // 
            this.prmLabelPrimaryInsurance.Location = new System.Drawing.Point(432, 43);
            // 
            // findPrimaryInsurance
            // 
            this.findPrimaryInsurance.Location = new System.Drawing.Point(609, 39);
            this.findPrimaryInsurance.Size = new System.Drawing.Size(273, 22);
            // 
            // prmCheckBoxIncludeNoClaimFormatType
            // 
            this.prmCheckBoxIncludeNoClaimFormatType.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxIncludeNoClaimFormatType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxIncludeNoClaimFormatType.Location = new System.Drawing.Point(8, 264);
            // 
            // _checkBox_CurrentCCOnly
            // 
            this._checkBox_CurrentCCOnly.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBox_CurrentCCOnly.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBox_CurrentCCOnly.Location = new System.Drawing.Point(8, 238);
            // 
            // _labelBatch
            // 
            this._labelBatch.Location = new System.Drawing.Point(4, 186);
            // 
            // lblLastFiledDate
            // 
            this.lblLastFiledDate.Location = new System.Drawing.Point(4, 134);
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(3, 160);
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.Location = new System.Drawing.Point(4, 108);
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(357, 134);
            // 
            // _findProvider
            // 
            this._findProvider.Location = new System.Drawing.Point(509, 134);
            this._findProvider.Size = new System.Drawing.Size(339, 22);
            // 
            // _findPatient
            // 
            this._findPatient.Location = new System.Drawing.Point(136, 160);
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Location = new System.Drawing.Point(512, 186);
            this._findLastModifiedByUser.Size = new System.Drawing.Size(339, 22);
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(357, 186);
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(357, 108);
            // 
            // _findServiceSite
            // 
            this._findServiceSite.Location = new System.Drawing.Point(509, 108);
            this._findServiceSite.Size = new System.Drawing.Size(339, 22);
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Location = new System.Drawing.Point(136, 108);
            // 
            // _timespanLastFiled
            // 
            this._timespanLastFiled.Location = new System.Drawing.Point(136, 134);
            // 
            // _findBatch
            // 
            this._findBatch.Location = new System.Drawing.Point(136, 186);
            // 
            // _checkBoxExpandFilter
            // 
            this._checkBoxExpandFilter.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxExpandFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxExpandFilter.Location = new System.Drawing.Point(7, 290);
            // 
            // _labelBillingProvider
            // 
            this._labelBillingProvider.Location = new System.Drawing.Point(357, 56);
            // 
            // _findTextBillingProvider
            // 
            this._findTextBillingProvider.Location = new System.Drawing.Point(509, 56);
            this._findTextBillingProvider.Size = new System.Drawing.Size(339, 22);
            // 
            // _timespanVisitDate
            // 
            this._timespanVisitDate.Location = new System.Drawing.Point(139, 107);
            this._timespanVisitDate.Size = new System.Drawing.Size(178, 20);
            // 
            // _timespanPostingDate
            // 
            this._timespanPostingDate.Location = new System.Drawing.Point(720, 213);
            this._timespanPostingDate.Size = new System.Drawing.Size(284, 22);
            // 
            // _labelStatus
            // 
            this._labelStatus.Enabled = true;
            this._labelStatus.Location = new System.Drawing.Point(4, 82);
            this._labelStatus.Visible = true;
            // 
            // _findStatus
            // 
            this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._findStatus.Enabled = true;
            this._findStatus.Location = new System.Drawing.Point(136, 82);
            this._findStatus.Size = new System.Drawing.Size(195, 22);
            this._findStatus.Visible = true;
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(357, 82);
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.Location = new System.Drawing.Point(509, 82);
            this._findFinancialCenter.Size = new System.Drawing.Size(339, 22);
            // 
            // _findTextInsuranceOrder
            // 
            this._findTextInsuranceOrder.Location = new System.Drawing.Point(134, 30);
            // 
            // panelPostingOpt
            // 
            this.panelPostingOpt.Location = new System.Drawing.Point(508, 211);
            // 
            // _panelExpandedFilters
            // 
            this._panelExpandedFilters.Location = new System.Drawing.Point(7, 317);
            this._panelExpandedFilters.Size = new System.Drawing.Size(980, 172);
            // 
            // _checkBoxInsurancePlanNone
            // 
            this._checkBoxInsurancePlanNone.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInsurancePlanNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInsurancePlanNone.Location = new System.Drawing.Point(925, 39);
            // 
            // _timespanLastInsPayDate
            // 
            this._timespanLastInsPayDate.Location = new System.Drawing.Point(609, 117);
            this._timespanLastInsPayDate.Size = new System.Drawing.Size(371, 22);
            // 
            // _timespanLastPatPayDate
            // 
            this._timespanLastPatPayDate.Location = new System.Drawing.Point(609, 91);
            this._timespanLastPatPayDate.Size = new System.Drawing.Size(371, 22);
            // 
            // findPlanAccountType
            // 
            this.findPlanAccountType.Location = new System.Drawing.Point(609, 65);
            this.findPlanAccountType.Size = new System.Drawing.Size(368, 22);
            // 
            // _checkBoxSuperbillReversals
            // 
            this._checkBoxSuperbillReversals.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxSuperbillReversals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // _findCurrentInsPlan
            // 
            this._findCurrentInsPlan.Location = new System.Drawing.Point(609, 39);
            this._findCurrentInsPlan.Size = new System.Drawing.Size(291, 22);
            // 
            // _labelFilingMethod
            // 
            this._labelFilingMethod.Location = new System.Drawing.Point(432, 16);
            // 
            // _findFilingMethod
            // 
            this._findFilingMethod.Location = new System.Drawing.Point(609, 11);
            this._findFilingMethod.Size = new System.Drawing.Size(405, 22);
            // 
            // _timespanLastFollowup
            // 
            this._timespanLastFollowup.Visible = false;
            // 
            // _labelLastFollowup
            // 
            this._labelLastFollowup.Location = new System.Drawing.Point(359, 160);
            // 
            // _findLastFollowupByUser
            // 
            this._findLastFollowupByUser.Location = new System.Drawing.Point(512, 160);
            this._findLastFollowupByUser.Size = new System.Drawing.Size(492, 22);
            this._findLastFollowupByUser.Visible = false;
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.Location = new System.Drawing.Point(357, 214);
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(955, 248);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(491, 250);
            // 
            // _labelClaimCreator
            // 
            this._labelClaimCreator.ActionStateData = null;
            this._labelClaimCreator.ActionStates = null;
            this._labelClaimCreator.Location = new System.Drawing.Point(357, 4);
            this._labelClaimCreator.Name = "_labelClaimCreator";
            this._labelClaimCreator.Size = new System.Drawing.Size(112, 20);
            this._labelClaimCreator.TabIndex = 449;
            this._labelClaimCreator.Text = "Claim Creator(s)";
            this._labelClaimCreator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextClaimCreator
            // 
            this._findTextClaimCreator.ActionStateData = null;
            this._findTextClaimCreator.ActionStates = null;
            this._findTextClaimCreator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextClaimCreator.BackColor = System.Drawing.Color.White;
            this._findTextClaimCreator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextClaimCreator.ColumnName = "ClaimingProviderUid";
            this._findTextClaimCreator.ControlContextKey = "ClaimingProviderUid";
            this._findTextClaimCreator.FindTableName = "ViewFindUser";
            this._findTextClaimCreator.Location = new System.Drawing.Point(512, 4);
            this._findTextClaimCreator.Name = "_findTextClaimCreator";
            this._findTextClaimCreator.Size = new System.Drawing.Size(492, 22);
            this._findTextClaimCreator.TabIndex = 448;
            this._findTextClaimCreator.ToolTipText = "";
            // 
            // ControlProcessedClaimsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this._findTextClaimCreator);
            this.Controls.Add(this._labelClaimCreator);
            this.Name = "ControlProcessedClaimsFilter";
            this.Size = new System.Drawing.Size(1023, 507);
            this.Controls.SetChildIndex(this._labelAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this._findAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this._checkBox_CurrentCCOnly, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxIncludeNoClaimFormatType, 0);
            this.Controls.SetChildIndex(this._timespanLastFollowup, 0);
            this.Controls.SetChildIndex(this._findLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this._labelLastFollowup, 0);
            this.Controls.SetChildIndex(this._labelLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this._labelPostingDate, 0);
            this.Controls.SetChildIndex(this._findLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this.panelPostingOpt, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._timespanPostingDate, 0);
            this.Controls.SetChildIndex(this._labelLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._findTextBillingProvider, 0);
            this.Controls.SetChildIndex(this._labelVisitDate, 0);
            this.Controls.SetChildIndex(this._panelExpandedFilters, 0);
            this.Controls.SetChildIndex(this._timespanVisitDate, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            this.Controls.SetChildIndex(this._checkBoxExpandFilter, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            this.Controls.SetChildIndex(this._txtExternalID, 0);
            this.Controls.SetChildIndex(this._findServiceSite, 0);
            this.Controls.SetChildIndex(this._labelBatch, 0);
            this.Controls.SetChildIndex(this._lblExternalID, 0);
            this.Controls.SetChildIndex(this._timespanServiceDate, 0);
            this.Controls.SetChildIndex(this._timespanLastFiled, 0);
            this.Controls.SetChildIndex(this._labelBillingProvider, 0);
            this.Controls.SetChildIndex(this._findStatus, 0);
            this.Controls.SetChildIndex(this._findBatch, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this.lblLastFiledDate, 0);
            this.Controls.SetChildIndex(this._findClearinghouse, 0);
            this.Controls.SetChildIndex(this._labelClearinghouse, 0);
            this.Controls.SetChildIndex(this._labelPayer, 0);
            this.Controls.SetChildIndex(this._labelClaimFormatType, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._labelServiceDate, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._findPayer, 0);
            this.Controls.SetChildIndex(this._labelClaimCreator, 0);
            this.Controls.SetChildIndex(this._findTextClaimFormatType, 0);
            this.Controls.SetChildIndex(this._findTextClaimCreator, 0);
            this.Controls.SetChildIndex(this._labelClaimInsurance, 0);
            this.Controls.SetChildIndex(this._findTextInsuranceOrder, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimFormatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBillingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsuranceOrder)).EndInit();
            this.panelPostingOpt.ResumeLayout(false);
            this.panelPostingOpt.PerformLayout();
            this._panelExpandedFilters.ResumeLayout(false);
            this._panelExpandedFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findCurrentInsPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFilingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastFollowupByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimCreator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// The inherited defaults run first, so the status clearing below overrides whatever status
        /// the base set. The status lookup is kept only when a find argument carries a
        /// SuperbillStatus; with no argument or a null status it is emptied.
        /// </summary>
        protected override void SetDefaultSearchCriteria()
        {
            base.SetDefaultSearchCriteria();
            //if no superbill status has been given, clear the filter
            if (_controlFindArg == null || _controlFindArg.SuperbillStatus == null)
                _findStatus.Clear();
        }
        /// <summary>
        /// Adds this filter's conditions on top of those built by the base, so they narrow the base
        /// query rather than replace it.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);

            // only show claims to the selected insurance order when exactly one is selected
            if (_findTextInsuranceOrder.SelectedItems.Count == 1)
            {
                // With zero or several orders selected no condition is added, so claims for all
                // insurance orders match; the single selected item's Tag supplies the compared
                // value.
                qualifier.AppendCondition("InsuranceOrder", DynamicQualifier.ComparisonType.Equal, _findTextInsuranceOrder.SelectedItems[0].Tag);
            }

            // The batch choices are joined by OR inside a group that is ANDed with the rest.
            // Picking batches A and B yields (ARBatchUid = A OR ARBatchUid = B) AND the other
            // conditions.
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendMultipleOrCondition("ARBatchUid", DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(_findBatch.SelectedGuids));
            qualifier.EndGroupCondition();
        }

        /// <summary>
        /// Builds the query for a search. The selection-changed handler is invoked first, with a
        /// null event argument, so state derived from the claim format and clearinghouse selections
        /// is current before the conditions are read.
        /// </summary>
        public override FetchSpecification GenerateFetchSpecification(ObjectContext objectContext)
        {
            _ClaimFormatType_Or_Clearinghouse_SelectionChanged(this, null);
            // BusinessObject switches between the plain and extended history views with the
            // expand-filter box, so the map, and with it the queried view, follows that checkbox.
            IEntityMap entityMap = ObjectContext.EntityMapFactory.GetMap(BusinessObject);
            DynamicQualifier qualifier = new DynamicQualifier();
            // Calls the virtual GenerateQualifier, so the base conditions and this class's
            // conditions are both applied.
            this.GenerateQualifier(qualifier);

            qualifier.AppendCondition("LastFiledDate", DynamicQualifier.ComparisonType.Like, null);
            // Filter by the selected claim format
            if (this._findTextClaimFormatType.SelectedGuid != Guid.Empty)
            {
                // Guid.Empty means no format was chosen, and then claims of every format are
                // returned.
                qualifier.AppendCondition("ClaimFormatTypeUid", this._findTextClaimFormatType.SelectedGuid);
            }

            // MaxRows caps the result size; sorting is attached afterwards to the same
            // specification object.
            FetchSpecification fetchSpec = new FetchSpecification(entityMap, qualifier.Qualifer, this.MaxRows);
            GenerateSortOrder(fetchSpec);
            return fetchSpec;
        }


        /// <summary>
        /// Sends claim batches to the batch's clearinghouse. An empty uid list returns before
        /// anything is sent.
        /// </summary>
        protected void AfterProcessDoTransmit(ClaimBatch cb, int claimCount, ArrayList guids)
        {
            if (guids.Count <= 0)
            {
                return;
            }


            string directory;
            string filePath;
            XmlDocument xmlDocument;

            // TransmitAndReceive fills the directory, file path and XML through out parameters.
            // They are used only when it returns true; a false result ends the method with no
            // follow-up thread.
            if (claimProcessor.TransmitAndReceive(claimCount, base.ClaimFormatType, out directory, out filePath, out xmlDocument, guids.ToArray(), cb.ClaimClearingHouse))
            {
                object[] xmlParser = new object[] { xmlDocument.OuterXml };
                // The follow-up task gets the path and directory joined by a comma, so "out.edi"
                // and "outbox" become "out.edi,outbox". The response XML text is passed as its
                // single argument.
                ExecuteProcessingThread(new ServiceTaskThread(this, filePath + "," + directory, xmlParser));
            }
        }

        /// <summary>
        /// Handles the result of a claim-generation run. The thread's Result must be exactly a
        /// HybridDictionary, since a derived type fails the GetType check; otherwise all reporting
        /// is skipped and only the queue handling at the end runs. The electronic, paper CMS-1500
        /// and UB04 checks are independent rather than else-if, so a format whose name matched more
        /// than one would run each branch.
        /// </summary>
        protected void AfterProcessSuperbills()
        {
            int insertedClaimCount = 0;
            Guid eclaimFileUid = Guid.Empty;

                System.Collections.Specialized.HybridDictionary claimParams = null;

            if (this._asyncProcessingThread.Result != null &&
                this._asyncProcessingThread.Result.GetType() == typeof(System.Collections.Specialized.HybridDictionary))
            {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // Electronic 837 formats are recognised by a name containing both "Electronic"
                    // and "837", or by a Tag containing "e837". Their result holds one nested
                    // dictionary per entry, each with its own file uid.
                    if ((this.ClaimFormatType.Name.Contains("Electronic") && this.ClaimFormatType.Name.Contains("837")) ||
                        this.ClaimFormatType.Tag.Contains("e837"))
                    {
                        claimParams = (System.Collections.Specialized.HybridDictionary)this._asyncProcessingThread.Result;
                        HybridDictionary claimParam = null;
                        // This list is created once before the loop and emptied for each batch,
                        // so each transmit call receives only the current batch uid.
                        ArrayList claimbatch = new ArrayList();
                        bool IsApriamVault = false;

                        // Nested results are keyed by the strings "0", "1" and so on. The loop
                        // tries each index below Count and skips any index whose key is absent or
                        // whose value is not a HybridDictionary.
                        for (int i = 0; i < claimParams.Count; i++)
                        {
                            if (claimParams.Contains(i.ToString()))
                            {
                                claimParam = claimParams != null && claimParams.Contains(i.ToString()) && claimParams[i.ToString()] != null &&
                                            claimParams[i.ToString()].GetType() == typeof(System.Collections.Specialized.HybridDictionary)
                                                    ? (System.Collections.Specialized.HybridDictionary)claimParams[i.ToString()]
                                                    : null;
                                if (claimParam != null)
                                {

                                    // The count falls back to 0 unless the value is exactly an
                                    // Int32. The file uid falls back to Guid.Empty unless the
                                    // value is a string, and that string must be parseable by the
                                    // Guid constructor.
                                    insertedClaimCount = claimParam != null && claimParam.Contains("InsertedClaimCount") &&
                                                         claimParam["InsertedClaimCount"] != null &&
                                                         claimParam["InsertedClaimCount"].GetType() == typeof(Int32)
                                                             ? (Int32)claimParam["InsertedClaimCount"]
                                                             : 0;
                                    eclaimFileUid = claimParam != null && claimParam.Contains("eClaimFileUid") &&
                                                    claimParam["eClaimFileUid"] != null &&
                                                    claimParam["eClaimFileUid"].GetType() == typeof(String)
                                                        ? new Guid((string)claimParam["eClaimFileUid"])
                                                        : Guid.Empty;
                                    // The context is cleared before each lookup so entities loaded
                                    // for a previous batch are not carried over.
                                    context.Clear();
                                    claimbatch.Clear();
                                    // The batch is found by the generated file's uid. Its detail
                                    // count is taken as the number of claims attempted for it and
                                    // is used below to detect partial generation.
                                    ClaimBatch cb = new ClaimBatchFactory(context).FindUnique("EClaimFileUid = {0}", eclaimFileUid);
                                    IEntityObjectList<ClaimBatchDetail> claimBatchDetails = (new ClaimBatchDetailFactory(context)).Find("ClaimBatchUid = {0}", cb.ClaimBatchUid);
                                    int totalDetailCount = claimBatchDetails.Count;

                                    // When any claims were inserted, batches whose clearinghouse
                                    // connection type is "DralanoVault" are transmitted even in
                                    // export mode.
                                    IsApriamVault = cb.ClaimClearingHouse.ConnectionType == "DralanoVault";

                                    // When no claims were generated, the message names the
                                    // clearinghouse and, if the batch has one, the billing
                                    // provider; the claim processor is then reset with code "11".
                                    if (insertedClaimCount == 0)
                                    {
                                        string message = string.Format("Electronic claim(s) could not be generated for the selected superbill(s).");
                                        message += " of ClearingHouse " + cb.ClaimClearingHouse.Name;
                                        if (!cb.IsDBNullValue("BillingProviderUid"))
                                            message += " for the Billing Provider :" + cb.BillingProvider.Person.FullName;
                                        MessageBox.Show(message);
                                        claimProcessor.Clearcms1500("11");
                                    }
                                    else if (insertedClaimCount < totalDetailCount)
                                    {
                                        // Handles partial generation: with 5 details and 3
                                        // inserted, the message reads "2 out of 5 claims could not
                                        // be generated." A missing clearinghouse falls back to an
                                        // empty name, and a missing submission number to
                                        // "(unknown)".
                                        string ClearingHouseName = "";
                                        string submissionNumberString = "(unknown)";
                                        if (cb != null)
                                        {
                                            if (cb.ClaimClearingHouse != null)
                                                ClearingHouseName = cb.ClaimClearingHouse.Name;
                                            if (cb.SubmissionNumberNull != null)
                                                submissionNumberString = cb.SubmissionNumberNull.ToString();
                                        }

                                        string message = string.Format("Some electronic claim(s) could not be generated for the selected superbill(s).\n\nClearinghouse is {0}.\nSubmission Number is {1}.\n{2} out of {3} claims could not be generated.", ClearingHouseName, submissionNumberString, (totalDetailCount - insertedClaimCount), totalDetailCount);
                                        MessageBox.Show(message);
                                    }
                                    //
                                    // Transmit on completion of the claim generation
                                    //
                                    if (insertedClaimCount > 0)
                                    {
                                        // Each transmitted uid is also recorded in
                                        // transmittedBatches before the transmit call.
                                        if (IsApriamVault)
                                        {
                                            claimbatch.Add(cb.ClaimBatchUid);
                                            transmittedBatches.Add(cb.ClaimBatchUid); 
                                            AfterProcessDoTransmit(cb, insertedClaimCount, claimbatch);
                                        }
                                        else
                                        {
                                            // In export mode the batch is written to a file
                                            // instead of being sent. A failed export returns at
                                            // once, which skips later batches, the paper and UB04
                                            // checks and the queue handling below, so the grid is
                                            // not refreshed.
                                            if (this._export)
                                            {
                                                if (!ExportToFile_4010(eclaimFileUid, cb.ClaimBatchUid))
                                                    return;
                                            }
                                            else
                                            {
                                                claimbatch.Add(cb.ClaimBatchUid);
                                                transmittedBatches.Add(cb.ClaimBatchUid); 
                                                AfterProcessDoTransmit(cb, insertedClaimCount, claimbatch);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Paper CMS-1500 formats are matched by exact name. Unlike the electronic case,
                // their values sit at the top level of the result, and partial success is judged
                // against _intAttemptedClaimCount.
                if (this.ClaimFormatType.Name == "Paper CMS-1500" || this.ClaimFormatType.Name == "Paper CMS-1500 5010")
                {
                    claimParams = (System.Collections.Specialized.HybridDictionary)this._asyncProcessingThread.Result;
                    insertedClaimCount = claimParams != null && claimParams.Contains("InsertedClaimCount")
                                       && claimParams["InsertedClaimCount"] != null
                                       && claimParams["InsertedClaimCount"].GetType() == typeof(Int32)
                                       ? (Int32)claimParams["InsertedClaimCount"]
                                       : 0;
                    eclaimFileUid = claimParams != null && claimParams.Contains("eClaimFileUid")
                               && claimParams["eClaimFileUid"] != null
                               && claimParams["eClaimFileUid"].GetType() == typeof(String)
                                   ? new Guid((string)claimParams["eClaimFileUid"])
                                   : Guid.Empty;
                    // Each outcome passes its own string code to Clearcms1500: nothing generated,
                    // print failure, and the user's yes or no on updating status.
                    if (insertedClaimCount == 0)
                    {
                        MessageBox.Show("Paper claim(s) could not be generated for the selected superbill(s).");
                        claimProcessor.Clearcms1500("1");
                    }
                    else if (insertedClaimCount < this._intAttemptedClaimCount)
                    {
                        MessageBox.Show("Some paper claim(s) could not be generated for the selected superbill(s).");
                    }
                    //
                    // Print the claims on completion of the generation
                    //
                    if (insertedClaimCount > 0)
                    {
                        // The layout comes from SelectedListClaimFormLayout, falling back to
                        // selectedDictClaimFormLayout when that is null.
                        ListClaimFormLayout listLayout = SelectedListClaimFormLayout ?? selectedDictClaimFormLayout;
                        if (!claimProcessor.PrintCMS1500(listLayout))
                        {
                            claimProcessor.Clearcms1500("01");
                        }
                        else if (MessageBox.Show("Update superbill status for claims printed?", "Process Claims", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            claimProcessor.Clearcms1500("1");
                        }
                        else
                        {
                            claimProcessor.Clearcms1500("10");
                        }
                    }
                }

                // UB04 is matched by any name containing "UB04". It follows the same count,
                // message, print and status-prompt sequence as the paper branch, but uses the UB04
                // print and clear calls.
                if (this.ClaimFormatType.Name.Contains("UB04"))
                {
                    claimParams = (System.Collections.Specialized.HybridDictionary)this._asyncProcessingThread.Result;
                    insertedClaimCount = claimParams != null && claimParams.Contains("InsertedClaimCount") &&
                                         claimParams["InsertedClaimCount"] != null &&
                                         claimParams["InsertedClaimCount"].GetType() == typeof(Int32)
                                             ? (Int32)claimParams["InsertedClaimCount"]
                                             : 0;
                    eclaimFileUid = claimParams != null && claimParams.Contains("eClaimFileUid") &&
                                    claimParams["eClaimFileUid"] != null &&
                                    claimParams["eClaimFileUid"].GetType() == typeof(String)
                                        ? new Guid((string)claimParams["eClaimFileUid"])
                                        : Guid.Empty;
                    if (insertedClaimCount == 0)
                    {
                        MessageBox.Show("UB04 Paper claim(s) could not be generated for the selected superbill(s).");
                        claimProcessor.ClearUB04("1");
                    }
                    else if (insertedClaimCount < this._intAttemptedClaimCount)
                    {
                        MessageBox.Show("Some UB04 paper claim(s) could not be generated for the selected superbill(s).");
                    }
                    if (insertedClaimCount > 0)
                    {
                        ListClaimFormLayout listLayout = SelectedListClaimFormLayout ?? selectedDictClaimFormLayout;
                        if (!claimProcessor.PrintUB04(listLayout))
                        {
                            claimProcessor.ClearUB04("01");
                        }
                        else if (MessageBox.Show("Update superbill status for claims printed?", "Process Claims", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            claimProcessor.ClearUB04("1");
                        }
                        else
                        {
                            claimProcessor.ClearUB04("10");
                        }
                    }
                }
            }
            // selectedDict is a queue of superbill groups handled one at a time: the group just
            // processed (kvpSelectedDict) is removed and the current pair is reset. If groups
            // remain, ProcessSuperbills starts the next one, whose completion returns here. Once
            // the last group is removed, the dictionary is set to null and the grid refreshed;
            // with no queue, the grid is refreshed directly.
            if (selectedDict != null && selectedDict.Count > 0)
            {
                selectedDict.Remove(kvpSelectedDict.Key);
                kvpSelectedDict = new KeyValuePair<Guid?, IEntityObjectList>();
                if (selectedDict.Count == 0)
                {
                    selectedDict = null;
                    this.RefreshSpread();
                }
                else
                {
                    ProcessSuperbills();
                }
            }
            else
                this.RefreshSpread();
        }

        /// <summary>
        /// Raises OnSearchNeeded to request a new search, then unticks every unlocked cell in the
        /// first checkbox column. Locked cells keep their value, and a grid with no checkbox column
        /// (-1) is left as it is.
        /// </summary>
        protected override void RefreshSpread()
        {
            this.OnSearchNeeded();
            int chkCol = spread.GetFirstCheckColumn();
            if (chkCol == -1) return;
            for (int r = 0; r < spread.RowCount; r++)
            {
                if (!spread.Cells[r, chkCol].Locked)
                    spread.SetCellValue(r, chkCol, false);
            }
        }

        /// <summary>
        /// Ticking the box enables the expanded panel and switches the queried view and column
        /// layout to their extended versions; unticking disables the panel and restores the plain
        /// ones. The change takes effect at the next GenerateFetchSpecification.
        /// </summary>
        protected override void _checkBoxExpandFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (_checkBoxExpandFilter.Checked)
            {
                _panelExpandedFilters.Enabled = true;
                BusinessObject = "ViewClaimedSuperbillHistoryExtended";
                ColumnDefinitionName = "ViewTrackClaimsExtended";
            }
            else
            {
                _panelExpandedFilters.Enabled = false;
                BusinessObject = "ViewClaimedSuperbillHistory";
                ColumnDefinitionName = "ViewTrackClaims";
            }
        }


        /// <summary>
        /// Routes a finished background task by its Type string. The two condition lists are exact
        /// complements, so each completion calls either AfterProcessSuperbills or
        /// AfterTransmission, never both.
        /// </summary>
        protected override void _asyncProcessingThread_Completed(object sender, EventArgs e)
        {
            // Comparison is exact string equality, which is why some transmitter names appear both
            // with and without a space after the comma. Any type string not in this list is
            // handled as a generation result.
            if (_asyncProcessingThread.Type.ToString() != "EDI837Xmitter.Xmitter,EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.Xmitter, EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAvaility,EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAvaility, EDI837Xmitter" && 
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterPayerPath,EDI837Xmitter" && 
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAlaska,EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterPracticeInsight,EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter" &&
                _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmissionCorepoint,EDI837Xmitter")
            {
                this.AfterProcessSuperbills();
            }
            if (_asyncProcessingThread.Type.ToString() == "EDI837Xmitter.Xmitter,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.Xmitter, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAvaility,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAvaility, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterPayerPath,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAlaska,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterPracticeInsight,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmissionCorepoint,EDI837Xmitter")
            {
                this.AfterTransmission();
            }
        }

        #region Variables
        /// <summary>
        /// These are the label and lookup for filtering by claim creator; the lookup searches
        /// ViewFindUser and filters on the ClaimingProviderUid column.
        /// </summary>
        private PrmLabel _labelClaimCreator;
        private FindTextControl _findTextClaimCreator;
        #endregion
    }

}
