using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Text;
using System.Reflection;
using System.Xml.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Database;



namespace cyviRix.Prm.BusinessObject
{
    public class SuperbillProcedure : SuperbillProcedureBase, IFeeScheduleRuleAttributeProvider,cyviRix.Prm.BusinessObject.Interfaces.IImport
    {
        /// <summary>
        /// Column names, for qualifiers and sorting.
        /// </summary>
        public static class Columns
        {
            public const string DisplayOrder = "DisplayOrder";
        }

        protected const short maxDiagosis = 24;

        private bool? hasLastFilingDate;

        private Guid? _arBatchOverrideUid;
        private bool? _isVoid;

        private SuperbillProcedureDiagnosisArray diagnosis;


        #region Constructors...

        protected internal SuperbillProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        [Neo.Core.LifecycleCreate]
        private void OnCreate()
        {
            if (IsCreated && Superbill != null)
            {
                Superbill.StartEndDates StartEnd = cyviRix.Prm.BusinessObject.Superbill.GetSuperbillDates(Superbill);
                ProcedureServiceDateStart = StartEnd.Start;
                ProcedureServiceDateEnd = StartEnd.Start;
            }

        }


        #endregion

        #region Properties...


        public string ModifierCommaDelimitedList
        {
            get
            {
                StringBuilder outList = new StringBuilder();
                if (SuperbillProcedureModifierSuperbillProcedure.Count > 0)
                {
                    foreach (var spm in SuperbillProcedureModifierSuperbillProcedure)
                    {
                        if (outList.Length > 0)
                            outList.Append(",");
                        outList.Append(spm.ProcedureModifier.Modifier);
                    }
                }
                return outList.ToString();
            }
        }

        public string Alias
        {
            get
            {
                SuperbillAggregateFactory factory = new SuperbillAggregateFactory(context);
                SuperbillAggregate sa = factory.FindObject(SuperbillUid);
                // Without an aggregate, liability owner 1 is used.
                return MapAlias(sa == null ? 1 : sa.CurrentLiabilityOwner);
            }
        }

        public virtual string MapAlias(int? liabilityOwner)
        {
            if (liabilityOwner == null)
                liabilityOwner = Superbill.CurrentLiabilityOwner;
            if (liabilityOwner == null || liabilityOwner <= 0)
                return "";

            AccountInsurance ai = Superbill.GetAccountInsurance(liabilityOwner.Value);
            if (ai == null)
            {
                return "";
            }
            PersonInsurancePlan pip = ai.PersonInsurancePlan;
            if (pip == null)
            {
                return "";
            }
            InsurancePlan ip = pip.InsurancePlan;
            if (ip == null)
            {
                return "";
            }
            Guid insuranceCarrierUid = ip.InsuranceCarrierUid;
            if (insuranceCarrierUid == Guid.Empty)
            {
                return "";
            }
            MapItemFactory mapItemFactory = new MapItemFactory(context);
            IEntityObjectList<MapItem> mapItemList = mapItemFactory.Find(
                "MapSourceUid = {0} AND FindTableFromItemUid = {1} AND FindTableToItemUid = {2}",
                SystemGuid.MapSource_ClaimsMapping, insuranceCarrierUid, ProcedureUid);
            if (mapItemList.Count == 0)
            {
                return "";
            }
            if (mapItemList.Count == 1)
            {
                return mapItemList[0].SubstitutionText;
            }
            // When several mappings exist, the most recently modified substitution wins.
            mapItemList.Sort("LastModifiedDate", SortDirection.Descending);
            return mapItemList[0].SubstitutionText;
        }

        /// <summary>
        /// Retrieve a list of SuperbillProcedureLiability item for the given procedure.  The list in the key is LedgerOwner
        /// </summary>
        public SortedList<int, SuperbillProcedureLiability> SuperbillProcedureLiabilityList
        {
            get
            {
                return SuperbillProcedureLiability.GetSuperbillProcedureLiabilityList(this);
            }
        }


        /// <summary>
        /// Provides the interogation of the superbill procedure to determines whether to
        /// bill it or not given that the DontBill value might be true due financial needs. 
        /// </summary>
        internal bool DontClaimForFinancials
        {
            get
            {
                if (!hasLastFilingDate.HasValue)
                {
                    // The filed flag is cached for the life of this object. A bill that has been
                    // filed is always treated as claimable.
                    if (this.SuperbillUid != Guid.Empty && this.Superbill.SuperbillAggregateSuperbill != null &&
                        this.Superbill.SuperbillAggregateSuperbill.LastFiledDate.HasValue)
                    {
                        hasLastFilingDate = true;
                    }
                    else
                    {
                        hasLastFilingDate = false;
                    }
                }
                if (hasLastFilingDate.Value)
                {
                    return false; // since you would have found this in the query for bills to send
                }
                return DontClaim;
            }
        }
        public string FinancialCenterName
        {
            get
            {
                FinancialCenter fc = FinancialCenter;
                if (fc == null)
                    return "<ND>";
                return fc.Name;
            }
        }
        public string ServiceSiteName
        {
            get
            {
                ListServiceSite ss = ServiceSite;
                if (ss == null)
                    return "<ND>";
                return ss.Name;
            }
        }
        public List<ListProcedureModifier> ProcedureModifierList
        {
            get
            {
                List<ListProcedureModifier> modifiers = new List<ListProcedureModifier>();
                foreach (SuperbillProcedureModifier spm in SuperbillProcedureModifierSuperbillProcedure)
                {
                    modifiers.Add(spm.ProcedureModifier);
                }
                return modifiers;
            }
        }
        public Guid ServiceSiteTypeUid
        {
            get
            {
                ListServiceSite ss = ServiceSite;
                if (ss == null)
                    return Guid.Empty;
                return ss.ServiceSiteTypeUid;
            }
        }
        public string ServiceSiteTypeName
        {
            get
            {
                ListServiceSite ss = ServiceSite;
                if (ss != null && ss.ServiceSiteTypeUid != Guid.Empty)
                {
                    return ss.ServiceSiteType.Name;
                }
                return "<ND>";
            }
        }
        public string ClaimingProviderName
        {
            get
            {
                Provider p = ClaimingProvider;
                if (p == null)
                    return "<ND>";
                return p.Person.Name;
            }
        }
        public string RenderingProviderName
        {
            get
            {
                Provider p = RenderingProvider;
                if (p == null)
                    return "<ND>";
                return p.Person.Name;
            }
        }

        /// <summary>
        /// Retrieves the FinancialCenter for the current procedure ledger detail.  This is derived
        /// from the ClaimingProvider data item in the ledger. 
        /// </summary>
        public FinancialCenter FinancialCenter
        {
            get
            {
                return context.GetObjectFromTable<FinancialCenter>(FinancialCenterUid);
            }
        }

        internal AR_LedgerDetail GetCurrentProcedureLedgerDetail()
        {
            return getCurrentProcedureLedgerDetail(this, false, false);
        }

        public Guid FinancialCenterUid
        {
            get
            {
                AR_LedgerDetail CurrentPLD = getCurrentProcedureLedgerDetail(this, false, true);
                if (CurrentPLD == null)
                    return Guid.Empty;
                return CurrentPLD.FinancialCenterUid;
            }
        }
        /// <summary>
        /// Retrieves the ServiceSite for the current procedure ledger detail.  This is derived
        /// from the ClaimingProvider data item in the ledger. 
        /// </summary>
        public Guid ServiceSiteUid
        {
            get
            {
                AR_LedgerDetail CurrentPLD = getCurrentProcedureLedgerDetail(this, false, true);
                if (CurrentPLD == null)
                    return Guid.Empty;
                return CurrentPLD.ServiceSiteUid;
            }
        }
        /// <summary>
        /// Retrieves the ServiceSite for the current procedure ledger detail.  This is derived
        /// from the ClaimingProvider data item in the ledger. 
        /// </summary>
        public ListServiceSite ServiceSite
        {
            get
            {
                return context.GetObjectFromTable<ListServiceSite>(ServiceSiteUid);
            }
        }

        /// <summary>
        /// Retrieves the RenderingProvider for the current procedure ledger detail.  This is derived
        /// from the Rendering data item in the ledger. 
        /// </summary>
        public Guid RenderingProviderUid
        {
            get
            {
                AR_LedgerDetail CurrentPLD = getCurrentProcedureLedgerDetail(this, false, true);
                if (CurrentPLD == null)
                    return Guid.Empty;
                return CurrentPLD.RenderingProviderUid;
            }
        }
        /// <summary>
        /// Retrieves the RenderingProvider for the current procedure ledger detail.  This is derived
        /// from the ClaimingProvider data item in the ledger. 
        /// </summary>
        public Provider RenderingProvider
        {
            get
            {
                return context.GetObjectFromTable<Provider>(RenderingProviderUid);
            }
        }

        /// <summary>
        /// Retrieves the ClaimingProvider for the current procedure ledger detail.  This is derived
        /// from the Claiming data item in the ledger. 
        /// </summary>
        public Guid ClaimingProviderUid
        {
            get
            {
                AR_LedgerDetail CurrentPLD = getCurrentProcedureLedgerDetail(this, false, true);
                if (CurrentPLD == null)
                    return Guid.Empty;
                return CurrentPLD.ClaimingProviderUid;
            }
        }
        /// <summary>
        /// Retrieves the ClaimingProvider for the current procedure ledger detail.  This is derived
        /// from the ClaimingProvider data item in the ledger. 
        /// </summary>
        public Provider ClaimingProvider
        {
            get
            {
                return context.GetObjectFromTable<Provider>(ClaimingProviderUid);
            }
        }

        public void SetArBatchForMigration(string key, ARBatch arBatch)
        {
            _arBatchOverrideUid = null;
            if (arBatch != null)
            {
                _arBatchOverrideUid = arBatch.ARBatchUid;
            }
        }


        public ARBatch ARBatch
        {
            get
            {
                if (ARBatchUid == Guid.Empty)
                    return null;
                ARBatch a = context.GetObjectFromTable<ARBatch>(ARBatchUid);
                if (a == null)
                    throw new DeveloperException("The ArBatchUid " + ARBatchUid.ToString() + " is invalid");
                return a;
            }
            set
            {
                ARBatchUid = value == null ? Guid.Empty : value.ARBatchUid;
            }

        }

        public Guid ARBatchUid
        {
            get
            {
                // While a batch change or migration override is in effect, ARBatchUid reports the
                // override and not the batch of the ledger.
                if (_arBatchOverrideUid != null)
                    return _arBatchOverrideUid.Value;
                AR_LedgerDetail CurrentPLD = getCurrentProcedureLedgerDetail(this, true);
                if (CurrentPLD == null)
                    return Guid.Empty;
                return CurrentPLD.Ledger.ArBatchUid;
            }
            set
            {
                // Setting the same batch does nothing. Otherwise both the current batch and the
                // target batch must pass validation before any ledger change is made.
                if (ARBatchUid != value)
                {
                    AR_Ledger.ValidateBatch(this.ARBatch, "Cannot change financials in a non open batch.");
                    ARBatch newBatch = context.GetObjectFromTable<ARBatch>(value);
                    AR_Ledger.ValidateBatch(newBatch, this.FinancialCenter, "Cannot change financials into a non open batch.", "Financial Center is closed beyond GL date of batch.");
                    // SyncCharge reads ARBatchUid, so the override must be set before the call for
                    // the charge to sync into the new batch.
                    _arBatchOverrideUid = value;
                    try
                    {
                        AR_Ledger.SyncCharge(this);
                    }
                    finally
                    {
                        // The override is cleared even when SyncCharge throws. Otherwise a failed
                        // move would leave this object reporting a batch it was never moved to.
                        _arBatchOverrideUid = null;
                    }
                }
            }
        }


        private static object changeARBatch = new object(); //Ensures only one (1) call of ChangeARBatch can happen at a time

        /// <summary>
        /// Swap the ARBatch for a SuperbillProcedure via
        /// AR_ChangeBatch_SuperbillProcedure procedure and return wheter successful or not            
        /// </summary>
        /// <param name="objectContext">The ObjectContext</param>
        /// <param name="arBatchUidTarget">The Target ARBatch</param>
        /// <param name="superbillProcedureUid">The SuperbillProcedure cause batches to be swapped</param>
        /// <param name="timeout">Used for WCF timeout period set to function call against procedure</param>
        /// <returns>true if the method could complete otherwise false</returns>
        public static bool ChangeARBatch(ObjectContext objectContext, Guid arBatchUidTarget, Guid superbillProcedureUid, int timeout = 240)
        {
            List<Guid> sblProcUids = new List<Guid>();
            sblProcUids.Add(superbillProcedureUid);
            return ChangeARBatch(objectContext, arBatchUidTarget, sblProcUids, timeout);
        }

        /// <summary>
        /// Swap the ARBatch for a SuperbillProcedure via
        /// AR_ChangeBatch_SuperbillProcedure procedure and return wheter successful or not            
        /// </summary>
        /// <param name="objectContext">The ObjectContext</param>
        /// <param name="arBatchUidTarget">The Target ARBatch</param>
        /// <param name="superbillProcedureUid">A list of SuperbillProcedures to cause batches to be swapped</param>
        /// <param name="timeout">Used for WCF timeout period set to function call against procedure</param>
        /// <returns>true if the method could complete otherwise false</returns>
        public static bool ChangeARBatch(ObjectContext objectContext, Guid arBatchUidTarget, List<Guid> superbillProcedureUids, int timeout = 240)
        {
            // An empty target batch or an empty or null list returns false without touching the
            // database.
            if (arBatchUidTarget == Guid.Empty || superbillProcedureUids == null || superbillProcedureUids.Count == 0)
                return false;
            try
            {
                // The lock allows only one stored procedure batch change at a time within this
                // process.
                lock (changeARBatch)
                {
                    // The Uids are sent as one comma-separated string. Example: two Uids become
                    // "uidA,uidB" with no spaces.
                    string proceduresCsv = string.Empty;
                    foreach (Guid procedureUid in superbillProcedureUids)
                    {
                        if (proceduresCsv.Length > 0)
                            proceduresCsv += ",";
                        proceduresCsv += procedureUid.ToString();
                    }

                    // The NameValuePair table is dropped from the context before the fetch, which
                    // runs the batch change procedure through the fetch path.
                    objectContext.RemoveTable("NameValuePair", false);
                    List<object> paramList = new List<object>();
                    paramList.Add("@arBatchUidTarget");
                    paramList.Add(arBatchUidTarget);
                    paramList.Add("@superbillProcedureUids");
                    paramList.Add(proceduresCsv);
                    objectContext.FetchEntityListWithTimeout("AR_ChangeBatch_SuperbillProcedures", timeout, paramList.ToArray());
                    return true;

                }
            }
            catch
            {
                return false;
            }
        }

        public bool ChangeARBatch(Guid targetBatchUid, out string info)
        {
            info = null;
            bool success = true;
            if (ARBatchUid != targetBatchUid)
            {
                // The static overload runs the change in the database by Uid. The ledger rows
                // already loaded in this context are not refreshed here.
                if (!ChangeARBatch(context, targetBatchUid, SuperbillProcedureUid))
                {
                    info = info + "Ledger: " + Procedure.Code + "(Batch Change Failed)\n";
                    success = false;
                }
            }
            else
                info = info + "New batch is the same as the old batch.  No changes made.";
            return success;
        }

        /// <summary>
        /// Retrieves a valid ARBatch or creates a new one for a new Procedure in a new Superbill.  
        /// 
        /// Always call Superbill.ValidateDefaultBatch if you will be entering SuperbillProcedures
        /// after creating ThisMethod.
        /// </summary>
        /// <param name="objectContext
        /// "></param>
        /// <param name="provider"></param>
        /// <param name="financialCenter"></param>
        /// <param name="newBatchCreated"></param>
        /// <returns></returns>
        public static ARBatch GetAutoAssignedBatchForNewSuperbillProcedure(ObjectContext objectContext, Guid userUid, Guid proposedARBatchUid,
                FinancialCenter financialCenter, out bool createdNewInFunction, bool usingRegularUserUid = false, WorkflowLog workflowLog = null)
        {
            createdNewInFunction = false;
            WorkflowLog autoAssignBatchWorkflowLog = WorkflowLog.Create("GetAutoAssignedBatchForNewSuperbillProcedure", workflowLog);
            ARBatchFactory batchFactory = new ARBatchFactory(objectContext);
            ARBatch currentDefaultBatch = null;
            if (proposedARBatchUid != Guid.Empty)
            {
                autoAssignBatchWorkflowLog.Add(string.Format("Proposed Batch: {0}", proposedARBatchUid), true);
                currentDefaultBatch = batchFactory.FindObject(proposedARBatchUid);
            }
            autoAssignBatchWorkflowLog.Add(string.Format("Current Default Batch: {0}({1})", currentDefaultBatch != null ? currentDefaultBatch.Name : "N/A", currentDefaultBatch != null ? currentDefaultBatch.ARBatchUid.ToString() : "N/A"), true);
            // The proposed batch is kept only if it exists, is active and Open, matches the
            // financial center, and, when the user is a provider, has today's GL date. Otherwise a
            // valid batch is found or created.
            if (currentDefaultBatch == null || currentDefaultBatch.Inactive || currentDefaultBatch.ARBatchState != ARBatchStateEnum.Open ||
                !cyviRix.Prm.BusinessObject.Superbill.ValidateFinancialCenterWithBatch(financialCenter, currentDefaultBatch, false) ||
                isProviderAndCurrentBatchIsNoLongerCurrent(objectContext, userUid, currentDefaultBatch))
            {
                //Create a new currentDefaultBatch
                currentDefaultBatch = ARBatch.GetValidARBatch(userUid, objectContext, financialCenter, out createdNewInFunction, usingRegularUserUid, autoAssignBatchWorkflowLog);
            }

            autoAssignBatchWorkflowLog.Add(string.Format("Final Current Default Batch: {0}({1})", currentDefaultBatch != null ? currentDefaultBatch.Name : "N/A", currentDefaultBatch != null ? currentDefaultBatch.ARBatchUid.ToString() : "N/A"), true);
            // The audit entry is written here only when no parent log was passed in. With a parent
            // log, the steps stay in the parent's log.
            if (workflowLog == null)
            {
                string autoBatchAssignmentDescription = string.Format("ARBatch: Create: {0}", currentDefaultBatch != null ? currentDefaultBatch.Name : "N/A");
                var autoBatchAssignmentArgs = new WorkflowAuditWriteArgs { WorkflowDescription = autoBatchAssignmentDescription, WorkflowLog = autoAssignBatchWorkflowLog };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, autoBatchAssignmentArgs);
            }
            return currentDefaultBatch;
        }

        private static bool isProviderAndCurrentBatchIsNoLongerCurrent(ObjectContext objectContext, Guid userUid, ARBatch currentDefaultBatch)
        {
            bool isProviderAndCurrentBatchIsNoLongerCurrent = false;
            Provider provider = new ProviderFactory(objectContext).FindObject(userUid);
            if (provider != null && currentDefaultBatch != null)
            {
                // Only a provider user has a batch that goes stale. A provider's batch with a GL
                // date other than today forces a new batch.
                if (currentDefaultBatch.GLDate != NeoDate.Today)
                {
                    isProviderAndCurrentBatchIsNoLongerCurrent = true;
                }
            }
            return isProviderAndCurrentBatchIsNoLongerCurrent;
        }

        internal bool SetProcedureFeeAllowed()
        {
            WorkflowLog feeAllowedWorkflow = WorkflowLog.Create("SetProcedureFeeAllowed", WorkflowLogStepTagEnum.Ledger);
            bool result = SetProcedureFeeAllowed(feeAllowedWorkflow);
            ProcedureAllowedFeeRuleFeedback = feeAllowedWorkflow.ToXML();
            return result;
        }

        internal bool SetProcedureFeeAllowed(WorkflowLog workflowLog)
        {
            WorkflowLog feeAllowedWorkflow = WorkflowLog.Create("Set Procedure Fee Allowed (Superbill Procedure Object)", workflowLog);
            if (ProcedureUid != Guid.Empty)
                feeAllowedWorkflow.Add(string.Format("Superbill Procedure {0}", Procedure.Code), true);
            // A Complete batch is recalculated only if the sync helper allows it to be
            // auto-uncompleted. Otherwise the method returns true and the fees are left as they
            // are.
            if (!IsOpen && ARBatchState == ARBatchStateEnum.Complete)
            {
                bool isCompletedBatch;
                if (Superbill.LedgerSyncHelper != null && Superbill.LedgerSyncHelper.AllowBatchAutoUncomplete(Context, ARBatchUid, out isCompletedBatch))
                {
                    //// Allow it to be modified and auto-uncomplete when IsBatchUpdateable is called to see if an update is allowed for an item in a completed batch..
                }
                else
                {
                    feeAllowedWorkflow.Add("Superbill Procedure is completed but unable to uncomplete. No action.", true);
                    return true;
                }
            }
            // A closed charge that is not under an open default batch is never repriced. The
            // method still returns true so callers treat it as handled.
            if (!IsOpen && !OpenDefault)
            {
                feeAllowedWorkflow.Add("Superbill Procedure is not Open. No action.", true);
                return true;
            }
            if (IsVoid)
            {
                feeAllowedWorkflow.Add("Superbill Procedure is voided. No action.", true);
                return true;
            }
            // A manually set fee keeps its charge and allowed amounts. Only the totals are
            // recomputed from them.
            if (ManuallySetFeeAllowed)
            {
                feeAllowedWorkflow.Add("Manually Set Fee Allowed", true);
                computeTotals(feeAllowedWorkflow);
                return true;
            }
            if (ProcedureUid == Guid.Empty)
            {
                return true;
            }
            WorkflowLog feeScheduleWorkflow = WorkflowLog.Create("Fee Schedule", feeAllowedWorkflow);
            FeeScheduleFee feeScheduleFee = null;
            if (Superbill.FeeSchedulePeriodUid != Guid.Empty)
                feeScheduleFee = Superbill.FeeSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
            // When no fee schedule entry exists, charge and allowed are set to zero, a warning is
            // raised, and false is returned. False is the only failure result of this method.
            if (feeScheduleFee == null)
            {
                feeScheduleWorkflow.Add("No Fee Schedule Fee Set", true);
                ProcedureCharge = 0.00M;
                ProcedureAllowed = ProcedureCharge;
                MultiplyUnits = true;
                string controlCode = string.IsNullOrEmpty(Procedure.ExternalID) ? Procedure.ShortDescription : Procedure.ExternalID;
                Superbill.OnFeeAllowedScheduleWarnings(this, "ProcedureFeeSchedule", "The fee schedule does not contain an entry to the procedure code " + controlCode);
                return false;
            }
            feeScheduleWorkflow.Add("Get Fee Schedule Fee Amount", true);
            decimal? tempCharge = feeScheduleFee.GetFeeUsingFeeRulesNull(this, feeScheduleWorkflow);
            // The charge is rounded to cents. A null rule result becomes 0.00.
            ProcedureCharge = tempCharge != null ? Math.Round((decimal)tempCharge, 2) : 0.00M;
            MultiplyUnits = feeScheduleFee.MultiplyUnits;
            WorkflowLog allowedScheduleWorkflow = WorkflowLog.Create("Allowed Schedule", feeAllowedWorkflow);
            // feeScheduleFee is reused for the allowed schedule entry. The copay, notes, contract
            // type and global period steps below all read from the allowed schedule and not the
            // fee schedule.
            feeScheduleFee = null;
            if (Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty)
                feeScheduleFee = Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
            if (feeScheduleFee == null)
            {
                allowedScheduleWorkflow.Add("No Allowed Schedule Fee Set", true);
                ProcedureAllowed = ProcedureCharge;
            }
            else
            {
                allowedScheduleWorkflow.Add("Get Allowed Schedule Fee Amount", true);
                decimal? tempAllowed = feeScheduleFee.GetFeeUsingFeeRulesNull(this, allowedScheduleWorkflow);
                // A null allowed result falls back to the already rounded charge. The allowed
                // amount itself is not rounded here.
                ProcedureAllowed = tempAllowed != null ? (decimal)tempAllowed : ProcedureCharge;
            }
            WorkflowLog copayInsurancePercentWorkflow = WorkflowLog.Create("Copay/Insurance Percent", feeAllowedWorkflow);
            if (feeScheduleFee == null)
            {
                copayInsurancePercentWorkflow.Add("No Copay/Insurance Percent Set", true);
                FixedCopayAmountNull = null;
                InsurancePercentNull = null;
            }
            else
            {
                copayInsurancePercentWorkflow.Add("Get Copay/Insurance Percent", true);
                PersonInsurancePlan pip = null;
                if (Superbill != null && Superbill.CurrentPrimaryAccountInsurance != null)
                {
                    pip = Superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan;
                }
                // Look at Provider Care Type AND Superbill Care Type
                ListProviderCareType contractType = null;
                if (Superbill != null && Superbill.ClaimingProvider != null)
                {
                    contractType = Superbill.ClaimingProvider.DefaultProviderCareType;
                }
                if (feeScheduleFee.IsInsurancePercent)
                {
                    short? insurancePercent = null;

                    // The percent on the fee entry takes precedence over the percent on the
                    // schedule period. If both are null, InsurancePercent is left unchanged.
                    if (feeScheduleFee.InsurancePercentNull != null)
                    {
                        insurancePercent = feeScheduleFee.InsurancePercent;
                    }
                    else if (feeScheduleFee.FeeSchedulePeriod.InsurancePercentNull != null)
                    {
                        insurancePercent = feeScheduleFee.FeeSchedulePeriod.InsurancePercent;
                    }
                    if (insurancePercent != null)
                    {
                        InsurancePercent = insurancePercent.Value;
                        copayInsurancePercentWorkflow.Add(string.Format("Insurance Percent: {0}", InsurancePercent), true);
                    }
                }
                else
                {
                    FixedCopayAmountNull = feeScheduleFee.GetAmountAllowedCopay(pip, contractType);
                    // Only one procedure on the superbill keeps a fixed copay: the one with the
                    // strictly greatest amount. Example: if this line is 20 and another is 15, the
                    // other is cleared. If the other is 20 or more, this line's copay is cleared.
                    if (FixedCopayAmountNull != null)
                    {
                        // Admin says ... This is a greatest amount?
                        foreach (SuperbillProcedure sbp in Superbill.SuperbillProcedureSuperbill)
                        {
                            // Don't you dare check yourself!
                            if (sbp.SuperbillProcedureUid == SuperbillProcedureUid)
                                continue;
                            decimal spFixedCopayAmount;
                            if (sbp.FixedCopayAmountNull != null)
                            {
                                spFixedCopayAmount = sbp.FixedCopayAmount;
                            }
                            else
                            {
                                spFixedCopayAmount = 0.00M;
                            }
                            if (FixedCopayAmount > spFixedCopayAmount)
                            {
                                if (sbp.FixedCopayAmountNull != null)
                                {
                                    // A manually priced sibling's copay is never cleared. Instead
                                    // this line gives up its copay.
                                    if (sbp.ManuallySetFeeAllowed)
                                    {
                                        FixedCopayAmountNull = null;
                                        break;
                                    }
                                    else
                                    {
                                        sbp.FixedCopayAmountNull = null;
                                    }
                                }
                            }
                            else
                            {
                                FixedCopayAmountNull = null;
                                break;
                            }
                        }
                        if (FixedCopayAmountNull != null)
                            copayInsurancePercentWorkflow.Add(string.Format("Fixed Copay: {0}", FixedCopayAmountNull.Value), true);
                        else
                            copayInsurancePercentWorkflow.Add("Fixed Copay: <None>", true);
                    }
                }
            } 

            if ((feeScheduleFee != null) && (!String.IsNullOrEmpty(feeScheduleFee.Notes)))
                Notes = feeScheduleFee.Notes;

            if ((feeScheduleFee != null) && (!feeScheduleFee.ContractTypeCodeUid.Equals(Guid.Empty)))
                ContractTypeCodeUid = feeScheduleFee.ContractTypeCodeUid;

            // The global period follows the allowed schedule entry. It is set to null when there
            // is no entry or the entry has no period.
            if ((feeScheduleFee != null) && (feeScheduleFee.GlobalPeriodDaysNull != null))
            {
                if (GlobalPeriodDaysNull != feeScheduleFee.GlobalPeriodDaysNull)
                    GlobalPeriodDaysNull = feeScheduleFee.GlobalPeriodDaysNull;
            }
            else
                GlobalPeriodDaysNull = null;
            // This copies the global period onto the matching visit procedures so visit and charge
            // stay consistent.
            FixVisitProceduresWithoutGlobalPeriod(this, feeAllowedWorkflow);
            // Listeners are told only after all fee fields have been set.
            OnProcedureFeeAllowedChanged();
            return true;
        }

        private static void FixVisitProceduresWithoutGlobalPeriod(SuperbillProcedure superbillProcedure, WorkflowLog workflowLog)
        {
            int? spGlobalPeriodDays = superbillProcedure.GlobalPeriodDaysNull;
            // Nothing is done without a global period or without a visit.
            if(spGlobalPeriodDays == null || superbillProcedure.Superbill.VisitUid == Guid.Empty)
                return;
            // The match is first by source visit procedure and then by procedure code. The query
            // selects rows whose period is null or differs from this line's period.
            var visitProcedures = superbillProcedure.Superbill.Visit.VisitProcedureVisit.Find("VisitProcedureUid = {0} AND (GlobalPeriodDays = {1} OR GlobalPeriodDays != {2})",
                    superbillProcedure.SourceVisitProcedureUid, null, superbillProcedure.GlobalPeriodDays);
            if(visitProcedures == null || visitProcedures.Count == 0)
            {
                visitProcedures = superbillProcedure.Superbill.Visit.VisitProcedureVisit.Find("ProcedureUid = {0} AND (GlobalPeriodDays = {1} OR GlobalPeriodDays != {2})",
                    superbillProcedure.ProcedureUid, null, superbillProcedure.GlobalPeriodDays);
            }
            if(visitProcedures == null || visitProcedures.Count == 0)
                return;
            WorkflowLog changeGlobalPeriodWorkflow = WorkflowLog.Create("Fix Visit Procedures Without Global Period", workflowLog);
            foreach (VisitProcedure vp in visitProcedures)
            {
                int? vpGlobalPeriodDaysNull = vp.GlobalPeriodDaysNull;
                if (vpGlobalPeriodDaysNull != superbillProcedure.GlobalPeriodDaysNull)
                {
                    changeGlobalPeriodWorkflow.Add(string.Format("VisitProcedure: {0}  GlobalPeriodDaysNull: {1}  SBP GlobalPeriodDaysNull: {2}",
                        vp.VisitProcedureUid, vp.GlobalPeriodDaysNull, superbillProcedure.GlobalPeriodDaysNull), true);
                    vp.GlobalPeriodDaysNull = superbillProcedure.GlobalPeriodDaysNull;
                }
            }
        }


        public bool IsBillTimeRuleApplicable()
        {
            FeeScheduleFee feeScheduleFee = null;
            if (Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty)
            {
                FeeSchedulePeriod fsp = Superbill.AmountAllowedSchedulePeriod;
                feeScheduleFee = fsp.GetProcedureFeeScheduleFee(ProcedureUid);
            }
            return feeScheduleFee != null && feeScheduleFee.IsBillTimeRuleApplicable(BillTimeXml);
        }

        /// <summary>
        /// Get the sum of the contractuals - 
        /// </summary>
        /// <param name="liabilityOwner"></param>
        /// <returns></returns>
        public decimal? SumOfContractuals(int? liabilityOwner)
        {
            AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(Context);
            IEntityObjectList<AR_LedgerDetail> ledgerList = null;
            if (liabilityOwner == null)
            {
                ledgerList = factory.Find("SuperbillProcedureUid = {0} AND Ledger.EntryType = {1}", SuperbillProcedureUid, AR_LedgerBase.EntryTypes.Adjustment);
            }
            else
            {
                ledgerList = factory.Find("SuperbillProcedureUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner = {2}", SuperbillProcedureUid, AR_LedgerBase.EntryTypes.Adjustment,
                    (int)liabilityOwner);
            }
            if (ledgerList.Count <= 0)
                return null;
            //Since we are summing the amount and adjustment ledger we must filter out those
            //records in the ledger where the same creditType has been used to charge and
            //then adjust the charge amount
            decimal amount = 0.00M;
            decimal? returnAmount = amount;
            ListCreditTypeFactory creditTypeFactory = new cyviRix.Prm.BusinessObject.ListCreditTypeFactory(Context);
            ListCreditType listCreditType = null;

            foreach (AR_LedgerDetail ld in ledgerList)
            {
                listCreditType = creditTypeFactory.FindObject(ld.IncomeAccountUid);
                // Only details whose credit type is an Adjustment transaction type are summed.
                if (listCreditType == null || listCreditType.TransactionTypeUid != SystemGuid.TransactionType_Adjustment)
                    continue; //should not occurr since list is manditory in AR_LedgerDetail to ListCreditType
                returnAmount = returnAmount + ld.Amount;
            }
            if (returnAmount == null)
                return null;
            // Adjustment credits are stored as negative amounts, so the sign is flipped to give a
            // positive contractual. Example: details of -30 and -10 return 40. When no details
            // match, the result is null and not 0.
            return -(decimal)returnAmount;
        }


        private void computeTotals(WorkflowLog workflowLog = null)
        {
            WorkflowLog computeTotalsWorkflow = WorkflowLog.Create("ComputeTotals", workflowLog);
            // Units multiply the totals only when MultiplyUnits is set and Units is not null.
            // Otherwise one unit is used.
            decimal tempUnits = 1.0M;
            if (MultiplyUnits && !IsDBNullValue("Units"))
                tempUnits = Units;
            string computeTotalsWorkflowString = string.Format("Current: Units: {0}, Procedure Charge: {1}, Procedure Allowed: {2}, Subtotal Charge: {3}, Total Allowed: {4}, Total Tax: {5}, Total Charge: {6}",
                tempUnits, IsDBNullValue("ProcedureCharge") ? 0.0M : ProcedureCharge, IsDBNullValue("ProcedureAllowed") ? 0.0M : ProcedureAllowed,
                IsDBNullValue("SubtotalCharge") ? 0.0M : SubtotalCharge, IsDBNullValue("TotalAllowed") ? 0.0M : TotalAllowed, IsDBNullValue("TotalTax") ? 0.0M : TotalTax,
                IsDBNullValue("TotalCharge") ? 0.0M : TotalCharge);
            computeTotalsWorkflow.Add(computeTotalsWorkflowString, WorkflowLogStepTagEnum.Ledger);
            if (IsDBNullValue("ProcedureCharge"))
                SubtotalCharge = 0.00M;
            else
                SubtotalCharge = Math.Round((tempUnits) * ProcedureCharge, 2);

            if (!ProcedureAllowedNull.HasValue)
                TotalAllowed = 0.00M;
            else
                TotalAllowed = Math.Round((tempUnits) * ProcedureAllowed, 2);
            // Tax is computed only on a positive TotalAllowed. TotalAllowed must be set before
            // CalCulateTax runs because the tax reads it.
            if (TotalAllowed > 0)
                TotalTax = CalCulateTax();
            else
                TotalTax = 0.0M;
            // The total charge is the subtotal plus the tax. Example: 100.00 + 7.25 = 107.25.
            TotalCharge = SubtotalCharge + TotalTax;
            computeTotalsWorkflowString = string.Format("Modified: Units: {0}, Procedure Charge: {1}, Procedure Allowed: {2}, Subtotal Charge: {3}, Total Allowed: {4}, Total Tax: {5}, Total Charge: {6}",
                tempUnits, IsDBNullValue("ProcedureCharge") ? 0.0M : ProcedureCharge, IsDBNullValue("ProcedureAllowed") ? 0.0M : ProcedureAllowed,
                IsDBNullValue("SubtotalCharge") ? 0.0M : SubtotalCharge, IsDBNullValue("TotalAllowed") ? 0.0M : TotalAllowed, IsDBNullValue("TotalTax") ? 0.0M : TotalTax,
                IsDBNullValue("TotalCharge") ? 0.0M : TotalCharge);
            computeTotalsWorkflow.Add(computeTotalsWorkflowString, WorkflowLogStepTagEnum.Ledger);
        }

        internal void ClearAllExistingDiagnosisPointers()
        {
            for (int i = 1; i <= 24; i++)
            {
                SetProperty("DiagnosisPointer" + i.ToString(), 0);
            }
        }

        #region Events

        public event EventHandler FinancialsChanged;

        protected void OnFinancialsChanged()
        {
            if (FinancialsChanged != null)
                FinancialsChanged(null, EventArgs.Empty);
        }

        public event EventHandler ProcedureFeeAllowedChanged;   //This is Specifically for Procedure Object Control on the Superbill Screens

        protected void OnProcedureFeeAllowedChanged()
        {
            if (ProcedureFeeAllowedChanged != null)
                ProcedureFeeAllowedChanged(null, EventArgs.Empty);
        }
        #endregion

        public static void AggregateTrigger(DataSet ds, IDbConnection connection, IDbTransaction transaction, IDbImplementationFactory implFactory)
        {
            AR_Ledger.ExecuteAggregateTrigger(AR_Ledger.AggregateTriggeringTableTypeEnum.SuperbillProcedure, ds, connection, transaction);
        }

        #endregion

        #region Helper Functions

        //taxability - see comment at property ListProcedure.Taxability
        private decimal CalCulateTax()
        {
            // This only applies to a particular serviceSite
            if (ProcedureUid == Guid.Empty)
            {
                return 0.00M;
            }

            PracticeSettings ps = PracticeSettings.GetPracticeSettings(this.Context);
            if (!ps.CalculateTax)
                return 0.00M;

            Taxability taxType = this.Taxability;
            // An unset taxability (0) is treated the same as DoNotCalculateTax.
            if (taxType == Taxability.DoNotCalculateTax || (int)taxType == 0)
                return 0.00M;

            //We do not have a serivce site, so no tax rate is set, so taxes are 0.00M, since the user would not
            //be able to select a serviceSite and see this, 
            if (Superbill.ServiceSite == null)
                return 0.00M;

            decimal salesTaxRate = 0.0M;
            decimal healthcareTaxRate = 0.0M;
            // Rates are looked up for the service start date, so a change of date can change the
            // tax.
            Superbill.ServiceSite.GetTaxRates(ProcedureServiceDateStart, out salesTaxRate, out healthcareTaxRate);
            if (taxType == Taxability.SalesTaxable)
            {
                // The rate is divided by 10000. Example: an allowed amount of 200.00 at a rate of
                // 725 gives 14.50.
                return Math.Round((TotalAllowed * salesTaxRate) / 10000.00M, 2);
            }
            else if (taxType == Taxability.HealthcareTaxable)
            {
                return Math.Round((TotalAllowed * healthcareTaxRate) / 10000.00M, 2);
            }

            return 0.00M;
        }

        public void SetProcedureRVUs()
        {
            if (Superbill != null && Superbill.FeeSchedulePeriod != null && Procedure != null)
            {
                FeeScheduleFee feeScheduleFee = Superbill.FeeSchedulePeriod.GetProcedureFeeScheduleFee(this.ProcedureUid);
                if (feeScheduleFee != null)
                {
                    WorkRVU = feeScheduleFee.WorkRVU;
                    RVU = feeScheduleFee.RVU;
                }
            }
        }


        public override void Delete(bool removeForeignKeyReferences)
        {
            // A voided charge is never deleted. The row is removed only once the ledger sync
            // leaves no details attached.
            if (!IsVoid)
            {
                //Sync the delete against the proper ledger
                //If the financials aren't in an open batch, then fail
                AR_Ledger.SyncChargeForDelete(this);
                //Only delete file if there are no ledger items attached to it
                //The ledgers would fail.
                if (GetActiveLedgerDetailCount(this) == 0)
                {
                    base.Delete(removeForeignKeyReferences);
                }
            }
        }
        public override void Delete() //if someone where to do sblProc.Delete() without the var, then the procedure wouldn't get deleted.  This overrides delete
        {                       // without the var so delete would work, as it would with the var.
            if (!IsVoid)
            {
                //Sync the delete against the proper ledger
                //If the financials aren't in an open batch, then fail
                AR_Ledger.SyncChargeForDelete(this);
                //Only delete file if there are no ledger items attached to it
                //The ledgers would fail.
                if (GetActiveLedgerDetailCount(this) == 0)
                {
                    base.Delete();
                }
            }
        }

        static private int GetActiveLedgerDetailCount(SuperbillProcedure superbillProcedure)
        {
            int activeCount = 0;
            foreach (AR_LedgerDetail current in superbillProcedure.AR_LedgerDetailSuperbillProcedure)
            {
                if (current.RowState != DataRowState.Deleted
                    && current.RowState != DataRowState.Detached)
                {
                    activeCount++;
                }
            }
            return activeCount;
        }


        public void DeleteDiagnosisLink()
        {
            SuperbillProcedureDiagnosisSuperbillProcedure.Clear(true);
            for (int pointer = 1; pointer <= maxDiagosis; pointer++)
            {
                string pointerName = string.Format("DiagnosisPointer{0}", pointer);
                if (GetProperty<short>(pointerName) != 0)
                {
                    SetProperty(pointerName, 0);
                }
            }
        }

        /// <summary>
        /// Add the rules for filling the Defaults for the given Superbill Procedures
        /// When you change a fee schedule you should fire this to set the defaults 
        /// correctly.
        /// </summary>
        public void SetProcedureDefaultDontClaim()
        {
            bool defaultDontClaimValue = false;

            FeeScheduleFee feeScheduleFee = null;
            if (Superbill.FeeSchedulePeriodUid != Guid.Empty && ProcedureUid != Guid.Empty)
            {
                feeScheduleFee = Superbill.FeeSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
                if (feeScheduleFee != null)
                {
                    // Don't-claim is true if the fee schedule, the allowed schedule or the
                    // procedure says so. This method never sets DontClaim back to false.
                    defaultDontClaimValue |= feeScheduleFee.DoNotClaim;
                }
            }
            if (!defaultDontClaimValue)
            {
                feeScheduleFee = Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty ? Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid) : null;
                if (feeScheduleFee != null)
                {
                    defaultDontClaimValue |= feeScheduleFee.DoNotClaim;
                }
            }
            if (!defaultDontClaimValue && Procedure != null)
            {
                defaultDontClaimValue |= Procedure.DefaultDontClaim;
            }
            if (defaultDontClaimValue)
            {
                DontClaim = true;
            }
            if (Procedure == null)
            {
                NDC = null;
                SetProperty("NDCUnitMeasureUid", null);
                SetProperty("FDB_MEDID", null);
                Notes = null;
                SetProperty("Cost", null);
                NDCQuantity = null;
            }

        }

        public void SetProcedureDefaults()
        {
            if (Procedure == null)
            {
                NDC = null;
                SetProperty("NDCUnitMeasureUid", null);
                SetProperty("FDB_MEDID", null);
                Notes = null;
                SetProperty("Cost", null);
                NDCQuantity = null;

                return;
            }
            SetProcedureDefaultDontClaim();

            if (!Procedure.IsDBNullValue("Unit"))
            {
                if (IsDBNullValue("Units") || Units != Convert.ToDecimal(Procedure.Unit))
                {
                    // A procedure unit of 0 becomes 1 unit.
                    Units = Convert.ToDecimal(Procedure.Unit) != 0.0M ? Convert.ToDecimal(Procedure.Unit) : 1.0M; // cpc1500 Box 24G - Exceptions
                }
            }

            //Reset Modifiers - since their count is not fixed
            SuperbillProcedureModifierSuperbillProcedure.Clear(true);
            SuperbillProcedureModifierFactory superbillModifierFactory = null;
            for (short modifierPtr = 1; modifierPtr <= 4; modifierPtr++)
            {
                string pointerName = "ProcedureModifier" + modifierPtr.ToString() + "Uid";
                if (!Procedure.IsDBNullValue(pointerName))
                {
                    if (superbillModifierFactory == null)
                        superbillModifierFactory = new SuperbillProcedureModifierFactory(Context);
                    SuperbillProcedureModifier spm = superbillModifierFactory.CreateObject();
                    spm.SuperbillProcedureUid = this.SuperbillProcedureUid;
                    spm.SetProperty("ProcedureModifierUid", Procedure.GetProperty(pointerName));
                    spm.DisplayOrder = modifierPtr;

                }
            }
            IEntityObjectList<SuperbillDiagnosis> sblDiagList = new SuperbillDiagnosisFactory(Context).Find("SuperbillUid={0}", SuperbillUid);
            sblDiagList.Sort("DisplayOrder", SortDirection.Ascending);

            // Defaults cover at most the first 8 diagnoses, and only those with a Code9.
            for (short diagPtr = 1; diagPtr <= 8 && diagPtr <= sblDiagList.Count; diagPtr++)
            {
                if (!string.IsNullOrEmpty(sblDiagList[diagPtr - 1].Code9))
                {
                    SetProperty("DiagnosisPointer" + diagPtr.ToString(), diagPtr);
                }
            }
            NDC = Procedure.NDC;
            NDCUnitMeasureUid = Procedure.NDCUnitMeasureUid;
            SetProperty("FDB_MEDID", Procedure.GetProperty("FDB_MEDID"));
            SetProperty("Cost", Procedure.GetProperty("Cost"));
            NDCQuantity = Procedure.NDCQuantity;
        }

        public bool CanBeDeleted()
        {
            bool voidable = false;
            bool deleteable = IsDeleteable(out voidable);
            return deleteable|| voidable;
        }

        internal bool MeetsCriteriaForAlternatePayerPlanSuperbillSplit(WorkflowLog workflowLog = null)
        {
            WorkflowLog meetsCriteriaWorkflow = WorkflowLog.Create(string.Format("MeetsCriteriaForAlternatePayerPlanSuperbillSplit for SuperbillProcedure {0}",
                ProcedureUid != Guid.Empty ? Procedure.Code : "<NA>"), workflowLog);
            if (IsVoid)
            {
                meetsCriteriaWorkflow.Add("SBP IsVoid = True", true);
                return false;
            }
            AccountInsurance ai = Superbill.GetAccountInsurance(1);
            if (ai == null || ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid == Guid.Empty)
            {
                meetsCriteriaWorkflow.Add("AlternateInsurancePlanUid Invalid", true);
                return false;
            }
            Guid alternateInsurancePlanUid = ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid;
            FeeScheduleFee allowedScheduleFee = Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty ?
                Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid) : null;
            if (allowedScheduleFee == null || !allowedScheduleFee.UseAlternateInsurancePlan)
            {
                meetsCriteriaWorkflow.Add("AASchedule UseAlternateInsurancePlan Is False or AASchedule Not Found", true);
                return false;
            }
            InsurancePlan alternateInsurancePlan = ((GeneralObject)Superbill).Context.GetObjectFromTable<InsurancePlan>(alternateInsurancePlanUid);
            if (ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid == alternateInsurancePlan.InsuranceCarrierUid)
            {
                meetsCriteriaWorkflow.Add("Would Split Into Same Carrier - Alternate Split Canceled", true);
                return false;
            }
            meetsCriteriaWorkflow.Add("Success - Meets Criteria", true);
            return true;
        }

        #endregion

        #region Properties that are also set in BeforeSet()
        //When you override these properties you might easiler be able to write the set code here instead
        //of using the GetProperty/SetProperty since they also might be set per a keyvalue pair at the c# code level.

        public override decimal TotalTax
        {
            get { return base.TotalTax; }
            set
            {
                // A null total is always written, even when the new value is 0.
                if (TotalTaxNull == null || (TotalTaxNull != null && TotalTaxNull != value))
                {
                    base.TotalTax = value;
                }
            }
        }

        public override bool DontClaim
        {
            get { return base.DontClaim; }
            set
            {
                // Every effective change to a financial field resyncs the ledger and raises
                // FinancialsChanged. Unchanged values do neither.
                if (base.DontClaim != value)
                {
                    base.DontClaim = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        internal void SyncCharge()
        {
            AR_Ledger.SyncCharge(this);
        }

        public override decimal TotalCharge
        {
            get { return base.TotalCharge; }
            set
            {
                if (TotalChargeNull == null || (TotalChargeNull != null && TotalChargeNull != value))
                {
                    base.TotalCharge = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        public override decimal? TotalChargeNull
        {
            get { return base.TotalChargeNull; }
            set
            {
                if (base.TotalChargeNull != value)
                {
                    base.TotalChargeNull = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        public decimal TotalChargeNullToZero
        {
            get
            {
                if (TotalChargeNull == null)
                    return 0.0M;
                return TotalCharge;
            }
        }

        public decimal TotalAllowedNullToZero
        {
            get
            {
                if (TotalAllowedNull == null)
                    return 0.0M;
                return TotalAllowed;
            }
        }

        public override decimal TotalAllowed
        {
            get { return base.TotalAllowed; }
            set
            {
                if (TotalAllowedNull == null || (TotalAllowedNull != null && TotalAllowedNull != value))
                {
                    base.TotalAllowed = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        public override decimal? TotalAllowedNull
        {
            get { return base.TotalAllowedNull; }
            set
            {
                if (base.TotalAllowedNull != value)
                {
                    base.TotalAllowedNull = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }




        //When calling Original CoinsuranceAmount provide the same rounding method that is done to have the value to the penny.
        //Do not calculate the copay in code, conceiveably you could have 
        //a copay and a coinsurance percent.
        //Doing it this way allows you to call OriginalTotalAllowed, divided by Coinsurance ratio, and to view the results
        //in total.  The person who calls the property coinsurance could easily query the
        //redunant data in the database, but to have it in code we shouldn't use a more secure amount
        //One idea is to have the Display and Code and database say these, and the ToString
        //return the formatted price without the $.
        /// <summary>
        /// Computes the Coinsurance amount from the ProcedureAllowed
        /// provided the Insurance Percent exists.
        /// </summary>
        public decimal CoinsuranceAmount
        {
            get
            {
                if (ProcedureAllowedNull != null && ProcedureAllowed > 0)
                {
                    // A percent of 100 or more, or a null percent, gives no coinsurance.
                    if (InsurancePercentNull != null
                       && InsurancePercent >= 0 && InsurancePercent < 100)
                        //check the scenario where the Charge Schedule Table Entry is Insurance Percent, but
                        //the SBP.ProcedureAllowed is null. In billing we felt we should put Copay there -
                        //This case in the past Collections would enter in the ProcedureAllowed, so now 
                        //it would work correctly, and by putting the Copay in the ProcedureAllowed
                        //if that's the ChargeScheduleTable Type.
                        return System.Convert.ToDecimal(System.Convert.ToInt32((100.00M - (decimal)InsurancePercent) * ProcedureAllowed) / 100.00M);
                }
                return 0.00M;
            }
        }

        public decimal TotalCoinsurance
        {
            get
            {
                decimal unitsTemp = 1.0M;
                if (MultiplyUnits && !IsDBNullValue("Units"))
                    unitsTemp = Units;
                // Units are applied the same way as in computeTotals. Example: 2 units at 24.69
                // gives 49.38.
                return Math.Round((unitsTemp) * CoinsuranceAmount, 2);
            }
        }

        /// <summary>
        /// Gets the amount that will become the patient's responsibility when the charges are billed and collected.  This is because of various factors to consider.
        /// 1) Whether or not the patient has accepted assignment
        /// 2) There may be a fixed copay
        /// 3) There may be a coinsurance percentage
        /// </summary>
        internal decimal InitialPatientLiabilityTrue
        {
            get
            {
                decimal temp = TotalChargeNullToZero;
                // Insurance carries the charge only when assignment is authorized and accepted,
                // taken either from the payer and person records or from the superbill, according
                // to the superbill's Use flags.
                if (Superbill != null && !DontClaimForFinancials && Superbill.CurrentPrimaryAccountInsurance != null)
                {
                    if ((Superbill.UsePersonInsuranceAuthorizeAssignment && Superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.AuthorizeAssignment) ||
                        (!Superbill.UsePersonInsuranceAuthorizeAssignment && Superbill.AuthorizeAssignment))
                    {
                        if ((Superbill.UsePrimaryPayerAcceptAssignment && Superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignment) ||
                            (Superbill.UsePrimaryPayerAcceptAssignment && Superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignmentLabOnly &&
                            ProcedureUid != Guid.Empty && Procedure.IsLabProcedure) ||
                            (!Superbill.UsePrimaryPayerAcceptAssignment && Superbill.AcceptAssignment) ||
                            (!Superbill.UsePrimaryPayerAcceptAssignment && Superbill.AcceptAssignmentLabOnly && ProcedureUid != Guid.Empty && Procedure.IsLabProcedure))
                        {
                            temp = 0.00M;
                        }
                    }
                }
                // When insurance does not carry the charge, the patient owes the whole charge.
                // Otherwise the patient owes the copay plus coinsurance.
                if (temp == 0.0M)
                {
                    decimal copay = FixedCopayAmountNull.HasValue ? FixedCopayAmount : 0.0M;
                    decimal coinsurance = TotalCoinsurance;
                    AccountInsurance secondaryAccountInsurance = Superbill != null ? Superbill.CurrentSecondaryAccountInsurance : null;
                    if (secondaryAccountInsurance != null)
                    {
                        // Just load the properties you need
                        using (new Neo.Core.Util.ObjectContextUnloadType(secondaryAccountInsurance.Context, typeof(PersonInsurancePlan)))
                        {
                            // A secondary payer that accepts assignment absorbs the coinsurance,
                            // so only the copay is left to the patient.
                            if (secondaryAccountInsurance.PersonInsurancePlanUid != Guid.Empty &&
                                secondaryAccountInsurance.PersonInsurancePlan.InsurancePlanUid != Guid.Empty &&
                                secondaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignment)
                            {
                                coinsurance = 0.0M;
                            }
                        }
                    }
                    temp = copay + coinsurance;


                }
                //Cap temp at the Total Charge
                if (TotalChargeNullToZero < temp)
                    temp = TotalChargeNullToZero;
                return temp;
            }
        }

        /// <summary>
        /// Determine whether or not the patient owes a percentage or copay of the amount allowed.
        /// </summary>
        /// <returns>True if the patient owes the copay, false if it is a percentage</returns>
        public bool InitialPatientLiabilityIsCopay
        {
            get
            {
                // This assumes an allowed schedule period exists. It has no Guid.Empty guard,
                // unlike Taxability.
                FeeScheduleFee fee = Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
                if (fee == null)
                    return false;
                return !fee.IsInsurancePercent;
            }

        }

        public void ResetIsVoidCache()
        {
            _isVoid = null;
        }

        #region Properties...

        /// <summary>
        /// Retrieves whether or not the provided charge is void.
        /// </summary>
        public bool IsVoid
        {
            get
            {
                if (_isVoid != null)
                    return (bool)_isVoid;
                // A new row is never void. Only a saved charge can have a reversed ledger.
                if (IsCreated) //for logic issue - since Is Void Object Should Always Exist in New Records
                    return false;//by making this false - you can you can still have "void" charges
                //which are new done, this way if someone can, the next rev can remove them.
                //if we didn't do this someone could one day get a big failing against financials
                //since no new charge to trans into would appear as an option.
                AR_LedgerDetail ld = getCurrentProcedureLedgerDetail(this, true);
                bool temp;
                if (ld == null)
                    temp = false;
                else if (ld.Ledger.ReversalPartner != null)
                    temp = true;
                else
                    temp = false;
                // The result is cached until ResetIsVoidCache is called. A reversal made later is
                // not seen until then.
                _isVoid = temp;
                return temp;
            }
        }
        /// <summary>
        /// Retrieves whether or not the claim has been submitted.
        /// </summary>
        public bool Submitted
        {
            get
            {
                return DFTGeneratedDateTimeNull != null;
            }
        }

        /// <summary>
        /// Retrieves whether or not the superbill procedure has charges that have
        /// been closed.
        /// </summary>
        public bool HasClosedLedgerEntries
        {
            get
            {
                if (IsCreated)
                    return false;
                IEntityObjectList<AR_LedgerDetail> lds = AR_LedgerDetailSuperbillProcedure.Find("(Ledger.EntryType = {0}) AND IsCredit = {1} AND Amount >= {2}",
                    AR_LedgerBase.EntryTypes.Charge, false, 0.0M);
                foreach (AR_LedgerDetail ld in lds)
                {
                    // Only a non-negative debit charge in a Closed batch counts as closed.
                    if (ld.Ledger.ArBatchUid != Guid.Empty && ld.Ledger.ArBatch.ARBatchState == ARBatchStateEnum.Closed)
                        return true;
                }

                return false;
            }
        }

        private static IEntityObjectList<AR_LedgerDetail> filterOutNonChargeTransfersDetail(IEntityObjectList<AR_LedgerDetail> unfilteredList)
        {
            IEntityObjectList<AR_LedgerDetail> charges = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
            foreach (AR_LedgerDetail ard in unfilteredList)
            {
                if (ard.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge ||
                     (ard.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer && ard.Ledger.IsChargeTransfer()))
                    charges.Add(ard);
            }
            return charges;
        }

        private static IEntityObjectList<AR_LedgerDetail> filterOutNonAttributeDefinedDetail(IEntityObjectList<AR_LedgerDetail> unfilteredList)
        {
            IEntityObjectList<AR_LedgerDetail> attribList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
            foreach (AR_LedgerDetail ard in unfilteredList)
            {
                if (ard.FinancialCenterUid != Guid.Empty && ard.ServiceSiteUid != Guid.Empty &&
                    ard.ClaimingProviderUid != Guid.Empty && ard.RenderingProviderUid != Guid.Empty)
                    attribList.Add(ard);
            }
            return attribList;
        }

        /// <summary>
        /// In the current rendition uses AR_LedgerDetail.CreatedDateTime for the comparison
        /// 
        /// We could easily change it to use Ledger.GLDate as a comparison however the only proplem being that it's hard to pick
        /// one ledger detail after it has been trans'ed.  Perhaps for unposted new batches it might be wise to use Ledger.GLDate
        /// if say we had closed February and it was March 5th and we had a charge in unposted batch for March it might matter.
        /// 
        /// One could argue the AR_LedgerDetail.CreatedDateTime is correct and others Ledger.GLDate is more correct.... perhaps we whould
        /// deference closed ledgers *hmm that would solve everything.
        /// </summary>
        /// <param name="superbillProcedure"></param>
        /// <returns></returns>
        private static AR_LedgerDetail getCurrentProcedureLedgerDetail(SuperbillProcedure superbillProcedure, bool filterOutNonChargeTransfers = false, bool filterOutNonAttributeDefined = false)
        {
            // A deleted procedure has no current ledger detail. All the derived Uid properties
            // then return Guid.Empty.
            if (superbillProcedure.IsDeleted)
                return null;
            // Only debit Charge and Transfer details are candidates for the current detail.
            // Credits and adjustments never become the current one.
            IEntityObjectList<AR_LedgerDetail> charges = superbillProcedure.AR_LedgerDetailSuperbillProcedure.Find("(Ledger.EntryType = {0} OR Ledger.EntryType = {1}) AND IsCredit = {2}",
                AR_LedgerBase.EntryTypes.Charge, AR_LedgerBase.EntryTypes.Transfer, false);
            if (filterOutNonChargeTransfers)
                charges = filterOutNonChargeTransfersDetail(charges);
            if (filterOutNonAttributeDefined)
                charges = filterOutNonAttributeDefinedDetail(charges);
            //We want to take the "latest" charge being the highest creation date and then check to see if that is void.
            //Changing to call the comparer class so in AR_LedgerDetailFactory we can access the same comparer instance
            charges.Sort(new GetCurrentProcedureLedgerDetailComparer());
            if (charges.Count <= 0)
                return null;
            return charges[0];

        }

        private static AR_LedgerDetail getCurrentProcedureAutoTransferLedgerDetail(ObjectContext objectContext, Guid superbillProcedureUid)
        {
            AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(objectContext);
            IEntityObjectList<AR_LedgerDetail> charges = factory.Find("Ledger.EntryType = {0} AND SuperbillProcedureUid = {1} AND IsCredit = {2} AND Amount >= {3}",
                AR_LedgerBase.EntryTypes.Charge, superbillProcedureUid, false, 0.00M);
            charges.Sort("CreatedDateTime", SortDirection.Descending);
            if (charges.Count <= 0)
                return null;
            return charges[0];

        }
        #region Comparer
        internal class GetCurrentProcedureLedgerDetailComparer : IComparer
        {
            public int Compare(object xld, object yld)
            {
                if (!(xld is AR_LedgerDetail) || !(yld is AR_LedgerDetail))
                    throw new cyviRix.Framework.Exceptions.DeveloperException("GetCurrentProcedureLedgerDetailComparer is a AR_LedgerDetail specific comparer");
                AR_LedgerDetail xd = (AR_LedgerDetail)xld;
                AR_LedgerDetail yd = (AR_LedgerDetail)yld;
                // The same detail compared with itself returns 0. Without this the reversal
                // tie-break below would return -1 for an item against itself.
                if (xd.LedgerDetailUid == yd.LedgerDetailUid)
                {
                    return 0;
                }
                // A Charge always sorts ahead of a Transfer, whatever their creation times. Date
                // order only applies between details of the same entry type.
                if (xd.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && yd.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer)
                    return -1;
                if (xd.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer && yd.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge)
                    return 1;
                int returnValue = 0;
                // When two details share a CreatedDateTime, the one whose ledger has no
                // ReversalPartner sorts first, so an unreversed charge is picked over its reversed
                // twin.
                if (xd.CreatedDateTime == yd.CreatedDateTime)
                {
                    if (xd.Ledger.ReversalPartner == null)
                        returnValue = -1; //non-null reversal is earlier value.
                    else if (yd.Ledger.ReversalPartner == null)
                        returnValue = 1; //non-null reversal is earlier value.
                }
                else
                {
                    // Ledger details are ordered newest CreatedDateTime first, so the current
                    // detail sorts to index 0. Example: 10:05 sorts ahead of 09:00.
                    returnValue = -1 * DateTime.Compare(xd.CreatedDateTime, yd.CreatedDateTime); //(late getting earlier values is what we want.
                }
                return returnValue;
            }
        }
        #endregion
        /// <summary>
        /// We only allow an delete if there is an open batch w/ a possibly
        /// zero ledger detail.  We want there to be the option of a void perhaps
        /// by default for driving down collections.
        /// </summary>
        /// <param name="voidable"></param>
        /// <returns></returns>
        public bool IsDeleteable(out bool voidable)
        {
            voidable = false;
            bool deleteable = true;

            // An open default batch on the superbill makes the charge voidable even when its
            // ledgers are reversed or closed.
            bool openDefaultBatch = (SuperbillUid != Guid.Empty &&
                         Superbill.DefaultBatchUid != Guid.Empty && Superbill.DefaultBatch.ARBatchState == ARBatchStateEnum.Open);
            IEntityObjectList<AR_LedgerDetail> detailList = new AR_LedgerDetailFactory(context).Find("SuperbillProcedureUid = {0}", SuperbillProcedureUid);
            foreach (AR_LedgerDetail ardtl in detailList)
            {
                if (!ardtl.IsDeleted)
                {
                    ARBatchStateEnum batchState = ARBatchStateEnum.Open;
                    if (ardtl.Ledger.ArBatchUid != Guid.Empty)
                        batchState = ardtl.Ledger.ArBatch.ARBatchState;
                    // Any non-deleted detail in a Closed batch blocks deletion. A detail with no
                    // batch counts as Open.
                    if (batchState == ARBatchStateEnum.Closed)
                        deleteable = false;
                    if (ardtl.Ledger.ReversalPartner == null && (batchState != ARBatchStateEnum.Closed) || openDefaultBatch)
                        voidable = true;
                }
            }

            return deleteable;

        }

        internal bool IsBatchUpdateable(bool reverifyAtDatabaseIfTrue)
        {
            foreach (KeyValuePair<int, SuperbillProcedureLiability> kvp in SuperbillProcedureLiabilityList)
            {
                // Summary entries have no batch of their own and are skipped.
                if (kvp.Value is SuperbillProcedureLiability.SuperbillProcedureLiabilitySummary)
                    continue;   //cycle
                if (!kvp.Value.IsBatchUpdateable(reverifyAtDatabaseIfTrue))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Retrieves whether or not the Batch is in an open state and
        /// not closed.  Open charges are those that can be altered.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // A charge with no batch (Undefined) counts as open.
                return (ARBatchState == ARBatchStateEnum.Open || ARBatchState == ARBatchStateEnum.Undefined);
            }
        }

        public bool OpenDefault
        {
            get
            {
                return Superbill.OpenDefault;
            }
        }

        /// <summary>
        /// Retrieves whether or not this charge has been added to a legit batch
        /// </summary>
        public bool IsBatched
        {
            get
            {
                return (ARBatch != null);
            }
        }

        /// <summary>
        /// Retrieves the current state of the batch.  A batch my not exist in
        /// which case Undefined is returened.  If it does exist Open, Complete, 
        /// or Posted is returned.
        /// </summary>
        public ARBatchStateEnum ARBatchState
        {
            get
            {
                ARBatchStateEnum state = ARBatchStateEnum.Undefined;
                if (ARBatchUid != Guid.Empty)
                    state = ARBatch.ARBatchState;
                return state;
            }
        }

        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis1ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis1
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer1); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis2ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis2
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer2); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis3ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis3
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer3); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis4ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis4
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer4); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis5ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis5
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer5); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis6ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis6
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer6); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis7ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis7
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer7); }
        }
        /// <summary>
        /// Retrieve the Diagnoses Entity for Diagnosis8ConditionCodeUid.  If that is Guid.Empty null is returned.
        /// </summary>
        public SuperbillDiagnosis Diagnosis8
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer8); }
        }
        public SuperbillDiagnosis Diagnosis9
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer9); }
        }
        public SuperbillDiagnosis Diagnosis10
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer10); }
        }
        public SuperbillDiagnosis Diagnosis11
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer11); }
        }
        public SuperbillDiagnosis Diagnosis12
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer12); }
        }
        public SuperbillDiagnosis Diagnosis13
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer13); }
        }
        public SuperbillDiagnosis Diagnosis14
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer14); }
        }
        public SuperbillDiagnosis Diagnosis15
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer15); }
        }
        public SuperbillDiagnosis Diagnosis16
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer16); }
        }
        public SuperbillDiagnosis Diagnosis17
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer17); }
        }
        public SuperbillDiagnosis Diagnosis18
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer18); }
        }
        public SuperbillDiagnosis Diagnosis19
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer19); }
        }
        public SuperbillDiagnosis Diagnosis20
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer20); }
        }
        public SuperbillDiagnosis Diagnosis21
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer21); }
        }
        public SuperbillDiagnosis Diagnosis22
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer22); }
        }
        public SuperbillDiagnosis Diagnosis23
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer23); }
        }
        public SuperbillDiagnosis Diagnosis24
        {
            get { return GetSuperbillDiagnosisForPointer(DiagnosisPointer24); }
        }

        public short GetDiagnosisPointer(short index)
        {
            // The index is 1-based. Zero throws.
            if (index < 1 || index > 24)
                throw new cyviRix.Framework.Exceptions.DeveloperException("GetDiagnosisPointer must be called with  1 - 24 - not zero based");
            string name = "DiagnosisPointer" + index.ToString();
            return GetProperty<short>(name);

        }

        public void SetDiagnosisPointer(short index, short value)
        {
            // The value must be 1 to 24. Clearing a pointer to 0 needs SetProperty or
            // ClearAllExistingDiagnosisPointers.
            if (index < 1 || index > 24 || value < 1 || value > 24)
                throw new cyviRix.Framework.Exceptions.DeveloperException("SetDiagnosisPointer must be called with  1 - 24 for index and value - not zero based");
            string name = "DiagnosisPointer" + index.ToString();
            SetProperty(name, value);
        }

        public SuperbillProcedureDiagnosisArray Diagnosis
        {
            get
            {
                if (diagnosis == null)
                    diagnosis = new SuperbillProcedureDiagnosisArray(this);
                return diagnosis;
            }
        }

        public VisitProcedure FromVisitProcedure
        {
            get
            {
                if (Superbill != null && Superbill.Visit != null && Superbill.Visit.VisitProcedureVisit != null && Superbill.Visit.VisitProcedureVisit.Count > 0
                    && Procedure != null)
                {
                    // Strike-out visits never supply a source procedure.
                    if (Superbill.Visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                        return null;
                    IEntityObjectList<VisitProcedure> vpl = FinancialsProcessorUtilities.GetVisitProcedureListForSuperbillSync(Superbill.Visit);

                    // An explicit source is used only while it exists, is not deleted and has no
                    // negation reason. Otherwise null is returned, with no fallback to matching.
                    if (SourceVisitProcedureUid != Guid.Empty)
                    {
                        VisitProcedure vp2 = Superbill.Visit.VisitProcedureVisit.FindFirst("VisitProcedureUid = {0}", SourceVisitProcedureUid);
                        if (vp2 != null && !vp2.IsDelete && vp2.NegationReasonUid == Guid.Empty)
                        {
                            return vp2;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    // An implicit match needs exactly one visit procedure for sync and exactly one
                    // line with this procedure code.
                    if (vpl.Count == 1 && Superbill.SuperbillProcedureSuperbill.Find("ProcedureUid = {0}", ProcedureUid).Count == 1)
                    {
                        return vpl[0];
                    }
                    else
                    {
                        IEntityObjectList<VisitProcedure> vpl1 = Superbill.Visit.VisitProcedureVisit.GetReadOnlyList();
                        foreach (VisitProcedure vp1 in vpl1)
                        {
                            // Otherwise a performed procedure set that contains this code is used.
                            if (vp1.IsPerformed && vp1.Procedure.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_ProcedureSet &&
                                vp1.Procedure.RelProcedureSetProcedureProcedure.Find("ProcedureInSetUid = {0}", ProcedureUid).Count > 0)
                            {
                                if (SourceVisitProcedureUid == Guid.Empty || SourceVisitProcedureUid == vp1.VisitProcedureUid)
                                    return vp1;
                            }
                        }

                    }

                }

                return null;
            }
        }

        public Guid FromVisitProcedureUid
        {
            get
            {
                VisitProcedure vp = FromVisitProcedure;
                if (vp == null)
                    return Guid.Empty;
                return vp.VisitProcedureUid;
            }
        }
        /// <summary>
        /// Returns the overridenFundType if set. Otherwise return the Superbill's FundTypeUid.
        /// </summary>
        public Guid FundTypeUid
        {
            get
            {
                if (OverrideFundTypeUid != Guid.Empty)
                    return OverrideFundTypeUid;
                return Superbill.FundTypeUid;
            }
            set
            {
                // Setting the superbill's own value clears the override so the line follows later
                // superbill changes. The same rule applies to EligibilityFundUid.
                if (value == Superbill.FundTypeUid)
                {
                    OverrideFundTypeUid = Guid.Empty;
                }
                else
                {
                    OverrideFundTypeUid = value;
                }
            }
        }
        /// <summary>
        /// Returns the overridenFundType if set. Otherwise return the Superbill's FundTypeUid.
        /// </summary>
        public Guid EligibilityFundUid
        {
            get
            {
                if (OverrideEligibilityFundUid != Guid.Empty)
                    return OverrideEligibilityFundUid;
                return Superbill.EligibilityFundUid;
            }
            set
            {
                if (value == Superbill.EligibilityFundUid)
                {
                    OverrideEligibilityFundUid = Guid.Empty;
                }
                else
                {
                    OverrideEligibilityFundUid = value;
                }
            }
        }

        /// <summary>
        /// Retrieve the SuperbillDiagnosis for a given superbillUid and a DiagnosisPointer
        /// </summary>
        /// <param name="DiagnosisPointer"></param>
        /// <returns></returns>
        public SuperbillDiagnosis GetSuperbillDiagnosisForPointer(short DiagnosisPointer)
        {
            return Superbill.GetSuperbillDiagnosisForPointer(context, SuperbillUid, DiagnosisPointer);
        }

        public string ControlID
        {
            get
            {
                return
                (this.Superbill != null && !Superbill.IsDBNullValue("ExternalID") ? Superbill.ExternalID : "") +

                (!Superbill.IsDBNullValue("DisplayOrder") ? this.DisplayOrder.ToString() : "");
            }
        }
        /// <summary>
        /// Retrieve Taxability Type
        ///
        /// By calling GetProcedureFeeSchedule we remain consistent with all fee schedule computation
        /// styles so if we want to change the algorithm for rounding it's all in one place.
        /// 
        /// Note: If the ProcedureUid is equal to Guids.Empty or is otherwise
        /// invalid - you are likely to be calling this when we want to default the 
        /// set the results from the Fee Schedule Table which might contain that, so
        /// just return the listProcedure's taxability - however from an OOP programming
        /// standpoint it would violate accountability practice.
        /// </summary>
        public Taxability Taxability
        {
            get
            {
                FeeScheduleFee feeScheduleFee = null;
                if (Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty)
                {
                    feeScheduleFee = Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid);
                }
                // Without an allowed schedule entry, the procedure's own taxability applies.
                if (feeScheduleFee == null)
                    return Procedure.Taxability;
                return feeScheduleFee.Taxability;

            }
        }

        #endregion




        //Non cached set - Do not callit like Procedure = value;
        public override ListProcedure Procedure
        {
            get
            {
                return base.Procedure;
            }
            set
            {
                ProcedureUid = value.ProcedureUid;
            }
        }

        #region Non-Primitive Overrides
        //In order to trigger computeTotalsFixes the first batch of issues.   Other issues are for main tab procedure name

        public override Guid ProcedureUid
        {
            get
            {
                return base.ProcedureUid;
            }
            set
            {
                // Picking a different procedure turns off manual pricing so the fee schedule can
                // reprice it. Fees are then always recomputed, even for the same Uid.
                bool procedureChanged = base.ProcedureUid != value;
                base.ProcedureUid = value;
                if (procedureChanged && base.ManuallySetFeeAllowed)
                    base.ManuallySetFeeAllowed = false;
                SetProcedureDefaultDontClaim();
                SetProcedureFeeAllowed();
                if (base.ProcedureUid == Guid.Empty)
                {

                    NDC = null;
                    SetProperty("NDCUnitMeasureUid", null);
                    SetProperty("FDB_MEDID", null);
                    Notes = null;
                    SetProperty("Cost", null);
                    NDCQuantity = null;

                }
                else
                {

                    NDC = base.Procedure.NDC;
                    NDCUnitMeasureUid = base.Procedure.NDCUnitMeasureUid;
                    SetProperty("FDB_MEDID", Procedure.GetProperty("FDB_MEDID"));
                    SetProperty("Cost", Procedure.GetProperty("Cost"));
                    NDCQuantity = base.Procedure.NDCQuantity;
                    MedicalServicesProviderUid = base.Procedure.MedicalServicesProviderUid;
                    decimal? purchasedServiceCharge = base.Procedure.PurchasedServiceChargeNull;
                    // The purchased service charge is copied only when the procedure has one. An
                    // existing value is otherwise kept.
                    if (purchasedServiceCharge != null)
                        PurchasedServiceCharge = purchasedServiceCharge ?? 0.00M;
                }
            }
        }

        public override NeoDate ProcedureServiceDateStart
        {
            get
            {
                return base.ProcedureServiceDateStart;
            }
            set
            {
                base.ProcedureServiceDateStart = value;
                if ((Superbill != null) && (Superbill.AutoAdjustServiceDates))
                {
                    Superbill.AdjustServiceDateStart();
                }
                // Tax rates depend on the service start date, so the totals are recomputed.
                computeTotals();
            }
        }
        public override NeoDate ProcedureServiceDateEnd
        {
            get
            {
                return base.ProcedureServiceDateEnd;
            }
            set
            {
                base.ProcedureServiceDateEnd = value;
                if ((Superbill != null) && (Superbill.AutoAdjustServiceDates))
                {
                    Superbill.AdjustServiceDateEnd();
                }
            }
        }

        public override Superbill Superbill
        {
            get
            {
                return base.Superbill;
            }
            set
            {
                if (SuperbillUid != value.SuperbillUid)
                    SuperbillUid = value.SuperbillUid;
            }
        }
        public override Guid SuperbillUid
        {
            get { return base.SuperbillUid; }
            set
            {
                if (base.SuperbillUid != value)
                {
                    base.SuperbillUid = value;
                    // The way this is coded in order to avoid 'migrating' service dates from one SBP
                    // to another; like during a split, we move implicity changing service dates during
                    // moves...
                    if (Superbill != null && Superbill.SuspendEventsForSplit)
                    {
                        return;
                    }
                    if (Superbill != null)
                    {
                        Superbill.StartEndDates StartEnd = cyviRix.Prm.BusinessObject.Superbill.GetSuperbillDates(Superbill);
                        ProcedureServiceDateStart = StartEnd.Start;
                        ProcedureServiceDateEnd = StartEnd.Start;
                    }
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                    // Manual pricing becomes true exactly when the new superbill has no fee
                    // schedule.
                    if (!_suspendManuallySetFeeAllowedChange)
                        ManuallySetFeeAllowed = (Superbill.FeeSchedulePeriodUid == Guid.Empty);
                }
            }
        }

        private bool _suspendManuallySetFeeAllowedChange;

        /// <summary>
        /// This code is 'hackish', this code should be refactored in the future.
        /// It is used during superbill split routine to properly set fee allowed
        /// </summary>
        /// <param name="superbillUid"></param>
        internal void SetSuperbillUidWithoutResetingManuallySetFeeAllowed(Guid superbillUid)
        {
            try
            {
                // The flag is reset in finally so a failure cannot leave the manual-fee reset
                // turned off.
                _suspendManuallySetFeeAllowedChange = true;
                SuperbillUid = superbillUid;
            }
            finally
            {
                _suspendManuallySetFeeAllowedChange = false;
            }
        }


        //Recalculate totals might break someones code who changes
        //ProcedureCharge but doesn't want to override ProcedureAllowed
        //Well anytime they do this they should either recalculate the totals.
        public override decimal ProcedureCharge
        {
            get
            {
                return base.ProcedureCharge;
            }
            set
            {
                //Else the charge might be overridden with a default when you want to set it
                //manually.  To change the property set ManuallySetFeeAllowed to false first
                if (base.ProcedureCharge != value)
                {
                    base.ProcedureCharge = Math.Round(value, 2);
                    // A manual charge with no allowed schedule entry sets the allowed amount to
                    // the same value.
                    if (SuperbillUid != Guid.Empty && ProcedureUid != Guid.Empty && ManuallySetFeeAllowed)
                    {
                        FeeScheduleFee feeScheduleFee = Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty ? Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid) : null;
                        if (Superbill.AmountAllowedSchedulePeriodUid == Guid.Empty || feeScheduleFee == null)
                            ProcedureAllowed = Math.Round(value, 2);
                        decimal? tempAllowed = feeScheduleFee == null ? (decimal?)null : feeScheduleFee.GetFeeUsingFeeRulesNull(this);
                        //If we didn't get an amount allowed, set it equal to the value
                        if (Superbill.FeeSchedulePeriodUid == Guid.Empty || Superbill.FeeSchedulePeriod.GetProcedureFeeScheduleFee(ProcedureUid) == null)
                        {
                            if (tempAllowed != null)
                                ProcedureAllowed = (decimal)tempAllowed;
                        }
                    }
                    //we want to have charge count be part of the string when
                    //updates change since this affects the ledger's counts.
                    computeTotals();
                }
            }
        }

        //The whole fee amount that insurance company wants to pay towards this service.
        //This is basically the amount the insurance wants to pay. Patient might have high 
        //deductibles and it could have a negative impact on what the patient owes.
        //Shouldn't be allowed to set this property if its supposed to be blank
        public override decimal ProcedureAllowed
        {
            get
            {
                return base.ProcedureAllowed;
            }
            set
            {
                procedureAllowedChange(value);

            }
        }
        private void procedureAllowedChange(decimal? value)
        {
            // Null to null does nothing. Moving between null and a value, or a change of value,
            // recomputes the totals.
            if (ProcedureAllowedNull != null || value != null)
            {
                if (ProcedureAllowedNull == null || value == null || ProcedureAllowed != (decimal)value) //Mantis #7140
                {
                    if (value != null)
                        base.ProcedureAllowed = (decimal)value;
                    else
                        ProcedureAllowedNull = null;
                    computeTotals();
                }
            }
        }
        public bool financialAttributesModified
        {
            get
            {
                // A new row always counts as financially modified.
                if (Row.RowState == DataRowState.Added)
                    return true;

                if (fieldChanged("ProcedureCharge")
                        || fieldChanged("Units")
                        || fieldChanged("TotalCharge")
                        || fieldChanged("ProcedureServiceDateStart")
                        || fieldChanged("ProcedureServiceDateEnd")
                        || fieldChanged("WorkRVU")
                        || fieldChanged("RVU")
                        || fieldChanged("InsurancePercent")

                        || fieldChanged("FixedCopayAmount")
                        || fieldChanged("DontClaim")

                        //These are part of the superbill in a way,
                        //but could change the default nature - but they don't need financial
                        //maintenance to change.
                        || fieldChanged("DefaultFinancialCenterUid", true)
                        || fieldChanged("DefaultServiceSiteUid", true)
                        || fieldChanged("DefaultClaimingProviderUid", true)
                        || fieldChanged("DefaultRenderingProviderUid", true)

                      )
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Provide the internal check to see whether or not procedure needs to be 
        /// resync'ed (batched)  
        ///  
        /// We can't use IsDirty since this procedure might be unsaved -and IsDirty might
        /// return true. 
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="superbillAttribute"></param>
        /// <returns></returns>
        private bool fieldChanged(string columnName, bool superbillAttribute = false)
        {
            DataRow row = superbillAttribute ? this.Superbill.Row : Row;
            object origValue = row[columnName, DataRowVersion.Original];
            object curValue = row[columnName, DataRowVersion.Current];
            // Values are compared as strings, so null and DBNull compare equal. A new row is
            // handled above because it has no Original version.
            if (origValue.ToString() != curValue.ToString())
            {
                return true;
            }
            return false;
        }

        public override bool MultiplyUnits
        {
            get { return base.MultiplyUnits; }
            set
            {
                base.MultiplyUnits = value;
                this.computeTotals();
            }
        }

        public override decimal Units
        {
            get { return base.Units; }
            set
            {
                base.Units = value;
                this.computeTotals();
            }
        }

        public void SetUnits(bool TriggerComputeTotals, decimal value)
        {
            if (TriggerComputeTotals)
                Units = value;
            else
                base.Units = value;
        }

        public override bool ManuallySetFeeAllowed
        {
            get
            {
                return base.ManuallySetFeeAllowed;
            }
            set
            {
                if (ManuallySetFeeAllowed != value)
                {
                    // Switching manual pricing reprices right away. Turning it off restores the
                    // schedule amounts.
                    base.ManuallySetFeeAllowed = value;
                    SetProcedureFeeAllowed();
                }
            }
        }
        #endregion

        #region  GetProperty Handling

        /// <summary>
        /// Our test for code generation is that we can set the value from the resource file by using a c# 
        /// attribute on the property .  We also use the Neo.BOMethod attribut to set the settings for the
        /// script generation within the BusinessObject BaseClass Properties folder.  First we need to determine
        /// whether or not the name is a C# property (have it be code generated and get rid of it in the c# sourcecode?
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "ProcedureCharge")
            {
                // Going through the property keeps the rounding and recompute. A null value
                // becomes 0.00.
                ProcedureCharge = (value != null ? (decimal)value : 0.00M);
            }
            else if (propName == "ProcedureAllowed" && value == null)
            {
                procedureAllowedChange((decimal?)value);
            }
            else
            {
                base.SetProperty(propName, value);
            }
        }

        public override object GetProperty(string propName)
        {
            if (propName == "Diagnosis1")
                return Diagnosis1;
            else if (propName == "Diagnosis2")
                return Diagnosis2;
            else if (propName == "Diagnosis3")
                return Diagnosis3;
            else if (propName == "Diagnosis4")
                return Diagnosis4;
            else if (propName == "Diagnosis5")
                return Diagnosis5;
            else if (propName == "Diagnosis6")
                return Diagnosis6;
            else if (propName == "Diagnosis7")
                return Diagnosis7;
            else if (propName == "Diagnosis8")
                return Diagnosis8;
            else if (propName == "Diagnosis9")
                return Diagnosis9;
            else if (propName == "Diagnosis10")
                return Diagnosis10;
            else if (propName == "Diagnosis11")
                return Diagnosis11;
            else if (propName == "Diagnosis12")
                return Diagnosis12;
            else if (propName == "Diagnosis13")
                return Diagnosis13;
            else if (propName == "Diagnosis14")
                return Diagnosis14;
            else if (propName == "Diagnosis15")
                return Diagnosis15;
            else if (propName == "Diagnosis16")
                return Diagnosis16;
            else if (propName == "Diagnosis17")
                return Diagnosis17;
            else if (propName == "Diagnosis18")
                return Diagnosis18;
            else if (propName == "Diagnosis19")
                return Diagnosis19;
            else if (propName == "Diagnosis20")
                return Diagnosis20;
            else if (propName == "Diagnosis21")
                return Diagnosis21;
            else if (propName == "Diagnosis22")
                return Diagnosis22;
            else if (propName == "Diagnosis23")
                return Diagnosis23;
            else if (propName == "Diagnosis24")
                return Diagnosis24;
            else if (propName == "TotalCoinsurance")
                return TotalCoinsurance;
            else if (propName == "CoinsuranceAmount")
                return CoinsuranceAmount;
            else if (propName == "Diagnosis")
                return Diagnosis;
            else if (propName == "InitialPatientLiabilityTrue")
                return InitialPatientLiabilityTrue;
            else if (propName == "InitialPatientLiabilityIsCopay")
                return InitialPatientLiabilityIsCopay;
            else if (propName == "IsBatched")
                return IsBatched;
            else if (propName == "FromVisitProcedure")
                return FromVisitProcedure;
            else if (propName == "FromVisitProcedureUid")
                return FromVisitProcedureUid;
            else
                return base.GetProperty(propName);
        }
        #endregion

        //This function returns the amounts and liability owner 
        public bool CurrentLiability(out int liabilityOwner, out decimal Amount, out InsurancePlan ip)
        {
            ip = null;
            liabilityOwner = 0;
            Amount = 0.0M;
            IEntityObjectList<AR_LedgerDetail> al = AR_LedgerDetailSuperbillProcedure.Find("LiabilityOwner > {0}", 0);
            Dictionary<int, decimal> dlo = new Dictionary<int, decimal>();
            Dictionary<int, InsurancePlan> dip = new Dictionary<int, InsurancePlan>();

            int maxLO = 0;
            decimal val;
            foreach (AR_LedgerDetail ad in al)
            {
                if (ad.LiabilityOwner > maxLO)
                    maxLO = ad.LiabilityOwner;
                if (dlo.TryGetValue(ad.LiabilityOwner, out val))
                    dlo[ad.LiabilityOwner] = val + ad.Amount;
                else
                {
                    dlo.Add(ad.LiabilityOwner, ad.Amount);
                    dip.Add(ad.LiabilityOwner, ad.InsurancePlan);
                }
            }
            // The owner with the highest number that has ledger details is the current liability.
            // The owner's total is returned even when it is 0.
            for (int i = maxLO; i > 0; i--)
            {
                if (dlo.TryGetValue(i, out Amount))
                {
                    liabilityOwner = i;
                    ip = dip[i];
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// This function returns the ledger detail object for the last insurance liability for this SBP
        /// </summary>
        public AR_LedgerDetail GetChargeDetail(Deposit d)
        {

            IEntityObjectList<AR_LedgerDetail> al = AR_LedgerDetailSuperbillProcedure.GetReadOnlyList();
            Guid whoPaid = d.WhoPaidInsuranceCarrierUid;
            if (whoPaid == Guid.Empty)
            {
                whoPaid = d.ResponsiblePartyUid;
                // With no payer carrier the match is on the patient (owner 0). ResponsiblePartyUid
                // is read but not used in the query.
                al = AR_LedgerDetailSuperbillProcedure.Find("LiabilityOwner = {0} AND (Ledger.EntryType = {1} OR Ledger.EntryType = {2})",
                0, AR_LedgerBase.EntryTypes.Charge, AR_LedgerBase.EntryTypes.Transfer);
            }
            else
            {
                al = AR_LedgerDetailSuperbillProcedure.Find("InsurancePlan.InsuranceCarrierUid = {0} AND (Ledger.EntryType = {1} OR Ledger.EntryType = {2})",
                    whoPaid, AR_LedgerBase.EntryTypes.Charge, AR_LedgerBase.EntryTypes.Transfer);
            }

            if (al == null || al.Count <= 0)
                return null;
            return al[0];

        }

        /// <summary>
        /// This function returns the ledger detail object for the LiabilityOwner sent to the function,
        /// 0 being the patient liability for the SBP.
        /// 
        /// Little on hacky on this one -- performing a sort on it!!!
        /// </summary>
        public AR_LedgerDetail GetChargeDetail(int LiabilityOwner)
        {

            IEntityObjectList<AR_LedgerDetail> al = AR_LedgerDetailSuperbillProcedure.Find("LiabilityOwner = {0} AND IsCredit = {1}", LiabilityOwner, 0);
            if (al.Count <= 0)
                return null;
            //We take the first charge - mind you they may have already billed and
            //collected the charge, but what we are doing here is sorting on num calls =0,
            //so we find the charge
            al.Sort("CreatedDateTime", SortDirection.Ascending);
            return al[0];

        }

        //This function will create a copy of the current Superbill, set
        //save it, and then move the procedure into the target Superbill.  If the Financials
        //are unbatched it goes ahead and trans's the results. If they are in a batch
        //then it balances the financials in the current batch.  Then it sends the results
        //to the other Superbill, to later be transed over on save.
        public Superbill SplitIntoNewSuperbill()
        {
            //Create a BEFORE superbill, store the update superbill into a Superbill target.
            Superbill splitSuperbill = Superbill.CloneSuperbillForSuperbillSplit(Superbill);
            SplitIntoSuperbill(splitSuperbill);
            return splitSuperbill;    //This is the after Superbill.
        }
        public void SplitIntoSuperbill(Superbill superbill)
        {
            Superbill.ProcessSuperbillSplitProcedureToTarget(this, superbill);
        }


        //Change the Contractual on the superbill
        //This must be balanced by hand allotment on your part
        //The way you determined which contractual to pass amount is based on
        //the last insurance that covered it - th.
        public bool SetAmountAllowed(int liabilityOwner, decimal? Amount)
        {
            AR_LedgerDetail ld = this.GetChargeDetail(liabilityOwner);
            if (ld == null)
                return false;
            if (Amount == null)
                Amount = SumOfContractuals(liabilityOwner);
            // With no explicit amount and no contractuals, nothing is recorded.
            if (Amount == null)
                return false;
            AR_RelLedgerDetailModifier nrow = ld.AR_RelLedgerDetailModifierLedgerDetail;
            if (nrow == null)
            {

                // A modifier row is created only when an allowed amount exists to keep as the
                // original.
                if (IsDBNullValue("ProcedureAllowed"))
                    return false;
                AR_RelLedgerDetailModifierFactory f = new AR_RelLedgerDetailModifierFactory(context);
                nrow = f.CreateObject(ld.LedgerDetailUid);
                if (Amount != null)
                    nrow.ActualAmountAllowed = (decimal)Amount;
                else
                    nrow.SetProperty("ActualAmountAllowed", null);
                if (!IsDBNullValue("ProcedureAllowed"))
                    nrow.OriginalAmountAllowed = ProcedureAllowed;
            }
            else
            {
                // The original allowed amount is filled only once. Later calls change only the
                // actual amount.
                if (nrow.IsDBNullValue("OriginalAmountAllowed") && (!IsDBNullValue("ProcedureAllowed")))
                    nrow.OriginalAmountAllowed = ProcedureAllowed;
                if (Amount != null)
                    nrow.ActualAmountAllowed = (decimal)Amount;
                else
                    nrow.SetProperty("ActualAmountAllowed", null);
            }
            return true;
        }
        //Change the Contractual on the superbill using this simple algorithm
        //Provided you have more than one insurance on the SBP do the following.
        //Set the current liability transaction to (ProcedureAllowed - patient liability).
        public bool CarrierTransfer(AR_Transaction transaction, ARBatch batch, int toLiabilityOwner, Guid listCreditTypeUid, bool allowReversal)
        {
            IEntityObjectList<AR_LedgerDetail> al = AR_LedgerDetailSuperbillProcedure.Find("LiabilityOwner > {0}", 0);
            if (al == null || al.Count == 0)
                return false;
            InsurancePlan toip = null;
            AccountInsurance ai = Superbill.GetAccountInsurance(toLiabilityOwner);
            if (ai != null && ai.PersonInsurancePlan != null && ai.PersonInsurancePlan.InsurancePlan != null)
                toip = ai.PersonInsurancePlan.InsurancePlan;
            // Moving to an insurance owner needs a plan. Moving to the patient (0) must have none.
            if (toLiabilityOwner != 0 && toip == null)
                return false;
            if (toLiabilityOwner == 0 && toip != null)
                return false;
            Dictionary<int, decimal> dlo = new Dictionary<int, decimal>();
            decimal val;
            foreach (AR_LedgerDetail ad in al)
            {
                if (dlo.TryGetValue(ad.LiabilityOwner, out val))
                    dlo[ad.LiabilityOwner] = val + ad.Amount;
                else
                    dlo.Add(ad.LiabilityOwner, ad.Amount);
            }
            foreach (KeyValuePair<int, decimal> kvp in dlo)
            {
                // Each other owner with a nonzero balance is moved in full to the target owner.
                if (kvp.Key != toLiabilityOwner)
                    if (kvp.Value != 0.0M)
                    {
                        AR_LedgerDetail ldet = GetChargeDetail(kvp.Key);
                        if (ldet != null)
                        {
                            AR_Ledger.SyncTransfer(ldet, listCreditTypeUid, toip, toLiabilityOwner,
                                NeoDate.Today, kvp.Value, transaction, batch, allowReversal);
                        }
                    }
            }
            return true;
        }

        /// <summary>
        /// Take the linked AR Batch and uncomplete the batch
        /// </summary>
        public void UncompleteBatch(bool useAutoUncomplete)
        {
            if (ARBatchUid != Guid.Empty)
            {
                if (useAutoUncomplete)
                {
                    ARBatch.AutoUncomplete();    //Closes Wait for balance runner to process
                }
                else
                {
                    ARBatch.Uncomplete();    //Closes Wait for balance runner to process
                }
                if (Superbill.DefaultBatchUid == Guid.Empty)
                {
                    Superbill.SetDefaultBatchToFirstOpenProcedureBatch();
                }
            }
        }
        /// <summary>
        /// Take the linked AR Batch and uncomplete the batch
        /// </summary>
        public void UncompleteBatch()
        {
            if (ARBatchUid != Guid.Empty)
            {
                ARBatch.Uncomplete();    //Closes Wait for balance rundner to process
                if (Superbill.DefaultBatchUid == Guid.Empty)
                {
                    Superbill.SetDefaultBatchToFirstOpenProcedureBatch();
                }
            }
        }

        public override decimal FixedCopayAmount
        {
            get
            {
                return base.FixedCopayAmount;
            }
            set
            {
                if ((FixedCopayAmountNull == null) || ((FixedCopayAmountNull != null) && (FixedCopayAmountNull != value)))
                {
                    base.FixedCopayAmount = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }



        /// <summary>
        /// The property is the same as the regular but without the null check.
        /// Intended to be used in situations where FixedCopayAmountNull Property.
        /// </summary>
        public decimal FixedCopayAmountNullToZero
        {
            get
            {
                if (FixedCopayAmountNull == null)
                    return 0.0M;
                return FixedCopayAmount;
            }
        }

        public override decimal? FixedCopayAmountNull
        {
            get
            {
                return base.FixedCopayAmountNull;
            }
            set
            {
                if (base.FixedCopayAmountNull != value)
                {
                    base.FixedCopayAmountNull = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        public override short InsurancePercent
        {
            get
            {
                return base.InsurancePercent;
            }
            set
            {
                // The comparison is made against the current percent, so a percent that is set to
                // its existing value does not resync.
                if ((InsurancePercentNull == null) || ((InsurancePercentNull != null) && (InsurancePercent != value)))
                {
                    base.InsurancePercent = value;
                    AR_Ledger.SyncCharge(this);
                    OnFinancialsChanged();
                }
            }
        }

        public decimal InsuranceBalance
        {
            get
            {
                decimal rvAmount = 0.0M;
                IEntityObjectList<AR_LedgerDetail> ill = AR_LedgerDetailSuperbillProcedure.GetReadOnlyList();
                foreach (AR_LedgerDetail ild in ill)
                {
                    if (ild.LiabilityOwner > 0)
                        rvAmount += ild.Amount;
                }
                return rvAmount;
            }
        }
        public decimal PatientBalance
        {
            get
            {
                decimal rvAmount = 0.0M;
                IEntityObjectList<AR_LedgerDetail> ill = AR_LedgerDetailSuperbillProcedure.GetReadOnlyList();
                foreach (AR_LedgerDetail ild in ill)
                {
                    if (ild.LiabilityOwner == 0)
                        rvAmount += ild.Amount;
                }
                return rvAmount;
            }
        }
        public decimal BalanceAll
        {
            get
            {
                decimal rvAmount = 0.0M;
                IEntityObjectList<AR_LedgerDetail> ill = AR_LedgerDetailSuperbillProcedure.GetReadOnlyList();
                foreach (AR_LedgerDetail ild in ill)
                {
                    rvAmount += ild.Amount;
                }
                return rvAmount;
            }
        }
        #endregion

        #region IImport Implementation
        /// <summary>
        /// Allows customization of the import of a property
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <param name="value">the value of the property.</param>
        /// <returns>true if the import is handled, false if it is not</returns>
        public bool ImportProperty(string propName, object propValue)
        {
            //If the value is coming in null for the batch name, then put it in the default batch
            if (propName == "ARBatchUid" && propValue == null)
            {
                // A null batch on import takes the superbill's batch.
                ARBatchUid = Superbill.ARBatchUid;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Allows customization of the import of any related objects.
        /// </summary>
        /// <param name="element">the xml element being imported</param>
        /// <returns></returns>
        public void ImportComplete(XElement element)
        {
            var modifiers = element.Attribute("Modifiers");
            SetModifiers(modifiers == null ? null : modifiers.Value);
            var diagnosis = element.Attribute("Diagnosis");
            SetDiagnosis(diagnosis == null ? null : diagnosis.Value);
            // Missing service dates fall back to the superbill's range.
            if (!ProcedureServiceDateStart.HasValue)
            {
                ProcedureServiceDateStart = Superbill.ServiceDateStart;
            }
            if (!ProcedureServiceDateEnd.HasValue)
            {
                ProcedureServiceDateEnd = Superbill.ServiceDateEnd;
            }
            if (DisplayOrder == 0)
            {
                // Order 0 is replaced by the count of lines on the superbill.
                DisplayOrder = Superbill.SuperbillProcedureSuperbill.Count;
            }
        }

        ///<summary>
        /// Import handling for a property that holds a reference to another object
        /// that is not easily referenced by its uid. 
        ///</summary>
        /// <param name="propName">the name of the property being imported</param>
        /// <param name="emap">the entity map for the object being imported</param>
        /// <param name="propValue">the value of the property in the import file</param>
        /// <param name="relatedEO">an ImportedRelatedObject that contains enough information to find the related object</param>
        /// <returns></returns>
        public bool ImportRelatedObject(string propName, IEntityMap emap, string propValue, out IEntityObject relatedEO)
        {
            if (propName == "ProcedureUid")
            {
                Guid uid;
                if (Guid.TryParse(propValue, out uid) && uid!= Guid.Empty)
                {
                    relatedEO = Context.GetObjectFromTable<ListProcedure>(uid);
                }
                else
                {
                    FetchSpecification fetchSpec = new FetchSpecification(typeof (ListProcedure));
                    fetchSpec.Qualifier = Qualifier.Format("Code={0} OR ShortDescription={0} OR LongDescription={0}", propValue);
                    IEntityObjectList<ListProcedure> returnedListProcedures = (IEntityObjectList<ListProcedure>)Context.GetObjects(fetchSpec);
                    // A name lookup must resolve to exactly one procedure, or the import fails.
                    if (returnedListProcedures.Count != 1)
                    {
                        throw new ArgumentException(string.Format("The procedures returned {0} matches, but only 1 is allowed", returnedListProcedures.Count));
                    }
                    relatedEO = returnedListProcedures[0];
                }
                return true;
            }
            relatedEO = null;
            return false;
        }



        protected void SetModifiers(string modifiers)
        {
            // An empty list removes all modifiers.
            if (String.IsNullOrEmpty(modifiers))
            {
                SuperbillProcedureModifierSuperbillProcedure.Clear(true);
                return;
            }
            IEntityObjectList<SuperbillProcedureModifier> existingSuperbillProcModifierList = SuperbillProcedureModifierSuperbillProcedure.GetReadOnlyList();
            short displayOrder = 1;
            List<Guid> superbillProcedureModifierUids = new List<Guid>();
            ListProcedureModifierFactory pmFact = new ListProcedureModifierFactory(Context);
            SuperbillProcedureModifierFactory spmFact = new SuperbillProcedureModifierFactory(Context);
            // Modifiers are separated by ';'. Existing rows are kept and renumbered from 1,
            // unlisted rows are deleted, and an unknown modifier throws.
            foreach (string modString in modifiers.Split(';'))
            {
                ListProcedureModifier mod = pmFact.FindFirst("Modifier={0}", modString);
                if (mod == null)
                {
                    throw new ArgumentException("The Modifier " + modString + " was not found");
                }
                SuperbillProcedureModifier spm = existingSuperbillProcModifierList.FindFirst("ProcedureModifierUid={0}", mod.ProcedureModifierUid);
                if (spm == null)
                {
                    spm = spmFact.CreateObject();
                    spm.SuperbillProcedureUid = SuperbillProcedureUid;
                    spm.ProcedureModifierUid = mod.ProcedureModifierUid;
                }
                superbillProcedureModifierUids.Add(spm.SuperbillProcedureModifierUid);
                spm.DisplayOrder = displayOrder++;
            }
            for (int i = SuperbillProcedureModifierSuperbillProcedure.Count - 1; i >= 0; i--)
            {
                if (!superbillProcedureModifierUids.Contains(SuperbillProcedureModifierSuperbillProcedure[i].SuperbillProcedureModifierUid))
                {
                    SuperbillProcedureModifierSuperbillProcedure[i].Delete();
                }
            }
        }

        protected void SetDiagnosis(string diagnosis)
        {
            IEntityObjectList<SuperbillDiagnosis> existingSblDiagList = Superbill.SuperbillDiagnosisSuperbill.GetReadOnlyList();
            short diagPtr = 1;
            if (!string.IsNullOrEmpty(diagnosis))
            {
                Dictionary<Guid, bool> addedPointerCheck = new Dictionary<Guid, bool>();
                foreach (SuperbillProcedureDiagnosis sbpDiag in SuperbillProcedureDiagnosisSuperbillProcedure)
                {
                    addedPointerCheck.Add(sbpDiag.SuperbillProcedureDiagnosisUid, false);
                }
                SuperbillProcedureDiagnosisFactory spd = new SuperbillProcedureDiagnosisFactory(Context);
                // Pointers are separated by ';' and refer to diagnosis DisplayOrder. They fill
                // DiagnosisPointer1 onward in order. Example: "2;1" sets pointer 1 to 2 and
                // pointer 2 to 1.
                foreach (string dxStr in diagnosis.Split(';'))
                {
                    short sblDiagPtr;
                    if (!short.TryParse(dxStr, out sblDiagPtr))
                    {
                        throw new ArgumentException(string.Format("The diagnosis pointers {0} for procedure {1} contains an invalid pointer.  All pointers must be numerical between 1 and {3}.  The pointer was {2}",
                            diagnosis, Procedure.Code, dxStr, existingSblDiagList.Count));
                    }
                    SuperbillDiagnosis sblDiag = existingSblDiagList.FindFirst("DisplayOrder={0}", sblDiagPtr);
                    if (sblDiag == null)
                    {
                        throw new ArgumentException(string.Format("The diagnosis pointers {0} for procedure {1} contains an invalid pointer.  All pointers must be between 1 and {3}.  The pointer was {2}",
                            diagnosis, Procedure.Code, dxStr, existingSblDiagList.Count));
                    }
                    SetProperty(string.Format("DiagnosisPointer{0}", diagPtr++), sblDiagPtr);
                    if (spd != null)
                    {
                        SuperbillProcedureDiagnosis bpd = spd.FindFirst("SuperbillProcedureUid={0} AND SuperbillDiagnosisUid={1}", SuperbillProcedureUid, sblDiag.SuperbillDiagnosisUid);
                        if (bpd == null)
                        {
                            bpd = spd.CreateObject();
                            bpd.SuperbillProcedureUid = SuperbillProcedureUid;
                            bpd.SuperbillDiagnosisUid = sblDiag.SuperbillDiagnosisUid;
                        }
                        else
                        {
                            if (addedPointerCheck.ContainsKey(bpd.SuperbillProcedureDiagnosisUid))
                                addedPointerCheck[bpd.SuperbillProcedureDiagnosisUid] = true;
                        }
                        bpd.DisplayOrder = sblDiagPtr;
                    }
                }
                // Links not named in the list are deleted.
                foreach (Guid bpdUid in addedPointerCheck.Keys)
                {
                    if (!addedPointerCheck[bpdUid])
                    {
                        SuperbillProcedureDiagnosis bpd = spd.FindObject(bpdUid);
                        bpd.Delete();
                    }
                }
            }
            // Unused pointers up to 24 are reset to 0, including every pointer when the list is
            // empty.
            for (; diagPtr <= maxDiagosis; diagPtr++)
            {
                SetProperty(string.Format("DiagnosisPointer{0}", diagPtr), 0);
            }
        }
        #endregion

        /// <summary>
        /// Retrieve the primary person insurance plan.  This looks at the main screen settings for whether the
        /// primary insurance is on the superbill or the person's record.
        /// </summary>
        public PersonInsurancePlan PrimaryPersonInsurancePlan
        {
            get
            {
                AccountInsurance accountInsurance = Superbill.CurrentPrimaryAccountInsurance;
                return accountInsurance == null ? null : accountInsurance.PersonInsurancePlan;
            }
        }
    }



}
