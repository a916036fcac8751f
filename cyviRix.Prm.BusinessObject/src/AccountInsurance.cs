/*
 * Models one insurance entry of an account period, ordered among its siblings by DisplayOrder.
 * Moving and deleting assume the DisplayOrder values form a 1-based run without gaps, and they
 * keep that run when the assumption holds. Deletion is refused once a superbill view row
 * references the entry. Change detection compares the row's Original and Current versions and asks
 * the linked PersonInsurancePlan, looked up in the owning context and in its parent context.
 * Findings are written to a nested WorkflowLog, and superbill lookups go through a view filtered
 * by person, account and the period's date window.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using cyviRix.Framework.Services;

namespace cyviRix.Prm.BusinessObject {
    public class AccountInsurance : AccountInsuranceBase {
        public AccountInsurance(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
        }
        /// <summary>
        /// Maps a 1-based position to its Latin-style ordinal name. Values outside 1 to 10,
        /// including zero and negatives, fall through to the number plus "-ary", so 11 gives
        /// "11-ary" and 0 gives "0-ary".
        /// </summary>
        public static string GetInsuranceLevelName(int insuranceOrder) {
            switch (insuranceOrder) {
                case 1:
                    return "Primary";
                case 2:
                    return "Secondary";
                case 3:
                    return "Tertiary";
                case 4:
                    return "Quaternary";
                case 5:
                    return "Quinary";
                case 6:
                    return "Senary";
                case 7:
                    return "Septary";
                case 8:
                    return "Ogdoad";
                case 9:
                    return "Ennead";
                case 10:
                    return "Decad";
                default:
                    return insuranceOrder.ToString() + "-ary";
            }
        }
        /// <summary>
        /// Forwards the dataset, connection and transaction to the ledger's aggregate trigger,
        /// tagged as coming from the AccountInsurance table.
        /// </summary>
        public static void AggregateTrigger(System.Data.DataSet ds, IDbConnection connection, IDbTransaction transaction, Neo.Database.IDbImplementationFactory implFactory) {
            AR_Ledger.ExecuteAggregateTrigger(AR_Ledger.AggregateTriggeringTableTypeEnum.AccountInsurance, ds, connection, transaction);
        }

        /// <summary>
        /// Swaps positions with the neighbouring sibling in the same account period. Moving up from
        /// 2 gives newOrder 1, so the sibling holding 1 takes 2 and this entry takes 1. When no
        /// sibling holds newOrder, as at the top or bottom, nothing changes.
        /// </summary>
        public void MoveDisplayOrder(bool moveUp) {
            int newOrder = this.DisplayOrder + (moveUp ? (-1) : 1);
            AccountInsurance otherOne = this.AccountPeriod.AccountInsuranceAccountPeriod
                .FindUnique("DisplayOrder = {0}", newOrder);
            if (otherOne == null) { return; }
            otherOne.DisplayOrder = this.DisplayOrder;
            this.DisplayOrder = newOrder;
        }

        /// <summary>
        /// Complete only when the base checks pass and the linked PersonInsurancePlan is both not
        /// deleted and itself complete.
        /// </summary>
        public override bool IsComplete {
            get {
                return base.IsComplete && !this.PersonInsurancePlan.IsDeleted && this.PersonInsurancePlan.IsComplete;
            }
        }

        public override void Delete() {
            // Repeated calls do nothing once the row is deleted.
            if (this.IsDeleted) { return; }
            // The linked PersonInsurancePlan is deleted along with this entry.
            if (this.PersonInsurancePlan != null) {
                this.PersonInsurancePlan.Delete();
            }
            // Renumbering relies on orders being 1-based and gapless, so the entry at order k sits
            // at index k-1. Every entry at index k or above gets an order equal to its index,
            // which shifts it down by one. Example: with orders 1, 2, 3 and entry 2 deleted, index
            // 2 gets order 2, while index 1 (this entry) is left alone.
            int nDeletedDisplayOrder = this.DisplayOrder;
            IEntityObjectList<AccountInsurance> list
                = this.AccountPeriod.AccountInsuranceAccountPeriod
                .GetSortedList("DisplayOrder", SortDirection.Ascending);
            int n = list.Count;
            for (int i = 0; i < n; i++) {
                if (i >= nDeletedDisplayOrder) { list[i].DisplayOrder = i; }
            }
            // The base delete runs last, after the siblings are renumbered.
            base.Delete();
        }
        /// <summary>
        /// Deletes only when IsDeleteAllowed agrees. Otherwise it returns false with that method's
        /// message in sError and changes nothing.
        /// </summary>
        public bool Delete(out string sError) {
            sError = "";
            if(IsDeleteAllowed(out sError)) {
                Delete();
                return true;
            }
            return false;
        }

        internal bool IsDeleteAllowed(out string errorMessage) {
            errorMessage = "";
            int n = 0;
            // A newly created row has not been saved, so no stored transaction can reference it
            // yet.
            if (IsCreated) { return true; }
            // The lookup runs in a sibling context, which is disposed once the count is read.
            using (ObjectContext context = Context.CreateSiblingContext()) {
                ViewSuperbillPersonAccountInsuranceFactory factory = new ViewSuperbillPersonAccountInsuranceFactory(context);
                IEntityObjectList<ViewSuperbillPersonAccountInsurance> list = factory.Find("AccountInsuranceUid = {0}", AccountInsuranceUid);
                n = list.Count;
            }
            // Zero references allow deletion; one or more refuse it with a singular or plural
            // message.
            if (n == 0) { return true; }
            if (n == 1) {
                errorMessage = "There is a financial transaction associated with this insurance account.";
            } else {
                errorMessage = "There are financial transactions associated with this insurance account.";
            }
            return false;
        }

        /// <summary>
        /// With createNewContext, the query runs in a sibling context that is disposed after the
        /// list is built; otherwise it uses this entry's own context.
        /// </summary>
        public List<Guid> GetAssociatedSuperbillUidList(bool createNewContext = false) {
            if(createNewContext) {
                using(ObjectContext context = this.Context.CreateSiblingContext()) {
                    return getAssociatedSuperbillUidList(context);
                }
            } else {
                return getAssociatedSuperbillUidList(this.Context);
            }
        }
        /// <summary>
        /// Loads the person's superbill view rows, then narrows them in memory to this period's
        /// account and to superbills whose whole service span lies inside the period. A missing
        /// effective or expiration date becomes DateTime.MinValue or MaxValue, leaving that side
        /// open. Uids are appended in view order with no duplicate check.
        /// </summary>
        private List<Guid> getAssociatedSuperbillUidList(ObjectContext objectContext) {
            List<Guid> superbillList = new List<Guid>();
            IEntityObjectList<ViewSuperbillAccountInsurance_All> list;
            ViewSuperbillAccountInsurance_AllFactory factory 
                = new ViewSuperbillAccountInsurance_AllFactory(objectContext);
            list = factory.Find("PersonUid={0}", this.AccountPeriod.Account.PersonUid);
            list = list.Find("AccountUid={0} AND SuperbillServiceDateStart>={1} AND SuperbillServiceDateEnd<={2} "
                , this.AccountPeriod.AccountUid
                , !this.AccountPeriod.EffectiveDate.HasValue ? new NeoDate(DateTime.MinValue) : this.AccountPeriod.EffectiveDate
                , !this.AccountPeriod.ExpirationDate.HasValue ? new NeoDate(DateTime.MaxValue) : this.AccountPeriod.ExpirationDate);
            foreach(ViewSuperbillAccountInsurance_All viewSuperbillAccountInsurance_All in list) {
                superbillList.Add(viewSuperbillAccountInsurance_All.SuperbillUid);
            }
            return superbillList;
        }

        /// <summary>
        /// Acts only on superbills that are Complete or Pending Patient Payment. A nonzero
        /// insurance balance moves them to Insurance Action; otherwise a nonzero patient balance
        /// moves them to Pending Patient Payment. With both balances zero, the status is kept.
        /// </summary>
        private void changeStatusIfNeededAfterInsuranceChange(Superbill superbill) {
            if (superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete ||
                superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment) {
                if (superbill.InsuranceBalance != 0.00m) {
                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Insurance_Action;
                } else if (superbill.PatientBalance != 0.00m) {
                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Pending_Patient_Payment;
                }
            }
        }

        internal bool HasChangesInInsurancePlan() {
            // The plan is looked up in the parent context when there is one, else in this context.
            ObjectContext parentContext = this.Context;
            if (this.Context.ParentContext != null) {
                parentContext = this.Context.ParentContext;
            }
            PersonInsurancePlan parentPersonInsurancePlan = parentContext.GetLocalObject<PersonInsurancePlan>(PersonInsurancePlan.PersonInsurancePlanUid);
            if (parentPersonInsurancePlan != null) {
                if (parentPersonInsurancePlan.HasChangesInInsurancePlan()) {
                    return true;
                }
            }
            //Check Changes to Display Order
            if (this.Row.RowState == System.Data.DataRowState.Modified 
                && !this.Row["DisplayOrder", DataRowVersion.Original].Equals(this.Row["DisplayOrder", DataRowVersion.Current])) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks the plan in this context first and then in the parent context, returning true at
        /// the first hit without going on to log display order. Otherwise, an added row, or a
        /// modified row whose DisplayOrder differs from its original, counts as a change. That
        /// change is logged under a nested "Account Insurance (Check Changes)" log.
        /// </summary>
        internal bool HasChangesWithFinancialImpact(cyviRix.Framework.Reporting.WorkflowLog workflowLog = null) {
            bool result = false;
            cyviRix.Framework.Reporting.WorkflowLog accountInsuranceLog = cyviRix.Framework.Reporting.WorkflowLog.Create("Account Insurance (Check Changes)",workflowLog);

            ObjectContext parentContext = this.Context;
            if(hasChangesWithFinancialImpact(this.Context, accountInsuranceLog)) {
                return true;
            }
            if (this.Context.ParentContext != null) {
                if(hasChangesWithFinancialImpact(this.Context.ParentContext, accountInsuranceLog)) {
                    return true;
                }
            }
            //Check Changes to Display Order
            if (this.Row.RowState == System.Data.DataRowState.Added) {
                accountInsuranceLog.Add($"Insurance Display Order Added: {DisplayOrder}",cyviRix.Framework.Reporting.WorkflowLogStepTagEnum.Update);
                result = true;
            }
            if (this.Row.RowState == System.Data.DataRowState.Modified
                && !this.Row["DisplayOrder", DataRowVersion.Original].Equals(this.Row["DisplayOrder", DataRowVersion.Current])) {
                // The log entry names the plan by its original payer plan name.
                string planName = this.PersonInsurancePlan.GetOriginalInsurancePayerPlanName(this.Context);
                accountInsuranceLog.Add($"Insurance: {planName} Display Order Modified: From {this.Row["DisplayOrder", DataRowVersion.Original]} To {this.Row["DisplayOrder", DataRowVersion.Current]}",cyviRix.Framework.Reporting.WorkflowLogStepTagEnum.Update);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Returns false when the plan has no counterpart in compareObjectContext. Otherwise it
        /// defers to that copy's own financial-impact check, which writes to the given log.
        /// </summary>
        private bool hasChangesWithFinancialImpact(ObjectContext compareObjectContext, cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
            if (PersonInsurancePlanUid == Guid.Empty) {
                //This is a problem - these all have to be linked to a PersonInsurancePlan
                return false;
            }
            PersonInsurancePlan compareInsurancePlan = compareObjectContext.GetLocalObject<PersonInsurancePlan>(PersonInsurancePlan.PersonInsurancePlanUid);
            if (compareInsurancePlan != null) {
                if(compareInsurancePlan.HasChangesWithFinancialImpact(workflowLog)) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True only for an entry in a master period that was originally primary (DisplayOrder 1)
        /// and whose plan's InsurancePlanUid differs between its Original and Current versions.
        /// </summary>
        public bool WasAlternateInsuranceSetOnPrimaryWithInsurancePlan() {
            if (!this.AccountPeriod.IsMasterAccountPeriod()) {
                return false;
            }
            else if((int)Row["DisplayOrder", DataRowVersion.Original] != 1) {
                //did not change a primary
                return false;
            } else if (PersonInsurancePlan.Row["InsurancePlanUid", DataRowVersion.Original]
                .Equals(PersonInsurancePlan.Row["InsurancePlanUid", DataRowVersion.Current])) {
                //did not change the insurance plan
                return false;
            }
            return true;
        }
    }
}
