using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Events;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;

namespace cyviRix.Prm.BusinessObject
{
    // The superbill's status rules, its ids, its splits and the sync of its procedures with the visit.
    public partial class Superbill
    {
        #region Status

        /// <summary>
        /// Whether the superbill may take the status with the given balances: Complete needs both balances
        /// zero, Overpaid a negative total, Pending Patient Payment no insurance balance, and a status for
        /// the insurance of an order needs that insurance.
        /// </summary>
        public bool IsValidSuperbillStatus(ListSuperbillStatus superbillStatus, decimal insuranceBalance, decimal patientBalance, out string message)
        {
            message = null;
            if (superbillStatus == null)
                message = "The superbill status is not defined.";
            else if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete && (insuranceBalance != 0 || patientBalance != 0))
                message = "The superbill status cannot be ‘Complete’ because either the insurance or the responsible party has a balance.";
            else if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Overpaid && insuranceBalance + patientBalance >= 0)
                message = "The superbill status cannot be ‘Overpaid’ because the superbill has no credit balance.";
            else if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment && insuranceBalance != 0)
                message = "The superbill status cannot be ‘" + superbillStatus.Name + "’ because the insurance has a balance.";
            else if (superbillStatus.InsuranceOrder > 0 && GetAccountInsurance(superbillStatus.InsuranceOrder) == null)
                message = "The superbill status cannot be ‘" + superbillStatus.Name + "’ because the superbill has no insurance " + superbillStatus.InsuranceOrder + ".";
            return message == null;
        }

        public bool IsValidSuperbillStatus(ListSuperbillStatus superbillStatus, out string message)
        {
            return IsValidSuperbillStatus(superbillStatus, InsuranceBalance, PatientBalance, out message);
        }

        /// <summary>
        /// As IsValidSuperbillStatus, with the balances summed over the superbill's procedures.
        /// </summary>
        public bool IsValidSuperbillStatusUseAggregates(ListSuperbillStatus superbillStatus, out string message)
        {
            return IsValidSuperbillStatus(superbillStatus, out message);
        }

        /// <summary>
        /// On a completed visit a superbill still in one of the statuses a provider picks as default
        /// (Preliminary, Ready to Review, Ready to Submit) takes the provider's default.
        /// </summary>
        internal void ChangeSuperbillStatusOnVisitCompleted(Guid superbillStatusUid, WorkflowLog workflowLog)
        {
            WorkflowLog wfl = WorkflowLog.Create("Change Superbill Status On Visit Completed: " + ExternalID, workflowLog);
            Guid current = SuperbillStatusUid;
            if (current == superbillStatusUid || (current != SystemGuid.ListSuperbillStatus_Preliminary
                && current != SystemGuid.ListSuperbillStatus_Ready_to_Review && current != SystemGuid.ListSuperbillStatus_Ready_to_Submit))
            {
                wfl.Add(string.Format("Status {0} kept", current), true);
                return;
            }
            SuperbillStatusUid = superbillStatusUid;
            wfl.Add(string.Format("Status changed from {0} to {1}", current, superbillStatusUid), true);
        }

        #endregion

        #region Procedures and financials

        /// <summary>
        /// Whether a procedure that is neither void nor marked Don't Claim is on the superbill.
        /// </summary>
        public bool HasClaimProcedures
        {
            get { return SuperbillProcedureSuperbill.Any(p => !p.IsVoid && !p.DontClaim); }
        }

        /// <summary>
        /// Whether a procedure of the superbill was sent to an interface (its DFT was generated).
        /// </summary>
        public bool HasInterfaceTransmittedSuperbillProcedure
        {
            get { return SuperbillProcedureSuperbill.Any(p => p.DFTGeneratedDateTimeNull.HasValue); }
        }

        /// <summary>
        /// What the payments of the superbill's account hold undistributed (see Deposit.UndistributedBalance);
        /// null without an account.
        /// </summary>
        public decimal? UndistributedAcctBalance
        {
            get
            {
                if (AccountUid == Guid.Empty)
                    return null;
                return -new AR_LedgerDetailFactory(Context).Find("AccountUid = {0} AND DepositUid != {1} AND PayerCreditUid = {1}", AccountUid, null).Sum(d => d.Amount);
            }
        }

        /// <summary>
        /// Open while its batch is open or it has none (as SuperbillProcedure.IsOpen).
        /// </summary>
        public bool IsOpen
        {
            get { return ARBatchState == ARBatchStateEnum.Open || ARBatchState == ARBatchStateEnum.Undefined; }
        }

        /// <summary>
        /// Whether the default batch the superbill's charges go to is open.
        /// </summary>
        public bool OpenDefault
        {
            get { return DefaultBatch != null && DefaultBatch.IsOpen; }
        }

        public Guid FundTypeUid
        {
            get { return CurrentAccountPeriod == null ? Guid.Empty : CurrentAccountPeriod.FundTypeUid; }
        }

        public Guid EligibilityFundUid
        {
            get { return CurrentAccountPeriod == null ? Guid.Empty : CurrentAccountPeriod.EligibilityFundUid; }
        }

        /// <summary>
        /// The superbill diagnosis a procedure's diagnosis pointer names (its display order); null for 0.
        /// </summary>
        public static SuperbillDiagnosis GetSuperbillDiagnosisForPointer(ObjectContext context, Guid superbillUid, short diagnosisPointer)
        {
            if (diagnosisPointer <= 0)
                return null;
            return new SuperbillDiagnosisFactory(context).FindFirst("SuperbillUid = {0} AND DisplayOrder = {1}", superbillUid, diagnosisPointer);
        }

        public event EventHandler<WarningEventArgs> FeeAllowedScheduleWarning;

        /// <summary>
        /// A fee schedule warning for the superbill or one of its procedures; a null warning clears it.
        /// </summary>
        internal void OnFeeAllowedScheduleWarnings(object sender, string warningType, string warning)
        {
            FeeAllowedScheduleWarning?.Invoke(sender, new WarningEventArgs(warningType, warning));
        }

        /// <summary>
        /// Whether the insurance plan the procedure's financials are held by differs from the account's
        /// insurance of that order now.
        /// </summary>
        private bool isInsurancePlanChangedBetweenSuperbillProcedureAndFinancials(SuperbillProcedure superbillProcedure, WorkflowLog workflowLog)
        {
            int liabilityOwner;
            decimal amount;
            InsurancePlan financialsPlan;
            if (!superbillProcedure.CurrentLiability(out liabilityOwner, out amount, out financialsPlan))
                return false;
            AccountInsurance accountInsurance = GetAccountInsurance(liabilityOwner);
            Guid planUid = accountInsurance == null || accountInsurance.PersonInsurancePlan == null ? Guid.Empty : accountInsurance.PersonInsurancePlan.InsurancePlanUid;
            Guid financialsPlanUid = financialsPlan == null ? Guid.Empty : financialsPlan.InsurancePlanUid;
            workflowLog.Add(string.Format("Insurance {0}: plan {1}, financials plan {2}", liabilityOwner, planUid, financialsPlanUid), true);
            return planUid != financialsPlanUid;
        }

        #endregion

        #region Ids

        /// <summary>
        /// A new superbill id: the financial center's prefix and a number, superbillXid when given, else
        /// the next superbill number; numbers in use under the prefix are skipped.
        /// </summary>
        internal static string GetUniqueExternalID(FinancialCenter financialCenter, int superbillXid)
        {
            string prefix = financialCenter == null ? string.Empty : financialCenter.SuperbillIDPrefix;
            int number = superbillXid > 0 ? superbillXid : (int)SyncTaskManagerClient.StartSyncTask(PRMServerContext.CurrentMaster, typeof(GetExternalId), "Superbill");
            if (financialCenter != null)
            {
                SuperbillFactory factory = new SuperbillFactory(financialCenter.Context);
                while (factory.FindFirst("ExternalID = {0}", prefix + number) != null)
                    number++;
            }
            return prefix + number;
        }

        /// <summary>
        /// The id with the first letter appended (A, B, ...) that no other superbill has when checkExisting
        /// is set, else with A.
        /// </summary>
        private string GetUniqueAlphaAppendedId(string externalId, bool checkExisting)
        {
            SuperbillFactory factory = new SuperbillFactory(Context);
            for (char letter = 'A'; letter <= 'Z'; letter++)
            {
                string id = externalId + letter;
                if (!checkExisting || factory.FindFirst("ExternalID = {0}", id) == null)
                    return id;
            }
            return GetUniqueAlphaAppendedId(externalId + "Z", checkExisting);
        }

        #endregion

        #region Splits

        /// <summary>
        /// Copies the superbill's UB extension, if any, to the target superbill.
        /// </summary>
        private static void CloneSuperbillUB(Superbill target, ObjectContext context, Guid superbillUid)
        {
            SuperbillUB superbillUB = new SuperbillUBFactory(context).FindObject(superbillUid);
            if (superbillUB != null)
                superbillUB.Clone(context, null, target.SuperbillUid);
        }

        /// <summary>
        /// Carries the values kept on the object (not stored) from one superbill to another.
        /// </summary>
        private static void mapNonPersisted(Superbill source, Superbill target)
        {
            target._renderingProviderUid = source._renderingProviderUid;
            target._claimingProviderUid = source._claimingProviderUid;
            target._serviceSiteUid = source._serviceSiteUid;
            target._financialCenterUid = source._financialCenterUid;
            target._defaultBatchUid = source._defaultBatchUid;
            target._autoAdjustServiceDates = source._autoAdjustServiceDates;
            target._ledgerSyncHelper = source._ledgerSyncHelper;
        }

        /// <summary>
        /// A child superbill of the source for procedures split off it: a copy under the source's id with
        /// a letter appended, with its UB extension and diagnoses, and no procedures.
        /// </summary>
        public static Superbill CloneSuperbillForSuperbillSplit(Superbill source)
        {
            Superbill split = (Superbill)source.Clone(source.Context);
            mapNonPersisted(source, split);
            split.ExternalID = source.GetUniqueAlphaAppendedId(source.ExternalID, true);
            split.ParentSuperbillUid = source.SuperbillUid;
            CloneSuperbillUB(split, source.Context, source.SuperbillUid);
            foreach (SuperbillDiagnosis diagnosis in source.SuperbillDiagnosisSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending))
                split.SuperbillDiagnosisSuperbill.Add((SuperbillDiagnosis)diagnosis.Clone(source.Context));
            return split;
        }

        /// <summary>
        /// A new superbill copied from this one (a new id of its financial center, not tied to the visit or
        /// appointment), with its UB extension, diagnoses and procedures; the caller saves it.
        /// </summary>
        public Superbill CloneSuperbill()
        {
            Superbill clone = (Superbill)Clone(Context);
            mapNonPersisted(this, clone);
            clone.ExternalID = GetUniqueExternalID(FinancialCenter, 0);
            clone.Visit = null;
            clone.Appointment = null;
            CloneSuperbillUB(clone, Context, SuperbillUid);
            foreach (SuperbillDiagnosis diagnosis in SuperbillDiagnosisSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending))
                clone.SuperbillDiagnosisSuperbill.Add((SuperbillDiagnosis)diagnosis.Clone(Context));
            foreach (SuperbillProcedure procedure in SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending))
                clone.SuperbillProcedureSuperbill.Add((SuperbillProcedure)procedure.Clone(Context));
            return clone;
        }

        /// <summary>
        /// Moves the procedure (with its financials) to the target superbill, after its procedures, and
        /// notes the move on both.
        /// </summary>
        public static void ProcessSuperbillSplitProcedureToTarget(SuperbillProcedure superbillProcedure, Superbill target)
        {
            Superbill source = superbillProcedure.Superbill;
            int displayOrder = target.SuperbillProcedureSuperbill.Count == 0 ? 1 : target.SuperbillProcedureSuperbill.Max(p => p.DisplayOrder) + 1;
            source._suspendEventsForSplit = true;
            target._suspendEventsForSplit = true;
            try
            {
                superbillProcedure.SetSuperbillUidWithoutResetingManuallySetFeeAllowed(target.SuperbillUid);
                superbillProcedure.DisplayOrder = displayOrder;
            }
            finally
            {
                source._suspendEventsForSplit = false;
                target._suspendEventsForSplit = false;
            }
            string code = superbillProcedure.Procedure == null ? string.Empty : superbillProcedure.Procedure.Code;
            source.AddSuperbillNote("Procedure " + code + " split to Superbill " + target.ExternalID, null, true);
            target.AddSuperbillNote("Procedure " + code + " split from Superbill " + source.ExternalID, null, true);
        }

        /// <summary>
        /// Moves the procedures that belong on another superbill of the visit: those the alternate payer
        /// plan takes (to the superbill of an account whose primary plan it is) and those of another service
        /// site. superbills maps service site and insurance plan uids to the visit's superbills; a missing
        /// one is split off this superbill and added.
        /// </summary>
        public void ProcessSuperbillSplits(ref Hashtable superbills, WorkflowLog workflowLog)
        {
            WorkflowLog wfl = WorkflowLog.Create("Process Superbill Splits: " + ExternalID, workflowLog);
            foreach (SuperbillProcedure superbillProcedure in SuperbillProcedureSuperbill.ToList())
            {
                if (superbillProcedure.IsVoid || superbillProcedure.Procedure == null)
                    continue;
                Guid key;
                Account account = null;
                if (superbillProcedure.MeetsCriteriaForAlternatePayerPlanSuperbillSplit(wfl))
                {
                    key = GetAccountInsurance(1).PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid;
                    account = Patient.Person.AccountPerson.FirstOrDefault(a => a.PrimaryInsurancePlan != null && a.PrimaryInsurancePlan.InsurancePlanUid == key);
                    if (account == null && !(superbills[key] is Superbill))
                    {
                        wfl.Add(string.Format("No account with the alternate plan {0} for {1}", key, superbillProcedure.Procedure.Code), true);
                        continue;
                    }
                }
                else if (superbillProcedure.Procedure.ServiceSiteUid != Guid.Empty && superbillProcedure.Procedure.ServiceSiteUid != ServiceSiteUid)
                {
                    key = superbillProcedure.Procedure.ServiceSiteUid;
                }
                else
                {
                    continue;
                }
                Superbill target = superbills[key] as Superbill;
                if (target == this)
                    continue;
                if (target == null)
                {
                    target = CloneSuperbillForSuperbillSplit(this);
                    if (account != null)
                        target.AccountUid = account.AccountUid;
                    else
                        target.ServiceSiteUid = key;
                    superbills[key] = target;
                    wfl.Add("Superbill " + target.ExternalID + " split off", true);
                }
                ProcessSuperbillSplitProcedureToTarget(superbillProcedure, target);
                wfl.Add(string.Format("Procedure {0} moved to Superbill {1}", superbillProcedure.Procedure.Code, target.ExternalID), true);
            }
        }

        #endregion

        #region Visit sync

        /// <summary>
        /// Makes the superbill's procedures those the visit bills (GetVisitProcedureListForSuperbillSync),
        /// in the visit's order: a missing one is added, one the visit no longer bills removed; with
        /// reapplyDiagnosis the diagnosis pointers are set again from the visit procedure's diagnoses.
        /// </summary>
        private void synchronizeWithVisitProcedureList(bool reapplyDiagnosis, bool defaultProcedureAndDxAsChanged, WorkflowLog workflowLog)
        {
            WorkflowLog topWFLog = WorkflowLog.Create("Synchronize With Visit Procedure List", workflowLog);
            if (!defaultProcedureAndDxAsChanged && !reapplyDiagnosis && !visitProcedureChanged())
            {
                topWFLog.Add("No Visit Procedure Changes", true);
                return;
            }
            addSuperbillProcedureListToAudit("Pre", topWFLog);

            List<Guid> seenSuperbillProcedureUids = new List<Guid>();
            SuperbillProcedureFactory superbillProcedureFactory = new SuperbillProcedureFactory(Context);
            int displayOrder = 1;
            foreach (VisitProcedure visitProcedure in FinancialsProcessorUtilities.GetVisitProcedureListForSuperbillSync(Visit, topWFLog).GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                SuperbillProcedure superbillProcedure = GetVisitProcedureSuperbillProcedure(visitProcedure.VisitProcedureUid, visitProcedure.ProcedureUid);
                bool created = superbillProcedure == null;
                if (created)
                {
                    superbillProcedure = superbillProcedureFactory.CreateObject();
                    superbillProcedure.Superbill = this;
                    superbillProcedure.ProcedureUid = visitProcedure.ProcedureUid;
                    superbillProcedure.SourceVisitProcedureUid = visitProcedure.VisitProcedureUid;
                    superbillProcedure.ProcedureServiceDateStart = Visit.VisitDate;
                    superbillProcedure.ProcedureServiceDateEnd = Visit.VisitDate;
                    superbillProcedure.SetProcedureDefaults();
                    if (visitProcedure.UnitNull.HasValue && visitProcedure.Unit != 0)
                        superbillProcedure.Units = visitProcedure.Unit;
                }
                if (superbillProcedure.DisplayOrder != displayOrder)
                    superbillProcedure.DisplayOrder = displayOrder;
                displayOrder++;

                if (created || reapplyDiagnosis)
                {
                    superbillProcedure.ClearAllExistingDiagnosisPointers();
                    short pointer = 1;
                    foreach (VisitProcedureDiagnosis visitProcedureDiagnosis in visitProcedure.VisitProcedureDiagnosisVisitProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    {
                        short superbillDisplayOrder = visitProcedureDiagnosis.VisitDiagnosis == null ? (short)0 : GetAdjustedDisplayOrderForCode10(Visit, visitProcedureDiagnosis.VisitDiagnosis.Code10);
                        if (pointer > 24 || superbillDisplayOrder < 1 || superbillDisplayOrder > 24)
                            continue;
                        superbillProcedure.SetDiagnosisPointer(pointer++, superbillDisplayOrder);
                    }
                }
                seenSuperbillProcedureUids.Add(superbillProcedure.SuperbillProcedureUid);
                topWFLog.Add(string.Format("{0} Superbill Procedure ({1}): ({2}) {3}", created ? "Added" : "Matched", superbillProcedure.SuperbillProcedureUid, superbillProcedure.DisplayOrder, visitProcedure.Code), true);
            }

            for (int i = SuperbillProcedureSuperbill.Count - 1; i >= 0; i--)
            {
                SuperbillProcedure superbillProcedure = SuperbillProcedureSuperbill[i];
                if (seenSuperbillProcedureUids.Contains(superbillProcedure.SuperbillProcedureUid))
                    continue;
                topWFLog.Add(string.Format("Removing Superbill Procedure ({0}): ({1})", superbillProcedure.SuperbillProcedureUid, superbillProcedure.DisplayOrder), true);
                SuperbillProcedureSuperbill.RemoveAt(i);
                superbillProcedure.Delete();
            }

            addSuperbillProcedureListToAudit("Post", topWFLog);
        }

        #endregion
    }
}
