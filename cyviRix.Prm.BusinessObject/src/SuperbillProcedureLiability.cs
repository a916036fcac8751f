using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Accumulates ledger detail totals for one liability owner on one superbill procedure.
    /// </summary>
    public class SuperbillProcedureLiability
    {
        #region private member fields

        private ARBatch _batch;
        private SuperbillProcedure _superbillProcedure;
        private AR_Ledger _ledger;
        protected decimal _totalCharge;
        protected decimal _totalDistribution;
        protected decimal _totalAdjustment;
        protected decimal _totalTransfer;
        private AccountResponsibleParty _responsibleParty;
        private InsurancePlan _insurancePlan;
        /// <summary>
        /// -1 stands for no owner. GetSuperbillProcedureLiabilityList skips details with -1 and
        /// uses that key for the total row.
        /// </summary>
        private int _liabilityOwner = -1;

        #endregion

        /// <summary>
        /// Creates a new instance of <c>SuperbillProcedureLiability</c>.
        /// </summary>
        internal SuperbillProcedureLiability(SuperbillProcedure superbillProcedure, int liabilityOwner)
        {
            _superbillProcedure = superbillProcedure;
            _liabilityOwner = liabilityOwner;
        }

        public void Dispose()
        {

        }

        #region external properties

        /// <summary>
        /// Returns a boolean indicating whether the batch of this liability can be updated,
        /// optionally re-verified at the database.
        /// </summary>
        internal bool IsBatchUpdateable(bool reverifyAtDatabaseIfTrue)
        {
            // Check the cached batch first, and only query the database again when that check
            // passes.
            bool isBatchUpdateable = AR_Ledger.ValidateBatch(_batch);

            if (isBatchUpdateable && reverifyAtDatabaseIfTrue)
            {
                return isBatchUpdateableAtDatabase(_batch);
            }

            return isBatchUpdateable;
        }

        /// <summary>
        /// Used to select a record in a new context and validate again to
        ///  ensure that the passed in batch indeed can be updated.  This is
        ///  a non-cached check that is ot be used prior to saving anything
        ///  to the database so that users can see the true database setting
        ///  even if another user changed it.
        /// </summary>
        /// <param name="_batch"></param>
        /// <returns></returns>
        private bool isBatchUpdateableAtDatabase(ARBatch _batch)
        {
            bool isBatchUpdateable = false;
            if (_batch != null)
            {
                // A sibling context with AlwaysReloadFromDatabase bypasses the cached batch, so a
                // change by another user is seen. Disposing it keeps the reload out of the
                // caller's context.
                using (ObjectContext newcontext = _batch.Context.CreateSiblingContext())
                {
                    ARBatch tempARBatch = newcontext.GetObjectFromTable<ARBatch>(_batch.ARBatchUid, ObjectContext.LoadRules.Preferred);
                    isBatchUpdateable = AR_Ledger.ValidateBatch(tempARBatch);
                }
            }

            return isBatchUpdateable;
        }

        /// <summary>
        /// This episode's construct for it's property information for use by controls.
        /// </summary>
        /// <returns></returns>
        public object GetPropertyPath(string propName)
        {
            if (propName == "LedgerUid")
            {
                return this.LedgerUid;
            }
            else if (propName == "Ledger")
            {
                return this.Ledger;
            }
            else if (propName == "LiabilityOwner")
            {
                return this.LiabilityOwner;
            }
            else if (propName == "TotalCharge")
            {
                return this.TotalCharge;
            }
            else if (propName == "TotalDistribution")
            {
                return this.TotalDistribution;
            }
            else if (propName == "TotalAdjustment")
            {
                return this.TotalAdjustment;
            }
            else if (propName == "TotalTransfer")
            {
                return this.TotalTransfer;
            }
            else if (propName == "TotalBalance")
            {
                return this.TotalBalance;
            }
            else if (propName == "ArBatch")
            {
                return this.ArBatch;
            }
            else if (propName == "ResponsiblePartyName")
            {
                return this.ResponsiblePartyName;
            }
            else if (propName == "InsurancePlanName")
            {
                return this.InsurancePlanName;
            }
            else if (propName == "PayerName")
            {
                return this.PayerName;
            }
            else if (propName == "ProcedureOverride")
            {
                return this.ProcedureOverride;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cannot set values via property path for this entity.
        /// </summary>
        public void SetPropertyPath(string propName, object value)
        {
        }

        /// <summary>
        /// For use by WPF to feed information into the controls required to manage this entity.
        /// </summary>
        public void SetPropertyPath(string propName, object value,
            System.Nullable<Guid> creditTypeUid, ARBatch batch, Deposit deposit,
            System.Nullable<int> liabilityOwner)
        {
        }

        /// <summary>
        /// Needed for WPF/View Manager Budling to know what this object instance should
        ///  be saved as.
        /// </summary>
        public SuperbillProcedure superbillProcedure
        {
            get { return null; }
        }

        #endregion

        #region internal methods

        internal void AddLedgerDetail(AR_LedgerDetail ledgerDetail)
        {
            // A detail must match both the owner and the procedure of this liability, or the
            // totals would mix different payers.
            if (_liabilityOwner != ledgerDetail.LiabilityOwner)
            {
                throw new ApplicationException("Develper Error: Adding non matching LiabilityOwner to Liability Tracking");
            }
            if (_superbillProcedure != ledgerDetail.SuperbillProcedure)
            {
                throw new ApplicationException("Develper Error: Adding non matching SuperbillProcedure to Liability Tracking");
            }
            else
            {
                if (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge)
                {
                    _totalCharge += ledgerDetail.Amount;
                }
                else if (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution)
                {
                    _totalDistribution += ledgerDetail.Amount;
                }
                else if (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Adjustment)
                {
                    _totalAdjustment += ledgerDetail.Amount;
                }
                else if (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer)
                {
                    _totalTransfer += ledgerDetail.Amount;
                }
            }

            // Responsible party, plan, batch and ledger are overwritten on each add. Since details
            // are added in created-date order, these end up as the last detail's values.
            this._responsibleParty = ledgerDetail.SuperbillProcedure != null && ledgerDetail.SuperbillProcedure.Superbill.Account != null ? ledgerDetail.SuperbillProcedure.Superbill.Account.AccountResponsibleParty : null;
            this._insurancePlan = ledgerDetail.InsurancePlan;
            this._batch = ledgerDetail.Ledger.ArBatch;
            this._ledger = ledgerDetail.Ledger;
        }

        #endregion

        #region external properties

        /// <summary>
        /// Returns the <c>ARBatch</c> for this liability.
        /// </summary>
        public virtual ARBatch ArBatch
        {
            get { return _batch; }
        }

        /// <summary>
        /// Returns the Superbill Procedure for this liability.
        /// </summary>
        public SuperbillProcedure SuperbillProcedure
        {
            get { return _superbillProcedure; }
        }

        /// <summary>
        /// Returns the LiabilityOwner for this liability.
        /// </summary>
        public int LiabilityOwner
        {
            get { return _liabilityOwner; }
        }

        /// <summary>
        /// Returns the ledger for this this liability.
        /// </summary>
        public AR_Ledger Ledger
        {
            get { return _ledger; }
        }

        /// <summary>
        /// Returns the ledger for this this liability.
        /// </summary>
        public Guid LedgerUid
        {
            get
            {
                if (_ledger == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return _ledger.LedgerUid;
                }
            }
        }

        /// <summary>
        /// Returns the total charges in this superbill.
        /// </summary>
        public decimal TotalCharge
        {
            get { return _totalCharge; }
        }

        /// <summary>
        /// Returns the total distribution in this superbill.
        /// </summary>
        public decimal TotalDistribution
        {
            get { return _totalDistribution; }
        }

        /// <summary>
        /// Returns the total adjustment in this superbill.
        /// </summary>
        public decimal TotalAdjustment
        {
            get { return _totalAdjustment; }
        }

        /// <summary>
        /// Returns the total transfer in this superbill.
        /// </summary>
        public decimal TotalTransfer
        {
            get { return _totalTransfer; }
        }

        /// <summary>
        /// Returns the total balance in this superbill.
        /// </summary>
        public decimal TotalBalance
        {
            // The four totals are simply summed, so distributions, adjustments and transfers must
            // already be signed as they affect the balance.
            get { return _totalCharge + _totalDistribution + _totalAdjustment + _totalTransfer; }
        }

        /// <summary>
        /// Returns the payer name for this liabiltiy.
        /// </summary>
        public virtual string PayerName
        {
            get
            {
                string payerName = _insurancePlan != null ? InsurancePlanName : ResponsiblePartyName;
                // For example, this gives "Plan A (2)". The owner number is appended so rows for
                // the same name stay distinct.
                payerName += " (" + LiabilityOwner.ToString() + ")";
                return payerName;
            }
        }

        /// <summary>
        /// Returns the procedure override for the liability.
        /// </summary>
        public virtual string ProcedureOverride
        {
            get
            {
                // Owners at 0 or below never get an override. The check runs before any map
                // lookup.
                if (_liabilityOwner <= 0)
                {
                    // procedure override only appies to payers
                    return "";
                }

                if (_superbillProcedure != null)
                {
                    // With no plan, the lookup uses Guid.Empty as the carrier.
                    Guid insPlanCarrierUid = _insurancePlan != null ? _insurancePlan.InsuranceCarrierUid : Guid.Empty;
                    Guid procUid = _superbillProcedure.ProcedureUid;
                    MapItemFactory mapItemFactory = new MapItemFactory(_superbillProcedure.Context);
                    // This looks up a claims mapping from carrier to procedure, and the first
                    // match's text is the override.
                    MapItem mapItem = mapItemFactory.FindFirst("MapSourceUid = {0} AND FindTableFromItemUid = {1} AND FindTableToItemUid = {2}",
                        new object[] { SystemGuid.MapSource_ClaimsMapping, insPlanCarrierUid, procUid });

                    if (mapItem != null)
                    {
                        return mapItem.SubstitutionText;
                    }

                    return "";
                }

                return "";
            }
        }

        /// <summary>
        /// Returns responsible party name for this liabiltiy.
        /// </summary>
        public string ResponsiblePartyName
        {
            get
            {
                if (_responsibleParty == null)
                {
                    return string.Empty;
                } return _responsibleParty.Name;
            }
        }

        /// <summary>
        /// Returns insurance plan name for this liabiltiy.
        /// </summary>
        public string InsurancePlanName
        {
            get
            {
                if (_insurancePlan == null)
                {
                    return string.Empty;
                }

                return _insurancePlan.Name;
            }
        }

        #endregion

        #region static retriever methods

        /// <summary>
        /// Returns a SortedList of <c>SuperbillProcedureLiability</c> for all ledger details on a specific superbill procedure. 
        /// </summary>
        /// <param name="superbillProcedure">The SuperbillProcedure to retrieve the shortened ledger details for.</param>
        /// <returns>A SortedList containing one key event for each liability with payments on this Procedure.  The key value is a SuperbillProcedureLiability object.</returns>
        internal static SortedList<int, SuperbillProcedureLiability> GetSuperbillProcedureLiabilityList(SuperbillProcedure superbillProcedure)
        {
            SuperbillProcedureLiability listItem = null;
            // The comparer sorts keys in descending order, so the -1 total row comes last.
            SortedList<int, SuperbillProcedureLiability> list = new SortedList<int, SuperbillProcedureLiability>(new liabilityListComparer());
            
            AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(superbillProcedure.Context);
            Neo.Core.IEntityObjectList<AR_LedgerDetail> ledgerDetails = ledgerDetailFactory.Find(
                "SuperbillProcedureUid = {0}", superbillProcedure.SuperbillProcedureUid);
            ledgerDetails.SortByCreatedDate(Neo.Core.SortDirection.Ascending);
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetails)
            {
                // Details without an owner are left out of every liability and out of the total.
                if (ledgerDetail.LiabilityOwner != -1)
                {
                    // The first detail for an owner creates its liability, and each later one adds
                    // to it.
                    if (ledgerDetail.LiabilityOwner != -1 && !list.ContainsKey(ledgerDetail.LiabilityOwner))
                    {
                       list.Add(ledgerDetail.LiabilityOwner, new SuperbillProcedureLiability(ledgerDetail.SuperbillProcedure,ledgerDetail.LiabilityOwner));
                    }
                    listItem = list[ledgerDetail.LiabilityOwner];
                    listItem.AddLedgerDetail(ledgerDetail);
                }
            }

            //Create Total
            SuperbillProcedureLiability totalListItem = new SuperbillProcedureLiabilitySummary(list);
            // Add the total after the loop so it sums only the real owners. Key -1 is free because
            // -1 details were skipped.
            list.Add(-1, totalListItem);

            return list;
        }

        internal class SuperbillProcedureLiabilitySummary : SuperbillProcedureLiability
        {
            /// <summary>
            /// Creates new instance of SuperbillProcedureLiabilitySummary.
            /// </summary>
            /// <param name="liabilityList"></param>
            internal SuperbillProcedureLiabilitySummary(SortedList<int, SuperbillProcedureLiability> liabilityList) : base(null, -1)
            {
                foreach (KeyValuePair<int, SuperbillProcedureLiability> item in liabilityList)
                {
                    _totalCharge += item.Value.TotalCharge;
                    _totalDistribution += item.Value.TotalDistribution;
                    _totalAdjustment += item.Value.TotalAdjustment;
                    _totalTransfer += item.Value.TotalTransfer;
                }
            }

            /// <summary>
            /// Returns the payer name for the liability.
            /// </summary>
            public override string PayerName
            {
                get
                {
                    return "Total";
                }
            }

            /// <summary>
            /// Returns the procedure override for the liability.
            /// </summary>
            public override string ProcedureOverride
            {
                get
                {
                    return String.Empty;
                }
            }

            public override ARBatch ArBatch
            {
                get
                {
                    return null;
                }
            }
        }

        #endregion

        #region internal class liabilityListComparer

        class liabilityListComparer : IComparer<Int32>
        {
            #region IComparer<int> Members

            int IComparer<int>.Compare(int x, int y)
            {
                // The result is negated to reverse the natural integer order.
                return x.CompareTo(y) * -1;
            }

            #endregion

        }

        #endregion
    }
}
