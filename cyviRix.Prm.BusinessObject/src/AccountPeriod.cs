/*
 * Models an account's insurance period: a date window with an ordered list of AccountInsurance
 * entries, optionally linked as master or alternate through RelAlternateAccountPeriod rows.
 * Deleting checks every entry before deleting any. HasChangesWithFinancialImpact combines the
 * entries' change checks with the period's own date edits and turns them into superbill
 * Uid/ExternalID pairs through a person-level view, using Account.NEO_SAFE_MIN_DATE and
 * NEO_SAFE_MAX_DATE for open ends. SyncAlternateAccountPeriods copies master-side deletions, date
 * edits and reorders onto alternate periods. GetOrCreateAlternatePlanAccount builds a cloned
 * account and period when no alternate exists yet.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using cyviRix.Framework.Services;

namespace cyviRix.Prm.BusinessObject {
    public class AccountPeriod : AccountPeriodBase {
        /// <summary>
        /// Uses NeoDate.Between with the period's dates to test whether today falls inside the
        /// window.
        /// </summary>
        public bool IsCurrent {
            get {
                return NeoDate.Today.Between(EffectiveDate, ExpirationDate);
            }
        }

        /// <summary>
        /// True only while ModifiedByUI runs Account.ProcessAccountPeriods; it is read through
        /// IsUserModified and GetProperty.
        /// </summary>
        private bool _userModified = false;
        protected internal AccountPeriod(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
                // The dates as loaded are kept so HasChangesWithFinancialImpact can tell which
                // span a later date edit uncovered.
                _originalEffectiveDate = this.EffectiveDate;
                _originalExpirationDate = this.ExpirationDate;
        }
        #region Fun with Insurance Periods

        public override void Delete() {
            if (this.IsDeleted) { return; }
            // Every entry must pass its delete check before any is deleted. A refusal therefore
            // leaves the period and its entries untouched and throws ApplicationException, with
            // the first refusing entry's message as the inner exception.
            IEntityObjectList<AccountInsurance> list =
                this.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending);
            string errorMessage = string.Empty;
            if (isDeleteAllowed(list, out errorMessage)) {
                if (list.Count > 0) {
                    for (int i = 0; i < list.Count; i++) {
                        // Each entry's Delete also deletes its PersonInsurancePlan and renumbers
                        // the remaining siblings.
                        list[i].Delete();
                    }
                }
            } else {
                string strError
                    = "There are one or more financial transactions associated with an insurance account in this insurance period";
                throw new ApplicationException(strError, new ApplicationException(errorMessage));
            }
            base.Delete();
        }

        /// <summary>
        /// True as soon as any entry reports a plan change or a display order change.
        /// </summary>
        public bool HasChangesInInsurancePlan() {
            foreach(AccountInsurance accountInsurance in this.AccountInsuranceAccountPeriod) {
                if(accountInsurance.HasChangesInInsurancePlan()) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Every entry is asked, without stopping at the first change, so each one writes its
        /// details to the nested log. The method returns true only when at least one superbill was
        /// collected, so a change that touches no superbills returns false. Found superbills are
        /// merged into potentiallyAffectedSuperbills, keeping any entries the caller already had.
        /// </summary>
        public bool HasChangesWithFinancialImpact(Dictionary<Guid, string> potentiallyAffectedSuperbills, cyviRix.Framework.Reporting.WorkflowLog workflowLog = null) {
            bool result = false;
            Dictionary<Guid, string> workingPotentiallyAffectedSuperbills = new Dictionary<Guid, string>();

            cyviRix.Framework.Reporting.WorkflowLog accountPeriodLog = cyviRix.Framework.Reporting.WorkflowLog.Create("Account Period (Check Changes)", workflowLog);

            foreach (AccountInsurance accountInsurance in this.AccountInsuranceAccountPeriod) {
                if (accountInsurance.HasChangesWithFinancialImpact(accountPeriodLog)) {
                    result = true;
                }
            }
            if(this.Row.RowState == DataRowState.Added) {
                accountPeriodLog.Add($"Account Period Added:  Effective Date: {this.EffectiveDate}  Expiration Date: {this.ExpirationDate}", cyviRix.Framework.Reporting.WorkflowLogStepTagEnum.Update);
                result = true;
            }
            // An entry change or a new period affects the whole window, with open ends replaced by
            // the safe minimum and maximum dates.
            if(result) {
                addPotentiallyAffectedSuperbillsInChange(getPrmDate(this.EffectiveDate,Account.NEO_SAFE_MIN_DATE),getPrmDate(this.ExpirationDate,Account.NEO_SAFE_MAX_DATE), workingPotentiallyAffectedSuperbills);
            }
            if(this.Row.RowState == DataRowState.Modified) {
                if(!this.Row["EffectiveDate", DataRowVersion.Original].Equals(this.Row["EffectiveDate", DataRowVersion.Current])
                    || !this.Row["ExpirationDate", DataRowVersion.Original].Equals(this.Row["ExpirationDate", DataRowVersion.Current])) {
                    accountPeriodLog.Add($"Account Period Modified:  Effective Date: From {this.Row["EffectiveDate", DataRowVersion.Original]} To {this.Row["EffectiveDate", DataRowVersion.Current]}  Expiration Date: From {this.Row["ExpirationDate", DataRowVersion.Original]} To {this.Row["ExpirationDate", DataRowVersion.Current]}", cyviRix.Framework.Reporting.WorkflowLogStepTagEnum.Update);
                    // Without an entry change, only the slices between old and new dates matter.
                    // Example: an effective date moving from day 10 to day 40 scans superbills
                    // ending on days 10 to 40. An unchanged expiration date adds nothing, since
                    // equal dates return early.
                    if (!result) {
                        addPotentiallyAffectedSuperbillsInChange(getPrmDate(this.OriginalEffectiveDate, cyviRix.Prm.BusinessObject.Account.NEO_SAFE_MIN_DATE) , getPrmDate(this.Row["EffectiveDate", DataRowVersion.Current], cyviRix.Prm.BusinessObject.Account.NEO_SAFE_MIN_DATE), workingPotentiallyAffectedSuperbills);
                        addPotentiallyAffectedSuperbillsInChange(getPrmDate(this.OriginalExpirationDate, cyviRix.Prm.BusinessObject.Account.NEO_SAFE_MAX_DATE), getPrmDate(this.Row["ExpirationDate", DataRowVersion.Current],cyviRix.Prm.BusinessObject.Account.NEO_SAFE_MAX_DATE), workingPotentiallyAffectedSuperbills);
                    }
                }
            }
            foreach (var item in workingPotentiallyAffectedSuperbills) {
                if (!potentiallyAffectedSuperbills.ContainsKey(item.Key)) { potentiallyAffectedSuperbills.Add(item.Key, item.Value); }
            }
            return (workingPotentiallyAffectedSuperbills.Count > 0);
        }

        /// <summary>
        /// Orders the two dates so the earlier one is the lower bound, then adds superbills not
        /// already keyed in the target dictionary. Equal dates add nothing.
        /// </summary>
        private void addPotentiallyAffectedSuperbillsInChange(NeoDate date1, NeoDate date2, Dictionary<Guid, string> potentiallyAffectedSuperbills) {
            Dictionary<Guid, string> workingPASList;
            if(date1.CompareTo(date2) == 0) {
                return;
            }
            if(date1.CompareTo(date2) < 0) {
                workingPASList = getAssociatedSuperbillUidList(this.Context, date1, date2);
            } else {
                workingPASList = getAssociatedSuperbillUidList(this.Context, date2, date1);
            }
            foreach(var item in workingPASList) {
                if(!potentiallyAffectedSuperbills.ContainsKey(item.Key)) { potentiallyAffectedSuperbills.Add(item.Key, item.Value); }
            }
        }
        /// <summary>
        /// Normalises a raw or typed date value. Null, DBNull and a NeoDate without a value yield
        /// defaultDate, and a NeoDate with a value is returned as is. Anything else is cast to
        /// DateTime, so a value of another type throws InvalidCastException.
        /// </summary>
        private NeoDate getPrmDate(object v, NeoDate defaultDate) {
            if(v == null) { return defaultDate; }
            if (v is NeoDate) {
                if (((NeoDate)v).HasValue == false) {
                    return defaultDate;
                } else {
                    return (NeoDate)v;
                }
            } else if(v == DBNull.Value) {
                return defaultDate;
            } else {
                return new NeoDate(((DateTime)v));
            }
        }


        /// <summary>
        /// With createNewContext, the query runs in a sibling context disposed after the list is
        /// built; otherwise this period's own context is used.
        /// </summary>
        public List<Guid> GetAssociatedSuperbillUidList(bool createNewContext = false) {
            if (createNewContext) {
                using (ObjectContext context = this.Context.CreateSiblingContext()) {
                    return GetAssociatedSuperbillUidList(context);
                }
            } else {
                return GetAssociatedSuperbillUidList(this.Context);
            }
        }
        private NeoDate _originalEffectiveDate;
        public NeoDate OriginalEffectiveDate {
            get {
                return _originalEffectiveDate;
            }
        }
        private NeoDate _originalExpirationDate;
        public NeoDate OriginalExpirationDate {
            get {
                return _originalExpirationDate;
            }
        }

        /// <summary>
        /// Returns the Uids of superbills whose service ends within the full period window.
        /// </summary>
        public List<Guid> GetAssociatedSuperbillUidList(ObjectContext objectContext) {
            List<Guid> superbillList = new List<Guid>();
            foreach (var item in getAssociatedSuperbillUidList(objectContext, this.EffectiveDate, this.ExpirationDate)) {
                superbillList.Add(item.Key);
            }
            return superbillList;
        }
        /// <summary>
        /// Open dates become the safe bounds, and an empty AccountUid returns an empty dictionary.
        /// The person's view rows are then narrowed in memory to this account and to superbills
        /// whose service end date lies in the window, both ends inclusive. Each Uid is kept once,
        /// with the ExternalID of its first row.
        /// </summary>
        private Dictionary<Guid, string> getAssociatedSuperbillUidList(ObjectContext objectContext, NeoDate effectiveDate, NeoDate expirationDate) {
            if(!effectiveDate.HasValue) { effectiveDate = Account.NEO_SAFE_MIN_DATE; }
            if(!expirationDate.HasValue) { expirationDate = Account.NEO_SAFE_MAX_DATE; }

            Dictionary<Guid,string> superbillList = new Dictionary<Guid, string>();
            if(this.AccountUid == Guid.Empty) {
                return superbillList;
            }
            IEntityObjectList<ViewSuperbillAccountInsurance_All> list;
            ViewSuperbillAccountInsurance_AllFactory factory 
                = new ViewSuperbillAccountInsurance_AllFactory(objectContext);
            list = factory.Find("PersonUid={0}"
                , this.Account.PersonUid);
            list = list.Find("AccountUid={0} AND SuperbillServiceDateEnd>={1} AND SuperbillServiceDateEnd<={2} "
                , this.AccountUid
                , effectiveDate
                , expirationDate);
            foreach(ViewSuperbillAccountInsurance_All viewSuperbillAccountInsurance_All in list) {
                if(!superbillList.ContainsKey(viewSuperbillAccountInsurance_All.SuperbillUid)) { superbillList.Add(viewSuperbillAccountInsurance_All.SuperbillUid, viewSuperbillAccountInsurance_All.ExternalID); }
            }
            return superbillList;
        }
        /// <summary>
        /// True when at least one link row names this period as the alternate; a null collection
        /// counts as none.
        /// </summary>
        public bool IsAlternateAccountPeriod() {
            if(this.RelAlternateAccountPeriodAlternateAccountPeriod == null) { return false; }
            return this.RelAlternateAccountPeriodAlternateAccountPeriod.Count > 0;
        }

        /// <summary>
        /// True when at least one link row names this period as the master; a null collection
        /// counts as none.
        /// </summary>
        public bool IsMasterAccountPeriod() {
            if (this.RelAlternateAccountPeriodMasterAccountPeriod == null) { return false; }
            return this.RelAlternateAccountPeriodMasterAccountPeriod.Count > 0;
        }

        /// <summary>
        /// For each alternate linked to this master, a deleted master deletes the alternate and a
        /// modified master copies its dates onto it. Added or unchanged masters leave the alternate
        /// period's dates as they are.
        /// </summary>
        public void SyncAlternateAccountPeriods() {
            AccountPeriod masterAcntPeriod = this;
            foreach(RelAlternateAccountPeriod rel in this.RelAlternateAccountPeriodMasterAccountPeriod) {
                AccountPeriod altPeriod = rel.AlternateAccountPeriod;
                switch(masterAcntPeriod.RowState) {
                    case DataRowState.Deleted:
                        altPeriod.Delete();
                        break;
                    case DataRowState.Modified:
                        altPeriod.EffectiveDate = masterAcntPeriod.EffectiveDate;
                        altPeriod.ExpirationDate = masterAcntPeriod.ExpirationDate;
                        break;
                }

                foreach(AccountInsurance aci in this.AccountInsuranceAccountPeriod) {
                    // Added entries have no Original DisplayOrder to match on, so they are
                    // skipped.
                    if(aci.RowState == DataRowState.Added) { continue; }
                    //iterate through and detect changes for master insurance plan to 
                    AccountInsurance altAci = altPeriod.AccountInsuranceAccountPeriod.FindFirst("DisplayOrder = {0}", aci.Row["DisplayOrder", DataRowVersion.Original]);
                    if(altAci != null) { 
                        switch(aci.RowState) {
                            case DataRowState.Deleted:
                                altAci.Delete();
                                continue;
                            case DataRowState.Modified:
                                //Placing a temporary display order to avoid unique constraint errors.  these are picked up later and restored to their normal state.
                                altAci.DisplayOrder = 90 + aci.DisplayOrder;
                                break;
                        }
                    }
                }
                // Lifting moved entries to 90 plus their new order keeps them clear of entries
                // that did not move; this pass brings them back down. Example: swapping master
                // entries 1 and 2 puts their alternates at 92 and 91, and then at 2 and 1.
                foreach(AccountInsurance altAci in altPeriod.AccountInsuranceAccountPeriod) {
                    if(altAci.DisplayOrder > 90) {
                        altAci.DisplayOrder = altAci.DisplayOrder - 90;
                    }
                }
            }
        }

        /// <summary>
        /// Throws when the entry is null or its carrier has no alternate plan; the null test comes
        /// first, so the chain is never read on null. An existing link for this master and the
        /// target plan, with a non-empty alternate period, returns that period's account. Any other
        /// case builds a new alternate from clones.
        /// </summary>
        internal Account GetOrCreateAlternatePlanAccount(AccountInsurance accountInsuranceOriginal, cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
            if (accountInsuranceOriginal == null || accountInsuranceOriginal.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid == Guid.Empty) {
                throw new ApplicationException("getOrCreateAlternatePlanAccounts expects incoming AccountInsurance to have an Alternate Plan Insurance Payer");
            }
            Guid alternateInsurancePlanUid = accountInsuranceOriginal.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid;
            cyviRix.Framework.Reporting.WorkflowLog alternatePlanLog = cyviRix.Framework.Reporting.WorkflowLog.Create($"GetOrCreateAlternatePlanAccount for AccountInsurance {accountInsuranceOriginal.AccountInsuranceUid}", workflowLog);
            alternatePlanLog.Add($"Account.AccountResponsibleParty: {this.Account.AccountResponsiblePartyUid} Account.Person: {this.Account.PersonUid} EffectiveDate: {(this.EffectiveDate.HasValue ? this.EffectiveDate.ToShortDateString(): "NA")} ExpirationDate: {(this.ExpirationDate.HasValue ? this.ExpirationDate.ToShortDateString() : "NA")}", true);

            RelAlternateAccountPeriodFactory relAlternateAccountPeriodFactory = new RelAlternateAccountPeriodFactory(this.Context);
            RelAlternateAccountPeriod rel = relAlternateAccountPeriodFactory.FindFirst(
                "MasterAccountPeriodUid = {0} AND TargetInsurancePlanUid = {1}",
                this.AccountPeriodUid, alternateInsurancePlanUid);
            alternatePlanLog.Add(rel != null ? $"Found Rel Alternate Record: {rel.RelAlternateAccountPeriodUid}" : "Rel Alternate Record Not Found", true);
            AccountPeriod altPer = rel != null && rel.AlternateAccountPeriodUid != Guid.Empty ? rel.AlternateAccountPeriod : null;
            if (altPer == null) {
                //Create new Account
                Account altAcnt = (Account)this.Account.Clone();
                altAcnt.Name = @"ALT";
                altAcnt.ExternalID = null;
                altAcnt.IsMain = false;

                //Create new AccountPeriod
                altPer = (AccountPeriod)this.Clone();
                altPer.AccountUid = altAcnt.AccountUid;

                // Every entry is copied, including those whose carrier has no alternate plan;
                // those keep their cloned plan unchanged. For the others, the clone points at the
                // alternate plan and drops the insurance card attachment, and a link row records
                // the master, the alternate period and the target plan.
                for (int i = 0; i < this.AccountInsuranceAccountPeriod.Count; i++) {
                    AccountInsurance ai = this.AccountInsuranceAccountPeriod[i];
                    PersonInsurancePlan pip = (PersonInsurancePlan)ai.PersonInsurancePlan.Clone();
                    if (ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid != Guid.Empty) {
                        InsurancePlan altIp = ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlan;
                        pip.InsurancePlanUid = altIp.InsurancePlanUid;
                        pip.InsuranceCardAttachmentUid = Guid.Empty;

                        RelAlternateAccountPeriod newAplp = new RelAlternateAccountPeriodFactory(this.Context).CreateObject();
                        newAplp.MasterAccountPeriodUid = this.AccountPeriodUid;
                        newAplp.AlternateAccountPeriodUid = altPer.AccountPeriodUid;
                        newAplp.TargetInsurancePlanUid = altIp.InsurancePlanUid;
                        newAplp.Note = "Alternate Created - From: " + ai.PersonInsurancePlan.InsurancePlan.PayerPlanName + " Target: " + altIp.PayerPlanName;

                        altAcnt.Name = altAcnt.Name + " (" + ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name + ")";
                    }

                    // The copied entry is attached to the new period and to the cloned plan.
                    AccountInsurance newAi = (AccountInsurance)ai.Clone();
                    newAi.AccountPeriodUid = altPer.AccountPeriodUid;
                    newAi.PersonInsurancePlanUid = pip.PersonInsurancePlanUid;
                }

                alternatePlanLog.Add($"Alternate Account Created: {altPer.Account.AccountUid}", true);
            } else {
                alternatePlanLog.Add($"Alternate Account Found: {altPer.Account.AccountUid}", true);
            }
            return altPer.Account;
        }
        #endregion
        public Neo.Core.IEntityObjectList<AccountInsurance> GetOrderedInsuranceList() {
            return this.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending);
        }
        /// <summary>
        /// The entry with the lowest DisplayOrder, or null when the period has none.
        /// </summary>
        public AccountInsurance GetPrimaryInsurance() {
            IEntityObjectList<AccountInsurance> list
                = this.GetOrderedInsuranceList();
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// A null or empty list is allowed. Checking stops at the first refusing entry, and that
        /// entry's message is returned.
        /// </summary>
        private bool isDeleteAllowed(IEntityObjectList<AccountInsurance> accountInsuranceList, out string errorMessage) {
            bool result = true;
            errorMessage = string.Empty;
            if(accountInsuranceList != null && accountInsuranceList.Count > 0) {
                for(int index = 0; index < accountInsuranceList.Count; index++) {
                    if(!accountInsuranceList[index].IsDeleteAllowed(out errorMessage)) {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }
        #region Contract

        public bool IsUserModified {
            get { return _userModified; }
        }
        /// <summary>
        /// The flag is reset only when ProcessAccountPeriods returns normally.
        /// </summary>
        public void ModifiedByUI() {
            _userModified = true;
            this.Account.ProcessAccountPeriods();
            _userModified = false;
        }

        #endregion

        #region IPropertyValue Members

        /// <summary>
        /// Exposes IsUserModified to name-based property lookups; all other names go to the base.
        /// </summary>
        public override object GetProperty(string propName) {
            if (propName == "IsUserModified") { return this.IsUserModified; }
            return base.GetProperty(propName);
        }

        #endregion
    }
}
