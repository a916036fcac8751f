/*
 * Handles a superbill's financial attributes. Rendering provider, claiming provider, service site
 * and financial center each keep a nullable local value that falls back to a stored default. The
 * Set methods write the local value, optionally the default, and a workflow log line.
 * UpdateSuperbillFinancialAttributes first checks the requested uids and whether the financial
 * center is closed. It then lets a locked default batch be uncompleted through the ledger helper,
 * and applies the values through the same Set methods. The object-valued properties resolve uids
 * through the context, with Guid.Empty meaning none; the remaining members derive the account
 * period, the insurance, the batch state and the service dates.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;

namespace cyviRix.Prm.BusinessObject
{
    // The superbill's providers, service site, financial center, default batch and current insurance.
    public partial class Superbill
    {
        // Each of these is the value set on this object, else the stored default.
        public Guid RenderingProviderUid
        {
            get { return _renderingProviderUid ?? DefaultRenderingProviderUid; }
            // The property setter passes setDefault as true, so assigning the property also
            // overwrites the stored default. Call SetRenderingProviderUid with false to change
            // only this object's value.
            set { SetRenderingProviderUid(value, true, null); }
        }

        public Guid ClaimingProviderUid
        {
            get { return _claimingProviderUid ?? DefaultClaimingProviderUid; }
            set { SetClaimingProviderUid(value, true, null); }
        }

        public Guid ServiceSiteUid
        {
            get { return _serviceSiteUid ?? DefaultServiceSiteUid; }
            set { SetServiceSiteUid(value, true, null); }
        }

        public Guid FinancialCenterUid
        {
            get { return _financialCenterUid ?? DefaultFinancialCenterUid; }
            set { SetFinancialCenterUid(value, true, null); }
        }

        // With setDefault the value is also stored as the superbill's default.
        public void SetRenderingProviderUid(Guid uid, bool setDefault, WorkflowLog workflowLog)
        {
            // The local field is written whatever setDefault is, so the getter returns uid from
            // now on even when the default stays different.
            _renderingProviderUid = uid;
            if (setDefault) DefaultRenderingProviderUid = uid;
            // A null workflowLog skips only the log entry; the values are still set.
            workflowLog?.Add("Rendering provider: " + uid);
        }

        public void SetClaimingProviderUid(Guid uid, bool setDefault, WorkflowLog workflowLog)
        {
            _claimingProviderUid = uid;
            if (setDefault) DefaultClaimingProviderUid = uid;
            workflowLog?.Add("Claiming provider: " + uid);
        }

        public void SetServiceSiteUid(Guid uid, bool setDefault, WorkflowLog workflowLog)
        {
            _serviceSiteUid = uid;
            if (setDefault) DefaultServiceSiteUid = uid;
            workflowLog?.Add("Service site: " + uid);
        }

        public void SetFinancialCenterUid(Guid uid, bool setDefault, WorkflowLog workflowLog)
        {
            _financialCenterUid = uid;
            if (setDefault) DefaultFinancialCenterUid = uid;
            workflowLog?.Add("Financial center: " + uid);
        }

        /// <summary>
        /// Gives the superbill the financial attributes that are set (financial center, service site, rendering
        /// and claiming provider): false with validation (what, why) when one does not exist, false with
        /// noteText when the new financial center is closed through the superbill's service date. A superbill in
        /// a completed batch gets the batch reopened through the helper while it changes.
        /// </summary>
        public bool UpdateSuperbillFinancialAttributes(SuperbillFinancialAttributes attributes, NonEntityObjects.Financials.LedgerSyncHelper ledgerSyncHelper,
            out KeyValuePair<string, string>? validation, out string noteText, WorkflowLog workflowLog)
        {
            validation = null;
            noteText = null;
            FinancialCenter financialCenter = null;
            // The assignment inside the condition keeps the found center for the closed-date check
            // below. The checks run as an else-if chain, so only the first missing object is
            // reported, in the order financial center, service site, rendering provider, claiming
            // provider.
            if (attributes.FinancialCenterUid.HasValue && (financialCenter = new FinancialCenterFactory(Context).FindObject(attributes.FinancialCenterUid.Value)) == null)
                validation = new KeyValuePair<string, string>("FinancialCenter", "the financial center does not exist");
            else if (attributes.ServiceSiteUid.HasValue && new ListServiceSiteFactory(Context).FindObject(attributes.ServiceSiteUid.Value) == null)
                validation = new KeyValuePair<string, string>("ServiceSite", "the service site does not exist");
            else if (attributes.RenderingProviderUid.HasValue && new ProviderFactory(Context).FindObject(attributes.RenderingProviderUid.Value) == null)
                validation = new KeyValuePair<string, string>("RenderingProvider", "the rendering provider does not exist");
            else if (attributes.ClaimingProviderUid.HasValue && new ProviderFactory(Context).FindObject(attributes.ClaimingProviderUid.Value) == null)
                validation = new KeyValuePair<string, string>("ClaimingProvider", "the claiming provider does not exist");
            // Nothing has been changed yet, so a false return here leaves the superbill exactly as
            // it was.
            if (validation != null)
                return false;
            // This compares whole days only, and a service start on the closed-through day itself
            // counts as closed. When the center has no closed date, or the superbill has no start
            // date, the check is skipped. It applies only when a new financial center was
            // requested.
            if (financialCenter != null && financialCenter.ARClosedThroughDate.HasValue && ServiceDateStart.HasValue && ServiceDateStart.DateTime.Date <= financialCenter.ARClosedThroughDate.DateTime.Date)
            {
                noteText = "the financial center " + financialCenter.Name + " is closed through " + financialCenter.ARClosedThroughDate.DateTime.ToShortDateString();
                return false;
            }
            // The batch is uncompleted only when it is locked and a helper was passed; with no
            // helper the values are changed without that call.
            if (DefaultBatch != null && DefaultBatch.IsLocked && ledgerSyncHelper != null)
            {
                bool uncompleteHandled;
                // This runs before any setter, so the batch is already handled when the first
                // value changes.
                ledgerSyncHelper.AllowBatchAutoUncompleteOnlyCallTemporarily(Context, DefaultBatch.ARBatchUid, out uncompleteHandled);
            }
            // Attributes left null keep their current values. Each given value is also stored as
            // the default and logged.
            if (attributes.FinancialCenterUid.HasValue) SetFinancialCenterUid(attributes.FinancialCenterUid.Value, true, workflowLog);
            if (attributes.ServiceSiteUid.HasValue) SetServiceSiteUid(attributes.ServiceSiteUid.Value, true, workflowLog);
            if (attributes.RenderingProviderUid.HasValue) SetRenderingProviderUid(attributes.RenderingProviderUid.Value, true, workflowLog);
            if (attributes.ClaimingProviderUid.HasValue) SetClaimingProviderUid(attributes.ClaimingProviderUid.Value, true, workflowLog);
            return true;
        }

        public Provider RenderingProvider
        {
            // Guid.Empty stands for no provider, so no lookup is made and null is returned.
            get { return RenderingProviderUid == Guid.Empty ? null : Context.GetObjectFromTable<Provider>(RenderingProviderUid); }
            // Assigning null stores Guid.Empty. This goes through the RenderingProviderUid setter,
            // so it clears the stored default as well.
            set { RenderingProviderUid = value == null ? Guid.Empty : value.PersonUid; }
        }

        public Provider ClaimingProvider
        {
            get { return ClaimingProviderUid == Guid.Empty ? null : Context.GetObjectFromTable<Provider>(ClaimingProviderUid); }
        }

        public ListServiceSite ServiceSite
        {
            get { return ServiceSiteUid == Guid.Empty ? null : Context.GetObjectFromTable<ListServiceSite>(ServiceSiteUid); }
        }

        public FinancialCenter FinancialCenter
        {
            get { return FinancialCenterUid == Guid.Empty ? null : Context.GetObjectFromTable<FinancialCenter>(FinancialCenterUid); }
            // Like RenderingProvider, this writes through the property setter, so the default
            // financial center changes too.
            set { FinancialCenterUid = value == null ? Guid.Empty : value.FinancialCenterUid; }
        }

        // The batch new charges of this superbill go to; kept on the object, not stored.
        public Guid DefaultBatchUid
        {
            // With no batch assigned this reports Guid.Empty, which DefaultBatch treats as no
            // batch.
            get { return _defaultBatchUid ?? Guid.Empty; }
            set { _defaultBatchUid = value; }
        }

        public ARBatch DefaultBatch
        {
            get { return DefaultBatchUid == Guid.Empty ? null : Context.GetObjectFromTable<ARBatch>(DefaultBatchUid); }
        }

        // The account period in effect on the first date of service.
        public AccountPeriod CurrentAccountPeriod
        {
            // Null when there is no account or no service start date. GetAccountInsurance then
            // returns null for every order.
            get { return Account == null || !ServiceDateStart.HasValue ? null : Account.GetAccountPeriod(ServiceDateStart); }
        }

        // The insurance of the current account period in the given order (1 = primary), or null.
        public AccountInsurance GetAccountInsurance(int order)
        {
            AccountPeriod accountPeriod = CurrentAccountPeriod;
            if (accountPeriod == null) return null;
            // Returns the first insurance whose DisplayOrder equals order. An order that no
            // insurance has, such as 0 or a gap, gives null.
            foreach (AccountInsurance accountInsurance in accountPeriod.AccountInsuranceAccountPeriod)
            {
                if (accountInsurance.DisplayOrder == order) return accountInsurance;
            }
            return null;
        }

        public AccountInsurance CurrentPrimaryAccountInsurance
        {
            get { return GetAccountInsurance(1); }
        }

        public AccountInsurance CurrentSecondaryAccountInsurance
        {
            get { return GetAccountInsurance(2); }
        }

        public bool AutoAdjustServiceDates
        {
            get { return _autoAdjustServiceDates; }
            set { _autoAdjustServiceDates = value; }
        }

        public bool SuspendEventsForSplit
        {
            // SplitOnDemand sets this flag on both sheets around each procedure move and clears it
            // right after.
            get { return _suspendEventsForSplit; }
            set { _suspendEventsForSplit = value; }
        }

        public LedgerSyncHelper LedgerSyncHelper
        {
            get { return _ledgerSyncHelper; }
            set { _ledgerSyncHelper = value; }
        }

        // The state of the superbill's AR batch; Undefined without one.
        public ARBatchStateEnum ARBatchState
        {
            get
            {
                // This reads ARBatchUid, not DefaultBatchUid, so the reported state can belong to
                // a different batch from DefaultBatch.
                ARBatch batch = ARBatchUid == Guid.Empty ? null : Context.GetObjectFromTable<ARBatch>(ARBatchUid);
                return batch == null ? ARBatchStateEnum.Undefined : batch.ARBatchState;
            }
        }

        // The service dates follow the earliest procedure start and the latest procedure end.
        public void AdjustServiceDateStart()
        {
            NeoDate earliest = NeoDate.Null;
            foreach (SuperbillProcedure procedure in SuperbillProcedureSuperbill)
            {
                // Procedures without a start date are skipped. For example, starts on days 5, none
                // and 3 give day 3.
                if (procedure.ProcedureServiceDateStart.HasValue && (!earliest.HasValue || (DateTime)procedure.ProcedureServiceDateStart < (DateTime)earliest))
                    earliest = procedure.ProcedureServiceDateStart;
            }
            // When no procedure has a start date, ServiceDateStart keeps its current value instead
            // of being cleared.
            if (earliest.HasValue) ServiceDateStart = earliest;
        }

        public void AdjustServiceDateEnd()
        {
            NeoDate latest = NeoDate.Null;
            foreach (SuperbillProcedure procedure in SuperbillProcedureSuperbill)
            {
                // Procedures without an end date are skipped. Ends on days 4 and 9 give day 9.
                if (procedure.ProcedureServiceDateEnd.HasValue && (!latest.HasValue || (DateTime)procedure.ProcedureServiceDateEnd > (DateTime)latest))
                    latest = procedure.ProcedureServiceDateEnd;
            }
            if (latest.HasValue) ServiceDateEnd = latest;
        }

        // The default batch becomes the batch of the first procedure whose batch is open.
        public void SetDefaultBatchToFirstOpenProcedureBatch()
        {
            // Procedures are walked in collection order, not by DisplayOrder. If none has an open
            // batch, DefaultBatchUid is left unchanged.
            foreach (SuperbillProcedure procedure in SuperbillProcedureSuperbill)
            {
                ARBatch batch = procedure.ARBatch;
                if (batch != null && batch.ARBatchState == ARBatchStateEnum.Open)
                {
                    DefaultBatchUid = batch.ARBatchUid;
                    return;
                }
            }
        }

        // The superbill's service date range.
        public static StartEndDates GetSuperbillDates(Superbill superbill)
        {
            // The dates are read from the properties at call time, so a null superbill throws
            // NullReferenceException.
            return new StartEndDates { Start = superbill.ServiceDateStart, End = superbill.ServiceDateEnd };
        }
    }
}
