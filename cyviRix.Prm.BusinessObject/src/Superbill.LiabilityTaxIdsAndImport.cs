/*
 * Splits selected procedures off into a new child superbill and works out which liability owner
 * number is responsible for the balance. It also picks the next superbill status, reads provider
 * and financial-center identifiers for claims, and hooks into the import framework. Liability is
 * derived from ledger detail amounts that are grouped per procedure and then per owner number in
 * sorted dictionaries; several properties read these maps in different fallback orders. Owner 0 is
 * handled separately from positive owner numbers, which are the carrier positions. Provider
 * identifiers come from the "GetSBClaimFormatValue" stored procedure, called with a fixed format
 * GUID for each kind of value.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.IO;
using Neo.Core.Qualifiers;
using Neo.Database;
using NeoDate = Neo.Core.NeoDate;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Xml.Linq;

namespace cyviRix.Prm.BusinessObject
{
    public partial class Superbill : SuperbillBase, IAfterImportedFromEntityObjectRowListener, IImport
    {
        #region Properties

        /// <summary>
        /// Moves the procedures listed in splitProcedures onto a cloned superbill and returns the
        /// clone of fromArt, if one was made. Diagnoses are copied to the clone. Each moved
        /// procedure is re-parented, renumbered and noted on both superbills. The ledgers of the
        /// moved procedures are then re-pointed to cloned transactions. Returns null when fromArt
        /// is null or none of the ledgers touched belongs to it.
        /// </summary>
        public AR_Transaction
        SplitOnDemand(
            Array splitProcedures,
            Guid superbillStatus,
            AR_Transaction fromArt)
        {
            AR_Transaction newArt = null;
            //clone with a new name
            if (ExternalID == null || ExternalID.Trim() == String.Empty)
            {
                // The clone's ExternalID is derived from this one, and the notes and the
                // reference-number rewrite use both IDs, so an ID must exist before cloning.
                ExternalID = GetUniqueExternalID(this.FinancialCenter, 0);
            }
            Superbill newSb = (Superbill)this.Clone(this.Context);
            // The new ID is built from this superbill's ExternalID, so that ID occurs inside it
            // and transaction reference numbers can later be rewritten by plain string
            // replacement.
            newSb.ExternalID = GetUniqueAlphaAppendedId(newSb.ExternalID, true);

            // The caller chooses the status of the new superbill; the visit and appointment links
            // are cleared so they stay only with the original.
            newSb.SuperbillStatusUid = superbillStatus;
            //clear   visit/appt properties
            newSb.Visit = null;
            newSb.Appointment = null;

            //associate with original sb
            newSb.ParentSuperbillUid = this.SuperbillUid;

            //clone SB extensions
            CloneSuperbillUB(newSb, this.Context, this.SuperbillUid);

            // If this superbill has an aggregate row, a copy keyed to the new superbill's uid is
            // made.
            SuperbillAggregate sba = new SuperbillAggregateFactory(Context).FindObject(this.SuperbillUid);
            if (sba != null)
            {
                Dictionary<string, object> constraints = new Dictionary<string, object>();
                constraints.Add("SuperbillUid", newSb.SuperbillUid);
                sba = (SuperbillAggregate)sba.Clone(context, null, newSb.SuperbillUid);
            }


            //associate diagnoses with new sb
            for (int i = SuperbillDiagnosisSuperbill.Count - 1; i >= 0; i--)
            {
                // Diagnoses are cloned rather than moved, so both superbills keep every diagnosis;
                // they are added in reverse index order.
                SuperbillDiagnosis diag = (SuperbillDiagnosis)SuperbillDiagnosisSuperbill[i].Clone(this.Context);
                newSb.SuperbillDiagnosisSuperbill.Add(diag);
            }

            //associate chosen procedures with new sb
            IEntityObjectList<SuperbillProcedure> sbProcs = this.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);
            // Moved procedures get consecutive DisplayOrder values from 1, in their old ascending
            // order; for example, procedures at orders 2 and 5 become 1 and 2 on the new
            // superbill.
            int i2 = 1;
            foreach (SuperbillProcedure sbProc in sbProcs)
            {
                // foreach over the untyped Array casts each element to Guid, so an element of any
                // other type throws InvalidCastException.
                foreach (Guid splitProc in splitProcedures)
                {
                    if (sbProc.SuperbillProcedureUid.Equals(splitProc))
                    {
                        //add to new sb
                        _suspendEventsForSplit = true;
                        // The flag is raised on both superbills while SuperbillUid changes, so
                        // handlers that check it can tell a split apart from an ordinary edit; it
                        // is lowered right after.
                        newSb._suspendEventsForSplit = true;

                        sbProc.SuperbillUid = newSb.SuperbillUid;
                        sbProc.DisplayOrder = i2;
                        i2++;

                        newSb._suspendEventsForSplit = false;
                        _suspendEventsForSplit = false;

                        //add note
                        string code = sbProc.Procedure.Code;
                        // Each superbill gets a note naming the other by ExternalID, so the split
                        // can be traced from either side.
                        this.AddSuperbillNote("Procedure " + code + " split to Superbill " + newSb.ExternalID + " (Split On Demand)", null, true);
                        newSb.AddSuperbillNote("Procedure " + code + " split from Superbill " + this.ExternalID + " (Split On Demand)", null, true);
                        // Once a procedure has matched, the rest of the split list is not scanned
                        // for it.
                        break;
                    }
                }
            }

            //associate ledger details with the new transaction
            Dictionary<Guid, Guid> origArtToNewArt = new Dictionary<Guid, Guid>();
            AR_LedgerDetailFactory ldf = new AR_LedgerDetailFactory(this.Context);
            DynamicQualifier dqArt = new DynamicQualifier();
            // The cast needs splitProcedures to really be a Guid[]; an object[] holding Guids
            // would throw here.
            Guid[] dqTempAu = (Guid[])splitProcedures.Clone();
            dqArt.AppendMultipleOrCondition("SuperbillProcedureUid", dqTempAu);
            FetchSpecification fsLd = new FetchSpecification(ldf.EntityMap, dqArt.Qualifer);
            IEntityObjectList<AR_LedgerDetail> lds = ldf.Find(fsLd);
            // The list is used up from the front, and each pass deals with one whole ledger.
            // origArtToNewArt maps an original transaction uid to its clone, so ledgers that
            // shared a transaction share one clone. For example, ledgers L1 and L2 on transaction
            // T both end up on the same T'.
            while (lds.Count > 0)
            {
                AR_LedgerDetail ld = lds[0];
                AR_Ledger led = ld.Ledger;
                AR_Transaction art = led.Transaction;
                // A ledger with no transaction is only dropped from the list below.
                if (art != null)
                {
                    //clone the tran
                    Guid transactionUid = Guid.Empty;
                    // The transaction was already cloned for an earlier ledger, so this ledger is
                    // pointed at that clone.
                    if (origArtToNewArt.TryGetValue(art.TransactionUid, out transactionUid))
                    {
                        led.TransactionUid = transactionUid;
                    }
                    else
                    {
                        AR_Transaction newTran = (AR_Transaction)art.Clone();
                        //change the sb and reference number
                        newTran.SuperbillUid = newSb.SuperbillUid;
                        // Every occurrence of the old ExternalID is replaced. For example, with
                        // IDs "X" and "XB", the reference "X-77" becomes "XB-77".
                        newTran.ReferenceNumber = newTran.ReferenceNumber.Replace(this.ExternalID, newSb.ExternalID);

                        // The key is the original transaction uid, because led.TransactionUid is
                        // only reassigned on the next line; reversing these lines would store the
                        // clone's uid as the key.
                        origArtToNewArt.Add(led.TransactionUid, newTran.TransactionUid);
                        led.TransactionUid = newTran.TransactionUid;
                        //see if this was the sort art
                        if (newArt == null && fromArt != null && art.TransactionUid == fromArt.TransactionUid)
                        {
                            // Only the first clone matching fromArt is kept, because of the newArt
                            // == null test.
                            newArt = newTran;
                        }
                    }
                }
                lds.RemoveAt(0);
                // The ledger is already re-pointed, so any remaining details for it are removed
                // and it is not handled twice.
                for (int i = lds.Count - 1; i >= 0; i--)
                {
                    if (lds[i].LedgerUid == led.LedgerUid)
                    {
                        lds.RemoveAt(i);
                    }
                }

            }

            return newArt;
        }

        /// <summary>
        /// Runs the full determination each time it is read and discards how the owner was found.
        /// </summary>
        public int? CurrentLiabilityOwner
        {
            get
            {
                LiabilityOwnerDeterminationEnum ldetn = LiabilityOwnerDeterminationEnum.Undetermined;
                return GetCurrentLiabilityOwner(out ldetn);
            }
        }

        /// <summary>
        /// Works out the owner number and reports how it was found. Procedures and ledger details
        /// are read through factories, not from the in-memory collections. With no procedures, it
        /// returns the positive override or null, and the determination stays Undetermined.
        /// Otherwise, the first non-zero owner with a non-zero total wins (ActualLiability), then
        /// the override (CurrentCarrierOverride), then the highest owner number seen
        /// (LastLiability). The last of these is 0 when only owner 0 or no details exist.
        /// </summary>
        public int?
        GetCurrentLiabilityOwner(
            out LiabilityOwnerDeterminationEnum liabilityOwnerDetermination)
        {
            liabilityOwnerDetermination = LiabilityOwnerDeterminationEnum.Undetermined;
            Dictionary<Guid, SortedDictionary<int, decimal>> procedureDisplayOrders = new Dictionary<Guid, SortedDictionary<int, decimal>>();
            int maxLO = 0;
            if (this.context == null)
            {
                // Both factories below need a context, so a missing one fails early with a
                // developer exception.
                throw new cyviRix.Framework.Exceptions.DeveloperException("Superbill.GetCurrentLiabilityOwner - ObjectContext Missing.");
            }

            SuperbillProcedureFactory spf = new SuperbillProcedureFactory(this.context);
            IEntityObjectList<SuperbillProcedure> sbProcs = spf.Find("SuperbillUid = {0}", this.SuperbillUid);

            if ((sbProcs == null || sbProcs.Count <= 0))
            {
                if (!this.IsDBNullValue("CurrentCarrierOverride") && this.CurrentCarrierOverride > 0)
                {
                    // This path returns the override but leaves the determination as Undetermined,
                    // unlike the later override branch.
                    return this.CurrentCarrierOverrideNull.GetValueOrDefault(0);
                }
            }

            if (sbProcs == null || sbProcs.Count <= 0)
            {
                return null;
            }

            AR_LedgerDetailFactory ldetf = new AR_LedgerDetailFactory(this.context);
            DynamicQualifier dq = new DynamicQualifier();
            Guid[] procIds = new Guid[sbProcs.Count];
            int pi = 0;
            foreach (SuperbillProcedure sbp in sbProcs)
            {
                procIds[pi] = sbp.SuperbillProcedureUid;
                pi++;
            }
            dq.AppendMultipleOrCondition("SuperbillProcedureUid", procIds);
            FetchSpecification fsLd = new FetchSpecification(ldetf.EntityMap, dq.Qualifer);
            IEntityObjectList<AR_LedgerDetail> lds = ldetf.Find(fsLd);

            foreach (AR_LedgerDetail led in lds)
            {
                // A ledger detail with no liability owner is counted as owner 0.
                int lo = led.LiabilityOwnerNull.GetValueOrDefault(0);
                decimal amt = led.Amount;
                Guid pu = led.SuperbillProcedureUid;
                if (maxLO < lo)
                {
                    maxLO = lo;
                }

                SortedDictionary<int, decimal> valuesForProc;

                // Amounts are summed per procedure and owner, so a charge and an offset can cancel
                // out; for example, 50 and -50 give 0, which the checks below treat as no
                // liability.
                if (procedureDisplayOrders.TryGetValue(pu, out valuesForProc))
                {
                    //chain present, check this display order
                    if (valuesForProc.ContainsKey(lo))
                    {
                        valuesForProc[lo] += amt;
                    }
                    else
                    {
                        valuesForProc.Add(lo, amt);
                    }
                }
                else
                {
                    //not present
                    valuesForProc = new SortedDictionary<int, decimal>();
                    valuesForProc.Add(lo, amt);
                    procedureDisplayOrders.Add(pu, valuesForProc);
                }
            }
            if (procedureDisplayOrders != null)
            {
                foreach (KeyValuePair<Guid, SortedDictionary<int, decimal>> kv in procedureDisplayOrders)
                {
                    foreach (KeyValuePair<int, decimal> proc in kv.Value)
                    {
                        // Within one procedure the sorted keys rise, so the lowest non-zero owner
                        // with a balance wins. For example, {0: 20, 1: 0, 2: 35} gives 2. The
                        // order across procedures follows the Dictionary's enumeration.
                        if (proc.Key != 0 && proc.Value != 0)
                        {
                            liabilityOwnerDetermination = LiabilityOwnerDeterminationEnum.ActualLiability;
                            return proc.Key;
                        }
                    }
                }
            }
            if (!this.IsDBNullValue("CurrentCarrierOverride") && this.CurrentCarrierOverride > 0)
            {
                liabilityOwnerDetermination = LiabilityOwnerDeterminationEnum.CurrentCarrierOverride;
                return this.CurrentCarrierOverride;
            }

            //now return the max carrier - patient should have been found by now.
            int maxLODO = 0;
            // Fallback after no owner has a balance and no override is set; the amounts are
            // ignored. For example, {0: 0, 1: 0, 2: 0} gives 2.
            foreach (KeyValuePair<Guid, SortedDictionary<int, decimal>> kv in procedureDisplayOrders)
            {
                foreach (KeyValuePair<int, decimal> proc in kv.Value)
                {
                    if (proc.Key > maxLODO)
                    {
                        maxLODO = proc.Key;
                    }
                }
            }
            liabilityOwnerDetermination = LiabilityOwnerDeterminationEnum.LastLiability;
            return maxLODO;
        }


        /// <summary>
        /// A non-user-defined status with a positive InsuranceOrder fixes the owner; any other
        /// status falls back to the computed current owner.
        /// </summary>
        public int? LastLiabilityOwner
        {
            get
            {
                if (this.SuperbillStatus.UserDefined == 0 && this.SuperbillStatus.InsuranceOrder > 0)
                {
                    return this.SuperbillStatus.InsuranceOrder;
                }
                else
                {
                    return this.CurrentLiabilityOwner;
                }
            }
        }

        /// <summary>
        /// Prefers a positive computed owner, then a positive override, then 1 when a primary
        /// account insurance exists; otherwise it returns null.
        /// </summary>
        public int? CurrentCarrier
        {
            get
            {
                int? lo = CurrentLiabilityOwner;

                if (lo != null && lo > 0)
                {
                    return lo;
                }
                if (!this.IsDBNullValue("CurrentCarrierOverride") && this.CurrentCarrierOverride > 0)
                {
                    return this.CurrentCarrierOverride;
                }
                if (CurrentPrimaryAccountInsurance != null)
                {
                    return 1;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Builds the same per-procedure map as GetCurrentLiabilityOwner. The outer key is
        /// SuperbillProcedureUid, and the inner sorted key is the owner number with its summed
        /// amount. It reads LiabilityOwner directly rather than its nullable form. It returns an
        /// empty map, never null, when the superbill has no procedures.
        /// </summary>
        Dictionary<Guid, SortedDictionary<int, decimal>>
        GetProcedureDisplayOrders()
        {
            Dictionary<Guid, SortedDictionary<int, decimal>> procedureDisplayOrders = new Dictionary<Guid, SortedDictionary<int, decimal>>();
            int maxLO = 0;
            SuperbillProcedureFactory spf = new SuperbillProcedureFactory( this.context);
            IEntityObjectList<SuperbillProcedure> sbProcs = spf.Find("SuperbillUid = {0}", this.SuperbillUid);

            DynamicQualifier dq = new DynamicQualifier();
            List<Guid> procIds = new List<Guid>();
            foreach (SuperbillProcedure sbp in sbProcs)
            {
                procIds.Add(sbp.SuperbillProcedureUid);
            }
            if (procIds.Count == 0)
            {
                // Returning before the query avoids running an IN condition with no values.
                return procedureDisplayOrders;
            }
            dq.AppendInCondition("SuperbillProcedureUid", procIds.ToArray());
            AR_LedgerDetailFactory ldetf = new AR_LedgerDetailFactory(this.context);
            
            IEntityObjectList<AR_LedgerDetail> lds = ldetf.Find(dq.Qualifer);

            foreach (AR_LedgerDetail led in lds)
            {
                int lo = led.LiabilityOwner;
                decimal amt = led.Amount;
                Guid pu = led.SuperbillProcedureUid;
                if (maxLO < lo)
                {
                    maxLO = lo;
                }

                SortedDictionary<int, decimal> valuesForProc;

                if (procedureDisplayOrders.TryGetValue(pu, out valuesForProc))
                {
                    //chain present, check this display order
                    if (valuesForProc.ContainsKey(lo))
                    {
                        valuesForProc[lo] += amt;
                    }
                    else
                    {
                        valuesForProc.Add(lo, amt);
                    }
                }
                else
                {
                    //not present
                    valuesForProc = new SortedDictionary<int, decimal>();
                    valuesForProc.Add(lo, amt);
                    procedureDisplayOrders.Add(pu, valuesForProc);
                }
            }

            return procedureDisplayOrders;
        }

        /// <summary>
        /// Returns the smallest positive owner that has a non-zero total on any procedure, whatever
        /// the order in which procedures are enumerated. For example, P1 {1: 0, 2: 40} and P2 {3:
        /// 15} give 2. Returns null when no positive owner has a balance.
        /// </summary>
        int?
        GetActualInsurancePayerLiabilityOwner(
            Dictionary<Guid, SortedDictionary<int, decimal>> pdo)
        {
            if (pdo == null)
            {
                return null;
            }

            int? actualLiab = null;
            foreach (KeyValuePair<Guid, SortedDictionary<int, decimal>> kv in pdo)
            {
                foreach (KeyValuePair<int, decimal> proc in kv.Value)
                {
                    if (proc.Key > 0 && proc.Value != 0)
                    {
                        if (actualLiab == null)
                        {
                            actualLiab = proc.Key;
                        }
                        else
                        {
                            if (actualLiab > proc.Key && actualLiab != null)
                            {
                                actualLiab = proc.Key;
                            }
                        }
                    }
                }
            }
            return actualLiab;
        }

        /// <summary>
        /// Returns the highest positive owner number present, even if its total is zero; returns
        /// null when only owner 0 or nothing appears.
        /// </summary>
        int?
        GetLastInsurancePayerLiabilityOwner(
            Dictionary<Guid, SortedDictionary<int, decimal>> pdo)
        {
            if (pdo == null)
            {
                return null;
            }
            int maxLODO = 0;
            foreach (KeyValuePair<Guid, SortedDictionary<int, decimal>> kv in pdo)
            {
                foreach (KeyValuePair<int, decimal> proc in kv.Value)
                {
                    if (proc.Key > maxLODO)
                    {
                        maxLODO = proc.Key;
                    }
                }
            }
            if (maxLODO != 0)
            {
                return maxLODO;
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when any procedure has a non-zero total for owner 0, and null otherwise.
        /// </summary>
        int?
        GetActualPatientLiabilityOwner(
            Dictionary<Guid, SortedDictionary<int, decimal>> pdo)
        {
            if (pdo == null)
            {
                return null;
            }

            foreach (KeyValuePair<Guid, SortedDictionary<int, decimal>> kv in pdo)
            {
                foreach (KeyValuePair<int, decimal> proc in kv.Value)
                {
                    if (proc.Key == 0 && proc.Value != 0)
                    {
                        return proc.Key;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Smallest positive owner that still carries a non-zero total, or null.
        /// </summary>
        public int?
        ActualInsurancePayer
        {
            get
            {
                Dictionary<Guid, SortedDictionary<int, decimal>> procDisOrd = GetProcedureDisplayOrders();
                if (procDisOrd == null)
                {
                    return null;
                }
                return GetActualInsurancePayerLiabilityOwner(procDisOrd);
            }
        }

        /// <summary>
        /// An insurance owner with a balance wins over the owner-0 balance; null means no owner has
        /// any non-zero total.
        /// </summary>
        public int?
        ActualLiabilityOwner
        {
            get
            {
                Dictionary<Guid, SortedDictionary<int, decimal>> procDisOrd = GetProcedureDisplayOrders();
                if (procDisOrd == null)
                {
                    return null;
                }
                int? actual = null;
                actual = GetActualInsurancePayerLiabilityOwner(procDisOrd);
                if (actual != null)
                {
                    return actual;
                }
                return GetActualPatientLiabilityOwner(procDisOrd);
            }
        }

        /// <summary>
        /// Fallback chain: smallest positive owner with a balance, then a positive override, then
        /// the highest positive owner present, then 1 if a primary account insurance exists.
        /// Otherwise it is 0, so this property never returns null.
        /// </summary>
        public int?
        ActiveInsuranceLiabilityOwner
        {
            get
            {
                int? actual = null;
                Dictionary<Guid, SortedDictionary<int, decimal>> procDisOrd = GetProcedureDisplayOrders();
                actual = GetActualInsurancePayerLiabilityOwner(procDisOrd);
                if (actual != null)
                {
                    return actual;
                }
                if (!this.IsDBNullValue("CurrentCarrierOverride") && this.CurrentCarrierOverride > 0)
                {
                    return this.CurrentCarrierOverride;
                }
                actual = GetLastInsurancePayerLiabilityOwner(procDisOrd);
                if (actual != null)
                {
                    return actual;
                }
                if (CurrentPrimaryAccountInsurance != null)
                {
                    return 1;
                }
                return 0;
            }
        }

        // used mainly by 3rd and Final to determine this next status when setting with child super bills
        public ListSuperbillStatus
        CalculateNextSuperbillStatus(out int? liabilityOwner)
        {
            // The out parameter stays null unless a claim is to be queued for the next carrier.
            liabilityOwner = null;
            Guid? statusToAssign = null;// SuperbillStatusUid
            decimal insuranceBalance = this.InsuranceBalance;
            decimal patientBalance = this.PatientBalance;
            // Only the sum decides Overpaid. For example, an insurance balance of 30 with a
            // patient balance of -30 totals 0, is neither overpaid nor complete, and falls through
            // to the other branches.
            decimal grandTotal = insuranceBalance + patientBalance;
            if (grandTotal < 0)
            {
                statusToAssign = SystemGuid.ListSuperbillStatus_Overpaid;
            }
            else
            {
                AccountPeriod currAP = this.CurrentAccountPeriod;
                if (currAP == null)
                {
                    // Without a current account period there are no carriers to weigh, so the
                    // status stays as it is.
                    return this.SuperbillStatus;
                }
                // Carriers are ordered by DisplayOrder, so their count bounds the positive owner
                // numbers.
                IEntityObjectList<AccountInsurance> carriers = currAP.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending);
                int? actualLiabilityOwner = this.ActiveInsuranceLiabilityOwner;
                Guid loUid = SystemGuid.ListSuperbillStatus_Pending_Patient_Payment;
                // Pending patient payment is the default outcome, and Complete is used only when
                // both balances are exactly zero.
                if (insuranceBalance == 0 && patientBalance == 0)
                {
                    loUid = SystemGuid.ListSuperbillStatus_Complete;
                }
                // No carriers or no claim procedures means insurance is not involved, so the
                // status depends only on the balances.
                if (carriers == null || carriers.Count == 0 || !HasClaimProcedures)
                {
                    //no insurance
                    statusToAssign = loUid;
                }
                else
                {
                    if (actualLiabilityOwner != null && actualLiabilityOwner > 0)
                    {
                        // Queues for the next carrier while one exists after the active owner. For
                        // example, with 3 carriers, owner 2 gives Queued and liabilityOwner 3,
                        // while owner 3 falls to the balance-based status.
                        if (carriers.Count > 0 && carriers.Count > actualLiabilityOwner)
                        {
                            statusToAssign = SystemGuid.ListSuperbillStatus_Queued;
                            liabilityOwner = actualLiabilityOwner + 1;
                        }
                        else
                        {
                            statusToAssign = loUid;
                        }
                    }
                    else
                    {
                        // Owner 0 means no insurance owner was found, so the balance-based status
                        // is used.
                        if (actualLiabilityOwner != null && actualLiabilityOwner == 0)
                        {
                            statusToAssign = loUid;
                        }
                        else
                        {
                            return this.SuperbillStatus;
                        }
                    }
                }
            }
            // When nothing changes the current status object is returned without a lookup,
            // although liabilityOwner may already have been set above.
            if (statusToAssign == null || statusToAssign.Equals(this.SuperbillStatusUid))
            {
                return this.SuperbillStatus;
            }
            ListSuperbillStatusFactory slsf = new ListSuperbillStatusFactory(context);
            // If the target status row cannot be found, the current status is kept rather than
            // returning null.
            ListSuperbillStatus sls = slsf.FindObject(statusToAssign.Value);
            if (sls != null)
            {
                return sls;
            }
            return this.SuperbillStatus;
        }

        /// <summary>
        /// Sums the in-memory procedure collection, unlike the liability lookups, which query
        /// procedures through a factory.
        /// </summary>
        public decimal InsuranceBalance
        {
            get
            {
                decimal insuranceBalance = 0;
                IEntityObjectList<SuperbillProcedure> procs = this.SuperbillProcedureSuperbill.GetReadOnlyList();
                foreach (SuperbillProcedure proc in procs)
                {
                    insuranceBalance += proc.InsuranceBalance;
                }
                return insuranceBalance;
            }
        }

        public decimal PatientBalance
        {
            get
            {
                decimal patientBalance = 0;
                IEntityObjectList<SuperbillProcedure> procs = this.SuperbillProcedureSuperbill.GetReadOnlyList();
                foreach (SuperbillProcedure proc in procs)
                {
                    patientBalance += proc.PatientBalance;
                }
                return patientBalance;
            }
        }

        public decimal BalanceAll
        {
            get
            {
                decimal balanceAll = 0;
                IEntityObjectList<SuperbillProcedure> procs = this.SuperbillProcedureSuperbill.GetReadOnlyList();
                foreach (SuperbillProcedure proc in procs)
                {
                    balanceAll += proc.BalanceAll;
                }
                return balanceAll;
            }
        }

        #region Provider Tax ID's

        /// <summary>
        /// Runs the stored procedure in a sibling context that is disposed after the call, and
        /// returns the scalar as a string. The GUID picks which value the procedure returns for
        /// this superbill and provider.
        /// </summary>
        string ProviderClaimFormatValue(Guid exportFormatGUID, Guid providerUid)
        {
            using (ObjectContext okbcon = this.Context.CreateSiblingContext())
            {
                var command = new DbObjectContextCommand("GetSBClaimFormatValue");
                command.AddParameter("@superbillUid", this.SuperbillUid);
                command.AddParameter("@exportFormatGUID", exportFormatGUID);
                command.AddParameter("@iProvider", providerUid);
                var value = okbcon.ExecuteScalar(command);
                return value.ToString();
            }
        }

        /// <summary>
        /// Don't care about SBRV's for this value
        /// </summary>
        /// <param name="providerUid"></param>
        /// <returns></returns>
        string ProviderSSN(Guid providerUid)
        {
            // A claim-format value takes priority. The person's SocialSecurityNumber is used only
            // when that value is null or empty and a provider uid is given; Guid.Empty yields
            // null.
            string returnValue = ProviderClaimFormatValue(new Guid("897FF8B5-5C4F-4289-83EB-D75CDBEDC510"), providerUid);
            if (!string.IsNullOrEmpty(returnValue))
            {
                return returnValue;
            }

            if (providerUid == Guid.Empty)
            {
                return null;
            }
            PersonFactory pf = new PersonFactory(context);
            Person p = pf.FindObject(providerUid);
            if (p != null)
            {
                returnValue = p.SocialSecurityNumber;
            }
            return returnValue;
        }

        /// <summary>
        /// Getters with the same suffix pass the same format GUID for the claiming, rendering,
        /// referring and attending providers, and differ only in which provider uid is passed.
        /// </summary>
        public string ClaimingProvider_NPI
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("CE282F4E-A866-49BA-9636-C4BA0439E907"), ClaimingProviderUid);
            }
        }

        public string ClaimingProvider_UPIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("BE3AAE71-5565-4EDC-A166-3D7B688548B9"), ClaimingProviderUid);
            }
        }

        public string ClaimingProvider_ETIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("26229A8C-EBD6-4229-91F5-CB1BC3F3831A"), ClaimingProviderUid);
            }
        }

        public string ClaimingProvider_SSN
        {
            get
            {
                return ProviderSSN(ClaimingProviderUid);
            }
        }

        public string ClaimingProvider_eClaimSiteTaxID
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("3DE3D445-7116-4795-A4E6-242650183051"), ClaimingProviderUid);
            }
        }

        public string AttendingProvider_NPI
        {
            get
            {
                // The attending provider is taken from the UB extension, so without one these
                // getters return null and do not query.
                var ubExtension = SuperbillUBSuperbill;

                if (ubExtension == null)
                {
                    return null;
                }

                return ProviderClaimFormatValue(new Guid("CE282F4E-A866-49BA-9636-C4BA0439E907"), ubExtension.AttendingProviderUid);
            }
        }

        public string AttendingProvider_UPIN
        {
            get
            {
                var ubExtension = SuperbillUBSuperbill;

                if (ubExtension == null)
                {
                    return null;
                }

                return ProviderClaimFormatValue(new Guid("BE3AAE71-5565-4EDC-A166-3D7B688548B9"), ubExtension.AttendingProviderUid);
            }
        }

        public string AttendingProvider_ETIN
        {
            get
            {
                var ubExtension = SuperbillUBSuperbill;

                if (ubExtension == null)
                {
                    return null;
                }

                return ProviderClaimFormatValue(new Guid("26229A8C-EBD6-4229-91F5-CB1BC3F3831A"), ubExtension.AttendingProviderUid);
            }
        }

        public string AttendingProvider_SSN
        {
            get
            {
                var ubExtension = SuperbillUBSuperbill;

                if (ubExtension == null)
                {
                    return null;
                }

                return ProviderSSN(ubExtension.AttendingProviderUid);
            }
        }

        public string AttendingProvider_eClaimSiteTaxID
        {
            get
            {
                var ubExtension = SuperbillUBSuperbill;

                if (ubExtension == null)
                {
                    return null;
                }

                return ProviderClaimFormatValue(new Guid("3DE3D445-7116-4795-A4E6-242650183051"), ubExtension.AttendingProviderUid);
            }
        }

        public string RenderingProvider_NPI
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("CE282F4E-A866-49BA-9636-C4BA0439E907"), RenderingProviderUid);
            }
        }

        public string RenderingProvider_UPIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("BE3AAE71-5565-4EDC-A166-3D7B688548B9"), RenderingProviderUid);
            }
        }

        public string RenderingProvider_ETIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("26229A8C-EBD6-4229-91F5-CB1BC3F3831A"), RenderingProviderUid);
            }
        }

        public string RenderingProvider_SSN
        {
            get
            {
                return ProviderSSN(RenderingProviderUid);
            }
        }

        public string RenderingProvider_eClaimSiteTaxID
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("3DE3D445-7116-4795-A4E6-242650183051"), RenderingProviderUid);
            }
        }

        public string ReferringProvider_NPI
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("CE282F4E-A866-49BA-9636-C4BA0439E907"), ReferringProviderUid);
            }
        }

        public string ReferringProvider_UPIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("BE3AAE71-5565-4EDC-A166-3D7B688548B9"), ReferringProviderUid);
            }
        }

        public string ReferringProvider_ETIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("26229A8C-EBD6-4229-91F5-CB1BC3F3831A"), ReferringProviderUid);
            }
        }

        public string ReferringProvider_SSN
        {
            get
            {
                return ProviderSSN(ReferringProviderUid);
            }
        }

        public string ReferringProvider_eClaimSiteTaxID
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("3DE3D445-7116-4795-A4E6-242650183051"), ReferringProviderUid);
            }
        }

        public string FinancialCenter_NPI
        {
            get
            {
                // The financial center uses its own format GUIDs and is passed in the provider
                // parameter.
                return ProviderClaimFormatValue(new Guid("E383C235-2EFF-498C-A6EE-282AA584AFC6"), FinancialCenterUid);
            }
        }

        public string FinancialCenter_ETIN
        {
            get
            {
                return ProviderClaimFormatValue(new Guid("D8459C5A-E562-47D9-B62E-4D5053BC0377"), FinancialCenterUid);
            }
        }

        #endregion

        /// <summary>
        /// Returns "Individual", "Group" or "" from the "File as Group or Individual" claim-format
        /// option of the current carrier's plan. Any missing link in the chain, from aggregate to
        /// period, insurance, plan, format, option or value, yields "".
        /// </summary>
        public string FilingType
        {
            get
            {
                Guid efUid;
                SuperbillAggregateFactory sbaf = new SuperbillAggregateFactory(this.context);
                SuperbillAggregate sba = sbaf.FindObject(this.SuperbillUid);
                if (sba == null)
                {
                    return "";
                }
                AccountPeriod ap = this.CurrentAccountPeriod;
                if (ap == null)
                {
                    return "";
                }
                IEntityObjectList<AccountInsurance> cois = ap.AccountInsuranceAccountPeriod.GetReadOnlyList();
                if (cois == null)
                {
                    return "";
                }
                // CurrentCarrier is 1-based into the account insurances in read-only list order,
                // not sorted by DisplayOrder. For example, 2 with three insurances uses index 1,
                // while 0 or 4 gives "".
                if ((sba.CurrentCarrier - 1) >= cois.Count || sba.CurrentCarrier < 1)
                {
                    return "";
                }
                PersonInsurancePlan pip = cois[(int)(sba.CurrentCarrier - 1)].PersonInsurancePlan;
                if (pip == null)
                {
                    return "";
                }
                InsurancePlan ip = pip.InsurancePlan;
                if (ip == null)
                {
                    return "";
                }
                // The plan can defer to its carrier's electronic claim format; otherwise the
                // plan's own format is used.
                if (ip.UseCarrierElectronicClaimFormat)
                {
                    var carrier = ip.InsuranceCarrier;

                    if (carrier == null)
                    {
                        return "";
                    }

                    efUid = carrier.ElectronicClaimFormatUid;
                }
                else
                {
                    efUid = ip.ElectronicClaimFormatUid;
                }
                if (efUid == Guid.Empty)
                {
                    return ""; //optional
                }
                ClaimFormatOptionFactory cfof = new ClaimFormatOptionFactory(this.context);
                IEntityObjectList<ClaimFormatOption> cfos = cfof.Find("ClaimFormatUid = {0} AND ClaimFormatOptionType.Name = {1}", efUid, "File as Group or Individual");
                if (cfos == null)
                {
                    return ""; 
                }
                if (cfos.Count < 1)
                {
                    return ""; //all values are option
                }
                // The most recently modified option is used when several match.
                cfos.Sort("LastModifiedDate", SortDirection.Descending);

                ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(this.context);
                // Parameter {4} is null, so each of provider, service site and financial center
                // matches either its exact uid or a null value.
                IEntityObjectList<ClaimFormatValue> cfvs = cfvf.Find("ClaimFormatValueTypeUid = {0}  AND (ProviderUid = {4} OR ProviderUid = {1})  AND (ServiceSiteUid = {4} OR ServiceSiteUid = {2})  AND (FinancialCenterUid = {4} OR FinancialCenterUid = {3})",
                    cfos[0].ClaimFormatValueTypeUid, sba.ClaimingProviderUid, sba.ServiceSiteUid, sba.FinancialCenterUid, null);

                if (cfvs == null || cfvs.Count < 1)
                {
                    return ""; //all values are option
                }
                cfvs.Sort(new string[] { "ProviderUid", "FinancialCenterUid", "ServiceSiteUid" }, SortDirection.Ascending);
                // A value of "1" means Individual; any other value, including empty, means Group.
                if (cfvs[0].Value == "1")
                {
                    return "Individual";
                }
                else
                {
                    return "Group";
                }
            }
        }

        #endregion

        #region Methods

        #region IAfterImportedFromEntityObjectRowListener Members

        /// <summary>
        /// Copies non-persisted state from the imported source onto this object; a source that is
        /// not a Superbill makes the cast throw.
        /// </summary>
        void IAfterImportedFromEntityObjectRowListener.AfterImportedFromEntityObjectRow(IEntityObject sourceEntityObject)
        {
            Superbill.mapNonPersisted((Superbill)sourceEntityObject, this);
        }

        #endregion

        #endregion

        #region IImport Members

        /// <summary>
        /// Returns true when this method has applied the property itself. It returns false for
        /// names it does not handle and when a guard below fails.
        /// </summary>
        public bool ImportProperty(string propName, object propValue)
        {
            switch (propName)
            {
                case "PatientUid":
                    // Only sets the patient while no account is assigned; the account then comes
                    // from the person's main account. PatientUid is already set if the person
                    // lookup fails and the ArgumentException is thrown.
                    if (AccountUid == Guid.Empty)
                    {
                        Guid patientUid = (Guid)propValue;
                        this.PatientUid = patientUid;
                        Person person = Context.GetObjectFromTable<Person>(patientUid, ObjectContext.LoadRules.Preferred);
                        if (person == null)
                        {
                            throw new ArgumentException(string.Format("The person {0} could not be found", patientUid));
                        }
                        else
                        {
                            this.AccountUid = person.MainAccount.AccountUid;
                        }
                        return true;
                    }
                    break;
                case "ServiceDateStart":
                    // Sets both dates to the same value, but only while no end date exists, so an
                    // end date imported earlier makes this return false.
                    if (!this.ServiceDateEnd.HasValue)
                    {
                        this.ServiceDateStart = (NeoDate)propValue;
                        this.ServiceDateEnd = (NeoDate)propValue;
                        return true;
                    }
                    break;

                case "DefaultRenderingProviderUid":
                    // The Default-prefixed names are routed through the setter methods with true
                    // rather than assigned directly.
                    this.SetRenderingProviderUid((Guid)propValue, true, null);
                    return true;

                case "DefaultClaimingProviderUid":
                    this.SetClaimingProviderUid((Guid)propValue, true, null);
                    return true;

                case "DefaultServiceSiteUid":
                    this.SetServiceSiteUid((Guid)propValue, true, null);
                    return true;
                case "DefaultFinancialCenterUid":
                    this.SetFinancialCenterUid((Guid)propValue, true, null);
                    return true;

                case "ARBatchUid":
                    // The imported batch sets both the AR batch and the default batch.
                    this.ARBatchUid = (Guid)propValue;
                    this.DefaultBatchUid = (Guid)propValue;
                    return true;


            }
            return false;
        }

        public override SuperbillAggregate SuperbillAggregateSuperbill
        {
            get
            {
                // A newly created superbill reports no aggregate, even if one has been assigned
                // through the setter.
                if (this.IsCreated)
                {
                    return null;
                }
                return base.SuperbillAggregateSuperbill;
            }
            set
            {
                base.SuperbillAggregateSuperbill = value;
            }
        }

        /// <summary>
        /// Fills in defaults after all properties are imported: carrier override 1 when none is
        /// set, and the claiming provider copied from the rendering provider when it is empty.
        /// </summary>
        public void ImportComplete(XElement element)
        {
            if (!this.CurrentCarrierOverrideNull.HasValue)
            {
                this.CurrentCarrierOverride = 1;
            }

            if (this.DefaultClaimingProviderUid == Guid.Empty)
            {
                this.DefaultClaimingProviderUid = this.DefaultRenderingProviderUid;
            }
        }

        /// <summary>
        /// Handles no related objects, so relatedEO is always null and the result false.
        /// </summary>
        public bool ImportRelatedObject(string propName, IEntityMap emap, string propValue, out IEntityObject relatedEO)
        {
            relatedEO = null;
            return false;
        }
        #endregion
    }
}
