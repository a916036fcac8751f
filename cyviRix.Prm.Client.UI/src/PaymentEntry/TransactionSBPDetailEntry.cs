/*
 * Wraps one line of a superbill payment entry around whichever record backs it: a saved ledger
 * detail, a coordination-of-benefits line adjustment, or an unsaved temporary row built from a
 * transaction. Almost every property checks the three sources in the same order, ledger detail
 * first, then line adjustment, then temporary row, and otherwise falls back to the base class or
 * an empty value. Changing the credit type, amount or payer credit re-synchronizes ledgers through
 * AR_Ledger's Sync methods and may then promote the temporary row to the saved record that was
 * produced. Edits stamp the owning transaction's last-modified time, and IsLocked, CanDelete and
 * AllowBatchChanges decide what may be changed from the entry type and batch state.
 */
#region Using directives

using System;
using System.Windows;
using System.Windows.Forms;

using AppService.Core;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using FrameworkBO;

#endregion Using directives

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// Entry row whose values come from one of three backing records; the Init overload that was
    /// called decides which one is used, and the credit-type and amount setters can later swap a
    /// temporary row for a saved ledger detail or line adjustment.
    /// </summary>
    public class TransactionSBPDetailEntry : TransactionSBPEntry
    {
        /// <summary>
        /// Backing records, read in this order by nearly every member: ld is a saved ledger detail,
        /// la a saved line adjustment, lt an unsaved temporary row. If more than one is set, ld
        /// hides la and la hides lt, because each getter returns on the first non-null field.
        /// </summary>
        AR_LedgerDetail ld = null;
		COBLineAdjustments la = null;
		TransactionSBPTmp lt = null;

        public TransactionSBPDetailEntry(AR_Transaction artValue) : base(artValue) 
        {

        }

        /// <summary>
        /// Drops the three backing references before the base class disposes, so the entry no
        /// longer holds on to the records it wrapped.
        /// </summary>
        public override void Dispose()
        {
            ld = null;
            la = null;
            lt = null;
            base.Dispose();
        }

        /// <summary>
        /// Binds the entry to a saved ledger detail. A null detail returns false and leaves every
        /// field unchanged; the other backing fields are not cleared, but ld takes precedence over
        /// them in every getter.
        /// </summary>
        public bool Init(AR_LedgerDetail ldVal, ITransactionEditing ite)
        {
            if (ldVal == null)
            {
                return false;
            }
            ld = ldVal;
            this._iTransactionInfo = ite;
            return true;
        }

        /// <summary>
        /// Binds the entry to a saved line adjustment. A null value returns false and changes
        /// nothing; an ld bound earlier would still win in the getters.
        /// </summary>
        public bool Init(COBLineAdjustments laVal,ITransactionEditing ite)
        {
            if (laVal == null)
            {
                return false;
            }
            la = laVal;
            this._iTransactionInfo = ite;
            return true;
        }

		/// <summary>
		/// Binds the entry to a new, unsaved row: stores the transaction and builds a fresh
		/// TransactionSBPTmp from it, replacing any earlier temporary row. A null transaction
		/// returns false before anything is stored.
		/// </summary>
		public bool Init(AR_Transaction artValue, ITransactionEditing ite)
		{
            if (artValue == null)
            {
                return false;
            }
			_art = artValue;
            lt = new TransactionSBPTmp(artValue);
            this._iTransactionInfo = ite;
            return true;
		}

        /// <summary>
        /// True only for a ledger-backed entry whose income account resolves to a credit type of
        /// the carrier-transfer transaction type. An unset account (Guid.Empty) or an account that
        /// no longer resolves to a credit type both give false without an exception.
        /// </summary>
        public bool CarrierTransfer
        {
            get
            {
                if (ld == null)
                {
                    return false;
                }

                if (ld.IncomeAccountUid == Guid.Empty)
                {
                    return false;
                }

                ListCreditTypeFactory factCreditType = new ListCreditTypeFactory(ld.Context);
                ListCreditType lctCredit = factCreditType.FindObject(ld.IncomeAccountUid);
                if (lctCredit == null)
                {
                    return false;
                }

                if (lctCredit.TransactionTypeUid != SystemGuid.TransactionType_CarrierTransfer)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Direction of a carrier transfer: the debit side of the ledger is the "to" half, the
        /// credit side the "from" half. The ld dereference is reached only after CarrierTransfer
        /// has already confirmed ld is not null.
        /// </summary>
        public bool CarrierTransferTo
        {
            get
            {
                return (CarrierTransfer && (!ld.IsCredit));
            }
        }

        public bool CarrierTransferFrom
        {
            get
            {
                return (CarrierTransfer && (ld.IsCredit));
            }
        }

		/// <summary>
		/// Maps a column name to a value for display. Each backing kind answers its own set of
		/// names; names it does not list, and names with no backing record at all, yield null.
		/// Several names (CreditTypeUid, the ERA code names, DeleteTransaction) deliberately yield
		/// null here for ledger and adjustment rows.
		/// </summary>
		public override object GetPropertyPath(string propName)
		{
            // Ledger-backed rows answer most names through this class's own properties, so values
            // such as Amount already carry the sign rules applied in those getters.
            if (ld != null)
            {
                if (propName == "AR_LedgerDetailUid") return ld.LedgerDetailUid;
                // DisplayOrder is only reachable through the procedure object, so a detail with no
                // procedure attached reports null rather than throwing.
                if (propName == "ProcedureOrder")
                {
                    if (ld.SuperbillProcedure != null)
                    {
                        return ld.SuperbillProcedure.DisplayOrder;
                    }
                    return null;

                }
                if (propName == "ProcedureServiceDateStart")
                {
                    if (ld.SuperbillProcedure == null)
                    {
                        return null;
                    }
                    return ld.SuperbillProcedure.ProcedureServiceDateStart;
                }
                if (propName == "SuperbillProcedureUid")
                {
                    if (ld.SuperbillProcedure == null)
                    {
                        return null;
                    }
                    return ld.SuperbillProcedureUid;
                }
                if (propName == "ProcedureModifiers") return ProcedureModifiers;
                if (propName == "Amount") return Amount;
                if (propName == "CreditTypeUid") return null;
                if (propName == "GroupERACodeUid")
                {
                    return null;
                }
                if (propName == "ReasonERACodeUid")
                {
                    return null;
                }
                if (propName == "Quantity") return Quantity;
                if (propName == "Ledger") return Ledger;
                if (propName == "Batch") return Batch;
                if (propName == "ClosedBatch") return ClosedBatch;
                if (propName == "CompletedBatch") return CompletedBatch;
                if (propName == "Reversed") return Reversed;
                if (propName == "DeleteTransaction") return null;
                if (propName == "BatchState") return BatchState;
                if (propName == "LiabilityOwner") return LiabilityOwner;
                if (propName == "Payment") return Payment;
                if (propName == "TransactionName") return TransactionName;
                if (propName == "Payer") return Payer;
                return null;
            }
            // Adjustment-backed rows negate the stored amount inline, matching the Amount getter:
            // a stored -10 shows as 10. Batch-related names are not answered here and fall through
            // to null.
            if (la != null)
            {
                if (propName == "AR_LedgerDetailUid") return null;
                if (propName == "ProcedureOrder")
                {
                    if (la.SuperbillProcedure != null)
                    {
                        return la.SuperbillProcedure.DisplayOrder;
                    }
                    return null;

                }
                if (propName == "ProcedureServiceDateStart")
                {
                    if (la.SuperbillProcedure == null)
                    {
                        return null;
                    }
                    return la.SuperbillProcedure.ProcedureServiceDateStart;
                }
                if (propName == "SuperbillProcedureUid")
                {
                    if (la.SuperbillProcedure == null)
                    {
                        return null;
                    }
                    return la.SuperbillProcedureUid;
                }
                if (propName == "ProcedureModifiers") return ProcedureModifiers;
                if (propName == "Amount") return -la.Amount;
                if (propName == "CreditTypeUid") return null;
                if (propName == "GroupERACodeUid")
                {
                    return null;
                }
                if (propName == "ReasonERACodeUid")
                {
                    return null;
                }
                if (propName == "Quantity") return Quantity;
                if (propName == "Ledger") return Ledger;
                if (propName == "DeleteTransaction") return null;
                // For line adjustments the liability owner column shows the claim's insurance
                // order text, such as "Primary", since an adjustment has no ledger liability owner
                // of its own.
                if (propName == "LiabilityOwner") return InsuranceOrder;
                if (propName == "TransactionName") return TransactionName;
                return null;
            }
            // Temporary rows answer only procedure and amount names; every other name falls
            // through to the final null.
            if (lt != null)
            {
                if (propName == "ProcedureOrder")
                {
                    SuperbillProcedure sp = lt.superbillProcedure;
                    if (sp == null) return null;
                    return sp.DisplayOrder;
                }
                if (propName == "ProcedureServiceDateStart")
                {
                    if (lt.superbillProcedure == null)
                    {
                        return null;
                    }
                    return lt.superbillProcedure.ProcedureServiceDateStart;
                }
                if (propName == "SuperbillProcedureUid")
                {
                    if (!lt.SuperbillProcedureUid.HasValue) return null;;
                    return lt.SuperbillProcedureUid;
                }
                if (propName == "ProcedureModifiers") return ProcedureModifiers;
                if (propName == "Amount") return lt.Amount;
            }
            return null;
		}

        public override void SetPropertyPath(string propName, object value)
        {
        }

        /// <summary>
        /// Procedure attached to whichever record backs the entry, in ld, la, lt order; null when
        /// the entry is not bound to anything.
        /// </summary>
        public override SuperbillProcedure superbillProcedure
        {
            get
            {
                if (ld != null)
                {
                    return ld.SuperbillProcedure;
                }
                if (la != null)
                {
                    return la.SuperbillProcedure;
                }
                if (lt != null)
                {
                    return lt.superbillProcedure;
                }
                return null;
            }
        }

        public override Guid? SuperbillProcedureUid
        {
            get
            {
                if (ld != null)
                {
                    return ld.SuperbillProcedureUid;
                }
                if (la != null)
                {
                    return la.SuperbillProcedureUid;
                }
                if (lt != null)
                {
                    return lt.SuperbillProcedureUid;
                }
                return null;
            }
            // Writing always targets the temporary row, creating one from the stored transaction
            // if none exists yet. Passing null throws, because value.Value is read without a
            // HasValue check.
            set
            {
                if (lt == null)
                {
                    lt = new TransactionSBPTmp(_art);
                }
                lt.SuperbillProcedureUid = value.Value;
            }
        }

        /// <summary>
        /// For ledger details the credit type is looked up freshly from the income account on every
        /// read; line adjustments expose it directly. Temporary and unbound entries report null.
        /// </summary>
        public override ListCreditType creditType
        {
            get
            {
                if (ld != null)
                {
                    ListCreditTypeFactory factory = new ListCreditTypeFactory(ld.Context);
                    ListCreditType lct = factory.FindObject(ld.IncomeAccountUid);
                    return lct;
                }
                if (la != null)
                {
                    return la.CreditType;
                }
                return null;
            }
        }

        /// <summary>
        /// Ledger details read the income account through GetProperty so the raw stored value is
        /// returned as a nullable Guid; temporary and unbound entries defer to the base class.
        /// </summary>
        public override Guid? CreditTypeUid
        {
            get
            {
                if (ld != null)
                {
                    return (Guid?)ld.GetProperty("IncomeAccountUid");
                }
                if (la != null)
                {
                    return la.CreditTypeUid;
                }
                return base.CreditTypeUid;
            }
        }

        /// <summary>
        /// Same test as CarrierTransfer but against the ordinary transfer transaction type; the two
        /// cannot both be true for one credit type since each compares TransactionTypeUid with a
        /// different system id.
        /// </summary>
        public bool Transfer
        {
            get
            {
                if (ld == null)
                {
                    return false;
                }

                if (ld.IncomeAccountUid == Guid.Empty)
                {
                    return false;
                }

                ListCreditTypeFactory factCreditType = new ListCreditTypeFactory(ld.Context);
                ListCreditType lctCredit = factCreditType.FindObject(ld.IncomeAccountUid);
                if (lctCredit == null)
                {
                    return false;
                }

                if (lctCredit.TransactionTypeUid != SystemGuid.TransactionType_Transfer)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Debit-side details are the "to" half of a transfer and credit-side details the "from"
        /// half; ld is only dereferenced once Transfer has confirmed it exists.
        /// </summary>
        public bool TransferTo
        {
            get
            {
                return (Transfer && (!ld.IsCredit));
            }
        }

        public bool TransferFrom
        {
            get
            {
                return (Transfer && (ld.IsCredit));
            }
        }

        /// <summary>
        /// Display name of the credit type. For a transfer the name gains a direction and a
        /// counterparty: for example a credit type named "Transfer" on a credit-side detail with no
        /// insurance plan yields "Transfer from Responsible Party"; with a plan it becomes
        /// "Transfer to" or "from" followed by carrier corporation name, a slash and plan name.
        /// Missing accounts or credit types give an empty string.
        /// </summary>
        public override string CreditTypeName
        {
            get
            {
                if (ld != null)
                {
                    if (ld.IncomeAccountUid == Guid.Empty)
                    {
                        return "";
                    }

                    ListCreditTypeFactory factCreditType = new ListCreditTypeFactory(ld.Context);
                    ListCreditType lctCredit = factCreditType.FindObject(ld.IncomeAccountUid);
                    if (lctCredit == null)
                    {
                        return "";
                    }

                    if (lctCredit.TransactionTypeUid == SystemGuid.TransactionType_Transfer)
                    {
                        string strtransferCreditType =
                            lctCredit.Name +
                            (ld.IsCredit ? " from " : " to ") +
                            ((ld.InsurancePlan == null) ? "Responsible Party" : ld.InsurancePlan.InsuranceCarrier.Corporation.Name + "/" + ld.InsurancePlan.Name) 
                            ;
                        return strtransferCreditType;
                    }
                    return lctCredit.Name;
                }
                if (la != null)
                {
                    if (la.CreditType == null)
                    {
                        return "";
                    }
                    return la.CreditType.Name;
                }
                return "";
          }
        }

		/// <summary>
		/// Ledger details keep their ERA codes on the parent ledger, not on the detail, so the
		/// group code is read from ld.Ledger; line adjustments store it on themselves.
		/// </summary>
		public override ListERACode groupERACode
		{
			get
			{
                if (ld != null)
                {
                    return ld.Ledger.GroupERACode;
                }
                if (la != null)
                {
                    return la.GroupCodeERACode;
                }
                return null;
            }
        }
        /// <summary>
        /// Reading follows the usual ld, la, lt order; writing goes to the first backing record
        /// present and stamps the transaction's last-modified time for saved records only, since a
        /// temporary row has no transaction link to stamp.
        /// </summary>
        public override Guid? groupERACodeUid
        {
            get
            {
                if (ld != null)
                {
                    return ld.Ledger.GroupERACodeUid;
                }
                if (la != null)
                {
                    return la.GroupCodeERACodeUid;
                }
                if (lt != null)
                {
                    return lt.GroupERACodeUid;
                }
                return null;
            }
            set
            {
                if (ld != null)
                {
                    ld.Ledger.SetProperty("GroupERACodeUid", value);
                    this.SetLDLastModified(ld);
                }
                else if (la != null)
                {
                    la.SetProperty("GroupCodeERACodeUid", value);
                    this.SetCOBLastModified(la);
                }
                else if (lt != null)
                {
                    lt.GroupERACodeUid = value;
                }
            }
        }
        /// <summary>
        /// Reason code counterpart of groupERACode, again taken from the parent ledger for ledger
        /// details.
        /// </summary>
        public override ListERACode reasonERACode
        {
            get
            {
                if (ld != null)
                {
                    return ld.Ledger.ReasonERACode;
                }
                if (la != null)
                {
                    return la.ReasonCodeERACode;
                }
                return null;
            }
        }

        public override Guid? reasonERACodeUid
        {
            get
            {
                if (ld != null)
                {
                    return ld.Ledger.ReasonERACodeUid;
                }
                if (la != null)
                {
                    return la.ReasonCodeERACodeUid;
                }
                if (lt != null)
                {
                    return lt.ReasonERACodeUid;
                }
                return null;
            }
            // Setting a reason code on a line adjustment also seeds its empty Notes and
            // StatementNote from the chosen ERA code's internal and statement notes. Text already
            // present is kept, and an ERA code with empty notes leaves the fields as they were.
            set
            {
                if (ld != null)
                {
                    ld.Ledger.SetProperty("ReasonERACodeUid", value);
                    this.SetLDLastModified(ld);
                }
                else if (la != null)
                {
                    la.SetProperty("ReasonCodeERACodeUid", value);
                    if (String.IsNullOrEmpty(la.Notes))
                    {
                        ListERACodeFactory f = new ListERACodeFactory(la.Context);
                        ListERACode ec = f.FindObject(la.ReasonCodeERACodeUid);
                        if ((ec != null) && (!string.IsNullOrEmpty(ec.InternalNote)))
                        {
                            la.Notes = ec.InternalNote;
                        }
                    }
                    if (String.IsNullOrEmpty(la.StatementNote))
                    {
                        ListERACodeFactory f = new ListERACodeFactory(la.Context);
                        ListERACode ec = f.FindObject(la.ReasonCodeERACodeUid);
                        if ((ec != null) && (!string.IsNullOrEmpty(ec.StatementNote)))
                        {
                            la.StatementNote = ec.StatementNote;
                        }
                    }
                    this.SetCOBLastModified(la);
                }
                else if (lt != null)
                {
                    lt.ReasonERACodeUid = value;
                }
            }
        }

		/// <summary>
		/// A ledger detail reports its ledger's quantity only when it is linked to a ledger
		/// (LedgerUid not empty) and the stored quantity is not a database null; otherwise, and for
		/// temporary rows, the getter yields null.
		/// </summary>
		public override decimal? Quantity
		{
			get
			{
                if (ld != null)
                {
                    if ((ld.LedgerUid != Guid.Empty) && (!ld.Ledger.IsDBNullValue("Quantity")))
                    {
                        return ld.Ledger.Quantity;
                    }
                }
                if (la != null)
                {
                    if (!la.IsDBNullValue("Quantity"))
                    {
                        return la.Quantity;
                    }
                }
                return null;
			}
			// Writes go through QuantityNull so that assigning null clears the stored quantity;
			// saved records also stamp their transaction.
			set
			{
                if (ld != null)
                {
                    ld.Ledger.QuantityNull = value;
                    this.SetLDLastModified(ld);
                }
                else if (la != null)
                {
                    la.QuantityNull = value;
                    this.SetCOBLastModified(la);
                }
                else if (lt != null)
                {
                    lt.Quantity = value;
                }
			}
		}

		/// <summary>
		/// Joins the procedure's modifier codes with ", " in list order: modifiers "25" and "59"
		/// give "25, 59". An entry without a procedure, or a procedure with no modifiers, gives an
		/// empty string rather than null.
		/// </summary>
		public override string ProcedureModifiers
		{
			get
			{
                IEntityObjectList<SuperbillProcedureModifier> modList = null;
                SuperbillProcedure sp = null;
                if (ld != null)
                {
                    sp = ld.SuperbillProcedure;
                }
                else if (la != null)
                {
                    sp = la.SuperbillProcedure;
                }
                else if (lt != null)
                {
                    sp = lt.superbillProcedure;
                }
                if (sp == null) return "";
                modList = sp.SuperbillProcedureModifierSuperbillProcedure.GetReadOnlyList();
                if (modList == null)
                {
                    return "";
                }
                if (modList.Count <= 0)
                {
                    return "";
                }
                string sMod = "";
                foreach (SuperbillProcedureModifier spm in modList)
                {
                    // The first modifier is taken as is, so no leading separator is produced.
                    if (sMod.Length <= 0)
                    {
                        sMod = spm.ProcedureModifier.Modifier;
                    }
                    else
                    {
                        sMod = sMod + ", " + spm.ProcedureModifier.Modifier;
                    }
                }
                return sMod;
			}
		}

		/// <summary>
		/// Only ledger-backed entries have a ledger; adjustments and temporary rows return null.
		/// </summary>
		public override AR_Ledger Ledger
		{
            get
            {
                if (ld != null)
                {
                    return ld.Ledger;
                }
                return null;
            }
		}

		/// <summary>
		/// Returns Guid.Empty rather than null when the entry is not ledger-backed, so callers
		/// comparing with Guid.Empty see a consistent value.
		/// </summary>
		public override Guid? AR_LedgerDetailUid
		{
			get
			{
                if (ld != null)
                {
                    return ld.LedgerDetailUid;
                }
                return Guid.Empty;
			}
		}

		/// <summary>
		/// Amounts are shown with a sign chosen by the record type. A ledger detail on a Payment
		/// ledger is shown as stored; on any other entry type it is negated, so a stored 25 on a
		/// Distribution shows as -25. Line adjustments are always negated. Temporary rows are shown
		/// as stored, and unbound entries defer to the base class.
		/// </summary>
		public override decimal? Amount
		{
			get
			{
                // A detail without a ledger skips this branch because the sign rule needs the
                // ledger's entry type.
                if (ld != null && ld.Ledger != null)
                {
                    if (ld.IsDBNullValue("Amount"))
                    {
                        return null;
                    }
                    AR_Ledger.EntryTypes et = ld.Ledger.EntryType;
                    if (et == AR_Ledger.EntryTypes.Payment)
                    {
                        return ld.Amount;
                    }
                    return -ld.Amount;
                }
                // A line adjustment with a database-null amount does not return here and continues
                // to the lt and base checks.
                if (la != null)
                {
                    if (!la.IsDBNullValue("Amount"))
                    {
                        return -la.Amount;
                    }
                }
                if (lt != null)
                {
                    decimal? amount = 0.0M;
                    amount = lt.Amount;
                    return amount;
                }
                return base.Amount;
			}
		}

		public override bool IsCredit
		{
			get
			{
                if (ld != null)
                {
                    return ld.IsCredit;
                }               
                return base.IsCredit;
            }
		}
		/// <summary>
		/// Underlying persisted object for the entry: the parent ledger for ledger details, the
		/// adjustment itself for line adjustments, and null for temporary rows.
		/// </summary>
		public override Object NeoObject
		{
			get
			{
                if (ld != null)
                {
                    return ld.Ledger;
                }
                if (la != null)
                {
                    return la;
                }
				return null;
			}
		}

		/// <summary>
		/// Notes for ledger details live on the parent ledger; a detail without a ledger returns
		/// null instead of falling back to the base class.
		/// </summary>
		public override string Notes
		{
			get
			{
                if (ld != null)
                {
                    if (ld.Ledger != null)
                    {
                        return ld.Ledger.Notes;
                    }
                    return null;
                }
                if (la != null)
                {
                    return la.Notes;
                }
                return base.Notes;
			}
		}
		public override string StatementNote
		{
			get
			{
                if (ld != null)
                {
                    if (ld.Ledger != null)
                    {
                        return ld.Ledger.StatementNote;
                    }
                    return null;
                }
                if (la != null)
                {
                    return la.StatementNote;
                }
                return base.StatementNote;
            }
		}

        /// <summary>
        /// Only ledger-backed entries are restricted; adjustments and temporary rows can always be
        /// deleted. A ledger entry needs a batch argument, a parent ledger, a non-Payment entry
        /// type, membership in this transaction and an open batch; a Transfer ledger additionally
        /// needs a detail whose liability owner is 0 in that ledger.
        /// </summary>
        public override bool CanDelete(ARBatch arb)
        {
            if (ld != null)
            {
                if (arb == null)
                {
                    return false;
                }
                AR_Ledger l = ld.Ledger;
                if (l == null)
                {
                    return false;
                }
                if (l.EntryType == AR_Ledger.EntryTypes.Payment)
                {
                    return false;
                }
                if (!l.TransactionUid.Equals(transaction.TransactionUid))
                {
                    return false;
                }
                if (l.EntryType == AR_Ledger.EntryTypes.Transfer)
                {
                    AR_LedgerDetailFactory fact = new AR_LedgerDetailFactory(ld.Context);
                    AR_LedgerDetail ldOwner = fact.FindFirst("LedgerUid = {0} AND LiabilityOwner = {1}", l.LedgerUid, (int)0);
                    if (ldOwner == null)
                    {
                        return false;
                    }
                }
                if (arb.ARBatchState == ARBatchStateEnum.Closed)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Object context of the backing record, used when new related objects are created or
        /// looked up; null for an unbound entry.
        /// </summary>
        private ObjectContext context
        {
            get
            {
                if (ld != null)
                {
                    return ld.Context;
                }
                if (la != null)
                {
                    return la.Context;
                }
                if (lt != null)
                {
                    return lt.Context;
                }
                return null;
            }
        }

        /// <summary>
        /// Key of the backing saved record: the ledger detail or line adjustment id, or Guid.Empty
        /// for temporary and unbound entries.
        /// </summary>
        public Guid EntryUid
        {
            get
            {
                if (ld != null)
                {
                    return ld.LedgerDetailUid;
                }
                if (la != null)
                {
                    return la.COBLineAdjustmentsUid;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Transaction reached through the backing record; ledger details go through their ledger,
        /// and temporary rows return null.
        /// </summary>
        public AR_Transaction Transaction
        {
            get
            {
                if (ld != null)
                {
                    return ld.Ledger.Transaction;
                }
                if (la != null)
                {
                    return la.Transaction;
                }
                return null;
            }
        }

        /// <summary>
        /// Which saved record kind backs the entry; temporary rows report None just like unbound
        /// entries.
        /// </summary>
        public enum financialType { None=0 , Ledger = 1, COB = 2 };
        public financialType Type
        {
            get
            {
                if (ld != null)
                {
                    return financialType.Ledger;
                }
                if (la != null)
                {
                    return financialType.COB;
                }
                return financialType.None;
            }
        }

        /// <summary>
        /// Ledger-backed entries report their ledger's entry type as an integer. Adjustments,
        /// temporary rows and unbound entries get the fixed codes 100, 200 and 300, which sort and
        /// compare apart from the ledger values used by this code.
        /// </summary>
        public int EntryType
        {
            get
            {
                if (ld != null)
                {
                    return (int)ld.Ledger.EntryType;
                }
                if (la != null)
                {
                    return 100;
                }
                if (lt != null)
                {
                    return 200;
                }
                return 300;
            }
        }

        /// <summary>
        /// Date used for the row: the ledger's entry date, an adjustment's last-modified date, or
        /// the temporary row's date; NeoDate.Null when unbound.
        /// </summary>
        public NeoDate EntryDate
        {
            get
            {
                if (ld != null)
                {
                    return ld.Ledger.EntryDate;
                }
                if (la != null)
                {
                    return (NeoDate)la.LastModifiedDate;
                }
				if (lt != null)
				{
					return lt.prmDate;
				}
				return NeoDate.Null;
            }
        }

        /// <summary>
        /// Name of the ledger's batch, or an empty string when the entry is not ledger-backed or
        /// its ledger has no batch.
        /// </summary>
        public override string Batch
        {
            get
            {
                if (ld == null)
                {
                    return "";
                }
                if (ld.Ledger.ArBatch == null)
                {
                    return "";
                }
                return ld.Ledger.ArBatch.Name;
            }
        }

        /// <summary>
        /// Reads the batch view rather than the batch object so locking is judged from the view's
        /// IsLocked value; a missing batch or view yields false.
        /// </summary>
        public override bool CompletedBatch
        {
            get
            {
                if (ld == null)
                {
                    return false;
                }
                if (ld.Ledger.ArBatch == null)
                {
                    return false;
                }
                ViewARBatchFactory vaf = new ViewARBatchFactory(ld.Context);
                ViewARBatch vab = vaf.FindObject(ld.Ledger.ArBatch.ARBatchUid);
                if (vab == null)
                {
                    return false;
                }
                if (vab.IsLocked) return true;
                return false;
            }
        }

        /// <summary>
        /// Same lookup as CompletedBatch, reporting the view's IsClosed value instead.
        /// </summary>
        public override bool ClosedBatch
        {
            get
            {
                if (ld == null)
                {
                    return false;
                }
                if (ld.Ledger.ArBatch == null)
                {
                    return false;
                }
                ViewARBatchFactory vaf = new ViewARBatchFactory(ld.Context);
                ViewARBatch vab = vaf.FindObject(ld.Ledger.ArBatch.ARBatchUid);
                if (vab == null)
                {
                    return false;
                }
                if (vab.IsClosed) return true;
                return false;
            }
        }

        /// <summary>
        /// Text state of the ledger's batch, with Closed checked before Complete: a batch that is
        /// both closed and locked reports "Closed". An unset batch id or an unresolved batch yields
        /// an empty string.
        /// </summary>
        public override string BatchState
        {
            get
            {
                if (ld == null)
                {
                    return "";
                }
                if (ld.Ledger.ArBatchUid == Guid.Empty)
                {
                    return "";
                }
                ARBatch b = ld.Ledger.ArBatch;
                if (b == null)
                {
                    return "";
                }
                if (b.IsClosed)
                {
                    return "Closed";
                }
                if (b.IsLocked)
                {
                    return "Complete";
                }
                return "Open";
            }
        }

        /// <summary>
        /// True when the ledger has a reversal partner; ledgers without a batch report false
        /// without checking for a partner.
        /// </summary>
        public override bool Reversed
        {
            get
            {
                if (ld == null)
                {
                    return false;
                }
                if (ld.Ledger.ArBatch == null)
                {
                    return false;
                }
                AR_Ledger o = ld.Ledger.ReversalPartner;

                if (o != null)
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsDeleted
        {
            get
            {
                if (ld != null)
                {
                    return ld.IsDeleted;
                }
                if (la != null)
                {
                    return la.IsDeleted;
                }
                return false;
            }
        }

        /// <summary>
        /// Turns the detail's liability owner number into text: 0 is "Patient", 1 to 4 are
        /// "Primary" through "Quaternary", and any other value is shown as its number, so 5 becomes
        /// "5". A null owner gives an empty string.
        /// </summary>
        public override string LiabilityOwner
        {
            get
            {
                if (ld == null)
                {
                    return "";
                }
                int? liabilityOwner = ld.LiabilityOwnerNull;
                if (!liabilityOwner.HasValue)
                {
                    return "";
                }
                int i = liabilityOwner.Value;
                switch (i)
                {
                    case 0:
                        return "Patient";
                    case 1:
                        return "Primary";
                    case 2:
                        return "Secondary";
                    case 3:
                        return "Tertiary";
                    case 4:
                        return "Quaternary";
                }
                return ld.LiabilityOwner.ToString();
            }
        }

        /// <summary>
        /// Same wording as LiabilityOwner, taken from the adjustment's claim detail insurance
        /// order; entries without an adjustment or without a claim detail give an empty string.
        /// </summary>
        public override string InsuranceOrder
        {
            get
            {
                if (la == null)
                {
                    return "";
                }
                if (la.COBClaimDetail == null)
                {
                    return "";
                }
                short i = la.COBClaimDetail.InsuranceOrder;
                switch (i)
                {
                    case 0:
                        return "Patient";
                    case 1:
                        return "Primary";
                    case 2:
                        return "Secondary";
                    case 3:
                        return "Tertiary";
                    case 4:
                        return "Quaternary";
                }
                return la.COBClaimDetail.InsuranceOrder.ToString();
            }
        }

        /// <summary>
        /// Payer credit id from the first detail in the same ledger on the opposite side to this
        /// one that matches the payer-credit filter; Guid.Empty when not ledger-backed or nothing
        /// matches.
        /// </summary>
        public Guid payerCreditUid
        {
            get
            {
                if (ld == null)
                {
                    return Guid.Empty;
                }
                AR_LedgerDetail ld2 = ld.Ledger.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND PayerCreditUid != {1} AND IsCredit = {2}", null, null, !ld.IsCredit);
                if (ld2 == null)
                {
                    return Guid.Empty;
                }
                return ld2.PayerCreditUid;
            }
        }

        /// <summary>
        /// Text describing where the money came from: the first matching detail's deposit reference
        /// number when it has a deposit, otherwise its payer credit note. Deposits are checked
        /// first, so a detail carrying both shows the deposit reference.
        /// </summary>
        public override string Payment
        {
            get
            {
                if (ld == null)
                {
                    return null;
                }
                AR_LedgerDetail ld2 = ld.Ledger.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND (PayerCreditUid != {1} OR DepositUid != {2})", null, null, null);
                if (ld2 == null)
                {
                    return null;
                }
                if (ld2.DepositUid != Guid.Empty)
                {
                    Deposit d = ld2.Deposit;
                    if (d == null)
                    {
                        return null;
                    }
                    return d.ReferenceNumber;
                }
                if (ld2.PayerCreditUid != Guid.Empty)
                {
                    AR_PayerCredit pc = ld2.PayerCredit;
                    if (pc == null)
                    {
                        return null;
                    }
                    return pc.Note;
                }
                return null;
            }
        }

        /// <summary>
        /// Payer name is only produced for Distribution ledgers. It comes from the ledger's
        /// debit-side detail: an insurance payer's corporation name if set, otherwise the
        /// responsible party's person name, and otherwise the base value. Any lookup that fails
        /// along the way returns null.
        /// </summary>
        public override string Payer
        {
            get
            {
                if (ld == null)
                {
                    return null;
                }
                if (ld.Ledger.EntryType != AR_Ledger.EntryTypes.Distribution)
                {
                    return null;
                }
                AR_LedgerDetailFactory factLd = new AR_LedgerDetailFactory(ld.Context);
                AR_LedgerDetail ldRp = factLd.FindFirst("LedgerUid = {0} AND IsCredit = {1}", ld.LedgerUid, 0);
                if (ldRp == null)
                {
                    return null;
                } 
                if (ldRp.InsurancePayerUid != Guid.Empty)
                {
                    CorporationFactory factIns = new CorporationFactory(ld.Context);
                    Corporation insCo = factIns.FindObject(ldRp.InsurancePayerUid);
                    if (insCo == null)
                    {
                        return null;
                    }
                    return insCo.Name;
                }
                if (ldRp.AccountResponsiblePartyUid != Guid.Empty)
                {
                    AccountResponsiblePartyFactory factAP = new AccountResponsiblePartyFactory(ld.Context);
                    AccountResponsibleParty ap = factAP.FindObject(ldRp.AccountResponsiblePartyUid);
                    if (ap == null)
                    {
                        return null;
                    }
                    PersonFactory factPerson = new PersonFactory(ld.Context);
                    Person p = factPerson.FindObject(ap.PersonUid);
                    if (p == null)
                    {
                        return null;
                    }
                    return p.Name;
                }
                return base.Payer;
            }
        }
        /// <summary>
        /// Reference number of the owning transaction, read as a raw property value; temporary and
        /// unbound entries use the base class.
        /// </summary>
        public override string TransactionName
        {
            get
            {
                if (ld != null)
                {
                    AR_Transaction art2 = ld.Ledger.Transaction;
                    if (art2 == null)
                    {
                        return null;
                    }
                    return (string)art2.GetProperty("ReferenceNumber");
                }
                if (la != null)
                {
                    AR_Transaction art2 = la.Transaction;
                    if (art2 == null)
                    {
                        return null;
                    }
                    return (string)art2.GetProperty("ReferenceNumber");
                }
                return base.TransactionName;
            }
        }

        /// <summary>
        /// Looks a credit type up in the stored transaction's context, so the entry must have a
        /// transaction set before it is called.
        /// </summary>
        private ListCreditType GetCreditType(Guid creditTypeUid)
        {
            ListCreditTypeFactory fCreditType = new ListCreditTypeFactory(_art.Context);
            ListCreditType ltyCreditType = fCreditType.FindObject(creditTypeUid);
            return ltyCreditType;
        }

		/// <summary>
		/// Changes the entry's credit type and returns the resulting transaction type id. Choosing
		/// the current credit type is a no-op that returns its type. When the entry has no credit
		/// type yet, the new type's transaction type picks the Switch method; when it has one, the
		/// old type's transaction type picks it, so an existing adjustment is re-synced as an
		/// adjustment with the new credit type. An unrecognised old type returns null and changes
		/// nothing.
		/// </summary>
		public Guid? SetCreditType(Guid creditTypeUid, Deposit deposit, ARBatch batch, int liabilityOwner , bool allowReversal)
		{
            ListCreditType ltyOldCreditType = this.creditType;
            Guid? transactionTypeUidOld =  (ltyOldCreditType == null) ? null : (Guid?)ltyOldCreditType.TransactionTypeUid;
            if (ltyOldCreditType != null && ltyOldCreditType.CreditTypeUid == creditTypeUid)
            {
                return transactionTypeUidOld;
            }            
            ListCreditType ltyCreditType = GetCreditType(creditTypeUid);
            Guid? transactionTypeUid = (ltyCreditType == null)? null : (Guid?)ltyCreditType.TransactionTypeUid;
            if (ltyOldCreditType == null)
            {
                // With no current credit type the old id is null, so this returns early only when
                // the new credit type does not resolve either.
                if (transactionTypeUidOld == transactionTypeUid)
                {
                    return transactionTypeUidOld;
                }
                if (transactionTypeUid == SystemGuid.TransactionType_Payment)
                {
                    this.SwitchToPayment(creditTypeUid, deposit, batch, allowReversal);
                }
                else if (transactionTypeUid == SystemGuid.TransactionType_Adjustment ||
                    transactionTypeUid == SystemGuid.TransactionType_CollectableAdjustment)
                {
                    this.SwitchToAdjustment(creditTypeUid, deposit, batch, allowReversal);
                }
                else if (transactionTypeUid == SystemGuid.TransactionType_Transfer)
                {
                    this.SwitchToTransfer(creditTypeUid, deposit, batch, liabilityOwner, allowReversal);
                }
                else if (transactionTypeUid == SystemGuid.TransactionType_Remark)
                {
                    this.SwitchToRemark(creditTypeUid, deposit, liabilityOwner);
                }
                // A new transaction type outside the four handled ones falls through without any
                // change but still returns that type id.
                return transactionTypeUid;
            }
            if (transactionTypeUidOld == SystemGuid.TransactionType_Payment)
            {
                this.SwitchToPayment(creditTypeUid, deposit, batch, allowReversal);
            }
            else if (transactionTypeUidOld == SystemGuid.TransactionType_Adjustment ||
                transactionTypeUidOld == SystemGuid.TransactionType_CollectableAdjustment)
            {
                this.SwitchToAdjustment(creditTypeUid, deposit, batch, allowReversal);
            }
            else if (transactionTypeUidOld == SystemGuid.TransactionType_Transfer)
            {
                // When an existing transfer is re-synced, liability owner 0 is passed instead of
                // the caller's value, and remarks do the same.
                this.SwitchToTransfer(creditTypeUid, deposit, batch, 0, allowReversal);
            }
            else if (transactionTypeUidOld == SystemGuid.TransactionType_Remark)
            {
                this.SwitchToRemark(creditTypeUid, deposit, 0);
            }
            else
            {
                return null;
            }
            return transactionTypeUid;
	    }

        /// <summary>
        /// Transaction type of the current credit type, or null when the entry has none.
        /// </summary>
        public Guid? GetCreditType()
        {
            ListCreditType ltyOldCreditType = this.creditType;
            Guid? transactionTypeUidOld = (ltyOldCreditType != null) ? (Guid?)ltyOldCreditType.TransactionTypeUid : null;
            return transactionTypeUidOld;
        }
        /// <summary>
        /// Creates or re-syncs a distribution ledger between the procedure's charge detail and the
        /// payment detail for the deposit, then adopts the credit-side detail for this procedure
        /// from the resulting ledger. Amount must have a value, because Amount.Value is read.
        /// </summary>
        private void SwitchToPayment(Guid listCreditTypeUid, Deposit deposit, ARBatch batch , bool allowReversal)
        {
            AR_LedgerDetail ldPmt = GetPaymentDetail(deposit);
            AR_LedgerDetail ldChg = GetChargeDetail(this.superbillProcedure, this.transaction.creditToLiability);
            AR_Ledger l = null;
            if (ld == null)
            {
                l = AR_Ledger.SyncDistribution(ldChg, ldPmt, listCreditTypeUid, NeoDate.Today, this.Amount.Value, transaction, batch, allowReversal);
            }
            else
            {
                l = AR_Ledger.SyncDistribution(ld.Ledger, ldChg, ldPmt, listCreditTypeUid, NeoDate.Today, this.Amount.Value, batch, allowReversal);
            }
            // The detail adopted is the credit-side one (IsCredit = 1) for this procedure, so a
            // temporary row becomes that detail.
            AR_LedgerDetail ldPmtTemp = l.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND IsCredit = {1}", this.SuperbillProcedureUid, 1);
            MoveToLedger(ldPmtTemp);
        }

        /// <summary>
        /// Creates or re-syncs an adjustment ledger. A new adjustment uses the procedure and the
        /// stored transaction's credit-to-liability, an existing one keeps its own ledger and
        /// charge detail.
        /// </summary>
        private void SwitchToAdjustment(Guid listCreditTypeUid, Deposit deposit, ARBatch batch , bool allowReversal)
        {
            AR_LedgerDetail ldPmt = GetPaymentDetail(deposit);
            AR_LedgerDetail ldChg = GetChargeDetail(this.superbillProcedure, this.transaction.creditToLiability);
            AR_Ledger l = null;
            if (ld == null)
            {
                decimal? amount = this.Amount;
                l = AR_Ledger.SyncAdjustment(this.superbillProcedure, this._art.creditToLiability,
                     listCreditTypeUid, NeoDate.Today, amount, transaction, batch, allowReversal, false);
            }
            else
            {
                l = AR_Ledger.SyncAdjustment(ld.Ledger, ldChg, listCreditTypeUid, NeoDate.Today, this.Amount, batch, allowReversal, false);
            }
            if (l != null)
            {
                ListCreditTypeFactory fCreditType = new ListCreditTypeFactory(l.Context);
                ListCreditType ltyCreditType = fCreditType.FindObject(listCreditTypeUid);
                if (ltyCreditType != null)
                {
                    // Only the plain adjustment type receives the default group and reason ERA
                    // codes from SystemGuid; collectable adjustments keep whatever codes the
                    // ledger already had.
                    if (ltyCreditType.TransactionTypeUid == SystemGuid.TransactionType_Adjustment)
                    {
                        l.GroupERACodeUid = SystemGuid.ERA_GroupCode_CO;
                        l.ReasonERACodeUid = SystemGuid.ERA_ReasonCode_45;
                    }
                }
            }
            AR_LedgerDetail ldPmtTemp = l.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND IsCredit = {1}", this.SuperbillProcedureUid, 1);
            MoveToLedger(ldPmtTemp);
        }
     
        /// <summary>
        /// Creates or re-syncs a transfer ledger. For a new transfer with liability owner 0 or
        /// less, the procedure's current liability and insurance plan are asked for and used; a
        /// positive owner passes no plan and liability 0.
        /// </summary>
        private void SwitchToTransfer(Guid listCreditTypeUid , Deposit deposit, ARBatch batch, int liabilityOwner, bool allowReversal)
        {
            AR_LedgerDetail ldPmt = GetPaymentDetail(deposit);
            AR_LedgerDetail ldChg = GetChargeDetail(this.superbillProcedure, this.transaction.creditToLiability);
            AR_Ledger l = null;
            if (ld == null)
            {
                if (liabilityOwner > 0)
                {
                    l = AR_Ledger.SyncTransfer(ldChg, listCreditTypeUid, null, 0, NeoDate.Today, this.Amount.Value,
                        transaction, batch, allowReversal);
                }
                else
                {
                    int liability;
                    InsurancePlan ip;
                    decimal amount;
                    superbillProcedure.CurrentLiability(out liability, out amount, out ip);
                    l = AR_Ledger.SyncTransfer(ldChg, listCreditTypeUid, ip, liability, NeoDate.Today, this.Amount.Value,
                        transaction, batch, allowReversal);

                }
            }
            else
            {
                // For an existing transfer whose detail belongs to liability owner 0 the displayed
                // amount is negated before syncing, so a shown -40 is passed as 40.
                l = AR_Ledger.SyncTransfer(ld.Ledger, ldChg, listCreditTypeUid, null , 0, NeoDate.Today,
                    (ld.LiabilityOwner == 0 ? -this.Amount : 
                                             this.Amount).Value, batch, allowReversal);
            }
            AR_LedgerDetail ldPmtTemp = l.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND IsCredit = {1}", this.SuperbillProcedureUid, 1);
            MoveToLedger(ldPmtTemp);
        }

        /// <summary>
        /// Remarks are stored as line adjustments, not ledgers. Without an existing adjustment one
        /// is created, tied to the claim detail for the liability owner, and filled from this
        /// entry's procedure, transaction, deposit, negated amount, quantity and ERA codes; an
        /// existing adjustment only gets the new credit type.
        /// </summary>
        private void SwitchToRemark(Guid ListCreditTypeUid, Deposit deposit, int liabilityOwner)
        {
            if (la == null)
            {
                COBLineAdjustmentsFactory fact = new COBLineAdjustmentsFactory(this.context);
                COBLineAdjustments lb = fact.CreateObject();
                lb.COBClaimDetail = GetCOBClaimDetail(liabilityOwner);
                lb.SuperbillProcedure = this.superbillProcedure;
                lb.Transaction = transaction;
                lb.Deposit = deposit;
                // Amount is negated on the way in because the adjustment getters negate on the way
                // out; a displayed 10 is stored as -10 and shows as 10 again.
                lb.SetProperty("Amount", this.Amount == null ? null : (decimal?)(-this.Amount));
                lb.SetProperty("Quantity", this.Quantity);
                lb.SetProperty("ReasonCodeERACodeUid", this.reasonERACodeUid);
                lb.SetProperty("GroupCodeERACodeUid", this.groupERACodeUid);
                lb.CreditTypeUid = ListCreditTypeUid;
                lb.LiabilityOwner = liabilityOwner;
                MoveToCOB(lb);
                ListERACodeFactory facERC = new ListERACodeFactory(context);
                // Default notes are copied from the reason code only into fields that are still
                // empty, mirroring the reasonERACodeUid setter.
                if (this.reasonERACodeUid != Guid.Empty)
                { 
                    ListERACode erc = facERC.FindObject(reasonERACodeUid);
                    if (erc != null)
                    {
                        if (String.IsNullOrEmpty(lb.Notes) && (!string.IsNullOrEmpty(erc.InternalNote)))
                        {
                            lb.Notes = erc.InternalNote;
                        }
                        if (String.IsNullOrEmpty(lb.StatementNote) && (!string.IsNullOrEmpty(erc.StatementNote)))
                        {
                            lb.StatementNote = erc.StatementNote;
                        }
                    }
                }
            }
            else
            {
                la.CreditTypeUid = ListCreditTypeUid;
                MoveToCOB(la);
            }
        }
        
        /// <summary>
        /// Adopts a saved ledger detail only when the entry is still a temporary row; an entry
        /// already backed by a record keeps it. The parameter shadows the field, hence the explicit
        /// this.ld. The transaction is stamped in either case.
        /// </summary>
        private void MoveToLedger(AR_LedgerDetail ld)
        {
            if (lt != null)
            {
                this.ld = ld;
                this.lt = null;
            }
            SetLDLastModified(ld);
        }

        /// <summary>
        /// Adoption rule of MoveToLedger applied to line adjustments.
        /// </summary>
        private void MoveToCOB(COBLineAdjustments la)
        {
            if (lt != null)
            {
                this.la = la;
                this.lt = null;
            }
            SetCOBLastModified(la);
        }

        /// <summary>
        /// Re-syncs a distribution that is funded by a payer credit. It does nothing without a
        /// batch, without a ledger detail, without an opposite-side detail holding a payer credit,
        /// or when that credit is absent from the cached payer-credit list.
        /// </summary>
        public void SetPayerCreditAmount(decimal Amount, ARBatch batch, bool allowReversal)
        {
            if (batch == null)
            {
                return;
            }

            if (ld == null)
            {
                return;
            }

            AR_LedgerDetail pmtDetail = ld.Ledger.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND PayerCreditUid != {1} AND IsCredit = {2}", null, null, !ld.IsCredit);
            if (pmtDetail == null)
            {
                return;
            }

            ViewPayerCredit payerCredit = null;
            // Insurance-paid details are matched against the insurance payer credits, all others
            // against the responsible-party payer credits.
            if (!pmtDetail.IsDBNullValue("InsurancePayerUid"))
            {
                if (this.INSPayerCredits != null)
                {
                    foreach (ViewPayerCredit vpc in this.INSPayerCredits)
                    {
                        if (vpc.PayerCreditUid == pmtDetail.PayerCreditUid)
                        {
                            payerCredit = vpc;
                            break;
                        }
                    }
                }
            }
            else
            {
                if (this.ARPPayerCredits != null)
                {
                    foreach (ViewPayerCredit vpc in this.ARPPayerCredits)
                    {
                        if (vpc.PayerCreditUid == pmtDetail.PayerCreditUid)
                        {
                            payerCredit = vpc;
                            break;
                        }
                    }
                }
            }

            if ( payerCredit == null)
            {
                return;
            }

            // The payer credit's own ledger detail becomes the payment side of the distribution,
            // and the charge side is found for this detail's procedure and liability owner.
            AR_LedgerDetail pmtDetail2 = payerCredit.LedgerDetail;
            AR_LedgerDetail chgDetail2 = GetChargeDetail(ld.SuperbillProcedure, ld.LiabilityOwner);
            AR_Ledger l = AR_Ledger.SyncDistribution(
                ld.Ledger, chgDetail2, pmtDetail2, ld.IncomeAccountUid, NeoDate.Today, Amount, batch, allowReversal);

            if (l != null)
            {
                l.Transaction.LastModifiedDate = DateTime.Now;
                // Financial listeners are notified only when a ledger was produced.
                this.OnTransactionSBPEntryFinancials();
                this.MoveToLedger(pmtDetail);
            }
            
        }

        /// <summary>
        /// Applies an edited amount to whichever record backs the entry. Ledger-backed
        /// distributions funded by a payer credit are handed to SetPayerCreditAmount; otherwise the
        /// existing debit-side deposit, or the given deposit when none exists, funds the re-sync
        /// chosen by entry type. Adjustments store the amount negated and temporary rows store it
        /// as is.
        /// </summary>
        public void SetLedgerAmount(decimal Amount, Deposit deposit , ARBatch batch, bool allowReversal)
        {
            if (ld != null)
            {
                Deposit pmtDeposit = null;
                IEntityObjectList<AR_LedgerDetail> ldpc = ld.Ledger.AR_LedgerDetailLedger.Find("IsCredit = {0} AND ( DepositUid != {1} OR PayerCreditUid != {2})", 0, null, null);
                // Only the first matching debit-side detail is examined: if it carries a payer
                // credit the whole update goes through SetPayerCreditAmount and this method
                // returns.
                if ((ldpc != null) && (ldpc.Count > 0))
                {
                    if (!ldpc[0].IsDBNullValue("PayerCreditUid"))
                    {
                        this.SetPayerCreditAmount(Amount, batch, allowReversal);
                        return;
                    }
                    else
                    {
                        pmtDeposit = ldpc[0].Deposit;
                    }
                }
                else 
                {
                    pmtDeposit = deposit;
                }

                AR_LedgerDetail ldPmt = this.GetPaymentDetail(pmtDeposit);
                AR_LedgerDetail ldChg = this.GetChargeDetail(ld.SuperbillProcedure, _art.creditToLiability);
                AR_Ledger l = null;
                
                if (ld != null)
                {
                    switch (ld.Ledger.EntryType)
                    {
                        case AR_Ledger.EntryTypes.Adjustment:
                            l = AR_Ledger.SyncAdjustment(ld.Ledger, ldChg, ld.IncomeAccountUid, NeoDate.Today,
                                Amount, batch, allowReversal, false);
                            break;
                        // Payment ledgers are left unchanged, matching IsLocked reporting their
                        // Amount as locked.
                        case AR_Ledger.EntryTypes.Payment:
                            return;
                        case AR_Ledger.EntryTypes.Distribution:
                            l = AR_Ledger.SyncDistribution(ld.Ledger, ldChg, ldPmt, ld.IncomeAccountUid,
                                NeoDate.Today, Amount, batch, allowReversal);
                            break;
                        case AR_Ledger.EntryTypes.DepositDistribution:
                            l = AR_Ledger.SyncPayment(ld.Deposit, allowReversal , ld.Ledger.Transaction, batch);
                            break;
                        // Transfers are applied from the credit side: a debit-side detail passes
                        // the ledger's credit detail and the negated amount, so 30 entered on the
                        // debit side is applied as -30.
                        case AR_Ledger.EntryTypes.Transfer:
                            if (!ld.IsCredit)
                            {
                                this.SetInsTransfer(ld.Ledger.Credit, Amount * -1 , ld.IncomeAccountUid, batch, allowReversal);
                            }
                            else
                            {
                                this.SetInsTransfer(ld, Amount, ld.IncomeAccountUid , batch, allowReversal);
                            }
                            l = ld.Ledger;
                            break;
                    }
                }
                // Entry types without a case leave l null, so nothing is stamped or announced.
                if (l != null)
                {
                    AR_LedgerDetail ldpom = ld;
                    l.Transaction.LastModifiedDate = DateTime.Now;
                    this.OnTransactionSBPEntryFinancials();
                    this.MoveToLedger(ldpom);
                }
                return;
            }
            if (la != null)
            {
                la.Amount = -Amount;
                if (la != null)
                {
                    la.Transaction.LastModifiedDate = DateTime.Now;
                }
                return;
            }
            if (lt != null)
            {
                lt.Amount = Amount;
                return;
            }
        }

        /// <summary>
        /// Claim detail for the procedure's superbill at the given insurance order; when none
        /// exists a new one is created for that superbill. The int owner is cast to short, the type
        /// of InsuranceOrder.
        /// </summary>
        private COBClaimDetail GetCOBClaimDetail(int liabilityOwner)
        {
            COBClaimDetailFactory ccdf = new COBClaimDetailFactory(context);
            COBClaimDetail ccd = ccdf.FindFirst("SuperbillUid = {0} AND InsuranceOrder = {1}", superbillProcedure.SuperbillUid, liabilityOwner);
            if (ccd == null)
            {
                ccd = ccdf.CreateObject();
                ccd.Superbill = superbillProcedure.Superbill;
                ccd.InsuranceOrder = (short)liabilityOwner;
            }
            return ccd;
        }

        /// <summary>
        /// Stamps the owning transaction of a detail's ledger, first attaching the ledger to this
        /// entry's transaction if it has none; a null detail or missing ledger does nothing.
        /// </summary>
        private void SetLDLastModified(AR_LedgerDetail ld)
        {
            if (ld == null)
            {
                return;
            }
            AR_Ledger l = ld.Ledger;
            if (l == null)
            {
                return;
            }
            if (l.Transaction == null)
            {
                l.Transaction = this.transaction;
            }
            if (l.Transaction != null)
            {
                l.Transaction.LastModifiedDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Same stamping rule for line adjustments, which link to their transaction directly.
        /// </summary>
        private void SetCOBLastModified(COBLineAdjustments la)
        {
            if (la == null)
            {
                return;
            }
            if (la.Transaction == null)
            {
                la.Transaction = this.transaction;
            }
            if (la.Transaction != null)
            {
                la.Transaction.LastModifiedDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Decides whether the ledger's batch may be edited by the current user. Non-ledger entries
        /// and ledgers without a batch view allow it, a locked batch refuses it, and a batch owned
        /// by someone else needs the Override flag of the ARBatch security mask between owner and
        /// current user.
        /// </summary>
        public bool AllowBatchChanges()
        {
            if (ld == null)
            {
                return true;
            }
            ViewARBatchFactory vaf = new ViewARBatchFactory(ld.Context);
            ViewARBatch vab = vaf.FindObject(ld.Ledger.ArBatchUid);
            if (vab == null)
            {
                return true;
            }
            if (vab.IsLocked)
            {
                return false;
            }

            Guid gdUser = PrmApplication.RuntimeContext.CurrentUserGuid;
            if (vab.OwnerUid != gdUser)
            {
                SecurityMask sm = PrmApplication.ApplicationContext.SecurityAccessControl.GetARBatchSecurityMask(vab.OwnerUid, PrmApplication.RuntimeContext.CurrentUserGuid);
                if (sm.Override == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates line adjustments only: other entries return false with an empty warning. For
        /// adjustments the result is true even when problems are found, so callers must inspect
        /// warning. Missing group code, reason code or amount and a missing or negative insurance
        /// order each add a sentence, appended directly after any earlier one.
        /// </summary>
        public bool CheckData(out string warning)
        {
            warning = "";
            if (la == null)
            {
                return false;
            }
            if (la.IsDBNullValue("GroupCodeERACodeUid") || la.IsDBNullValue("ReasonCodeERACodeUid") || la.IsDBNullValue("Amount"))
            {
                warning = warning + 
                    String.Format("{0} for Procedure {1} is required to have a Group Code, Reason Code, and Amount.", this.CreditTypeName, this.superbillProcedure.DisplayOrder);
            }
            COBClaimDetail ccd = la.COBClaimDetail;
            if (ccd == null)
            {
                if (warning.Length > 0)
                {
                    warning = warning ?? "";
                }
                warning = warning + String.Format("{0} for Procedure {1} must be associated with a payment owner.",this.CreditTypeName, this.superbillProcedure.DisplayOrder);
            }
            else if (ccd.InsuranceOrder < 0)
            {
                if (warning.Length > 0)
                {
                    warning = warning ?? "";
                }
                warning = warning + String.Format("{0} for Procedure {1} must be associated with a payment owner.", this.CreditTypeName, this.superbillProcedure.DisplayOrder);
            }
            return true;
        }

        /// <summary>
        /// Removes the backing record. Adjustment, distribution and transfer ledgers are re-synced
        /// for deletion in the given batch and return true; payment, deposit-distribution and other
        /// ledger types are refused. A line adjustment is deleted outright and its transaction
        /// stamped, and that path returns false like the unbound case.
        /// </summary>
        public override bool Delete(ARBatch batch)
        {
            if (ld != null)
            {
                AR_Ledger.EntryTypes et = ld.Ledger.EntryType;
                if (et == AR_Ledger.EntryTypes.Adjustment)
                {
                    AR_Transaction t1 = Transaction;
                    AR_Ledger l1 = AR_Ledger.SyncAdjustmentForDelete(ld.Ledger, NeoDate.Today, transaction, batch, true, false);
                    t1.LastModifiedDate = DateTime.Now;
                    return true;
                } 
                else if (et == AR_Ledger.EntryTypes.Distribution)
                {
                    AR_Transaction t1 = Transaction;
                    AR_Ledger l1 = AR_Ledger.SyncDistributionForDelete(ld.Ledger, NeoDate.Today, transaction, batch, true);
                    t1.LastModifiedDate = DateTime.Now;
                    return true;
                }
                else if (et == AR_Ledger.EntryTypes.Transfer)
                {
                    AR_Transaction t1 = Transaction;
                    AR_Ledger l1 = AR_Ledger.SyncTransferForDelete(ld.Ledger, NeoDate.Today, transaction, batch, true);
                    t1.LastModifiedDate = DateTime.Now;
                    return true;
                }
                else if (et == AR_Ledger.EntryTypes.DepositDistribution)
                {
                    return false;
                }
                else if (et == AR_Ledger.EntryTypes.Payment)
                {
                    return false;
                }
                return false;
            }
            if (la != null)
            {
                AR_Transaction t1 = Transaction;
                la.Delete();
                t1.LastModifiedDate = DateTime.Now;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Entries compare by backing record: two entries are equal when they wrap the same ledger
        /// detail, or, when neither wraps one, the same line adjustment. An entry can also be
        /// compared directly with a ledger detail or line adjustment. Entries backed only by
        /// temporary rows, or by nothing, equal only themselves.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj is TransactionSBPDetailEntry)
            {
                TransactionSBPDetailEntry e2 = (TransactionSBPDetailEntry)obj;
                if (ld != null || e2.ld != null)
                {
                    return ld != null && ld.Equals(e2.ld);
                }
                if (la != null || e2.la != null)
                {
                    return la != null && la.Equals(e2.la);
                }
                return false;
            }
            if (obj is AR_LedgerDetail)
            {
                AR_LedgerDetail ld2 = obj as AR_LedgerDetail;
                if (ld == null)
                {
                    return false;
                }
                return ld.Equals(ld2);
            }
            else if (obj is COBLineAdjustments)
            {
                COBLineAdjustments la2 = obj as COBLineAdjustments;
                if (la == null)
                {
                    return false;
                }
                return la.Equals(la2);
            }
            return false;
        }

        /// <summary>
        /// Hashes the same backing record that Equals compares, so equal entries produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            if (ld != null)
            {
                return ld.GetHashCode();
            }
            if (la != null)
            {
                return la.GetHashCode();
            }
            return base.GetHashCode();
        }

        /// <summary>
        /// Reports whether a column is read-only for this entry. Saved entries lock their
        /// procedure; Amount is locked for payments, for distributions whose funding is missing or
        /// sits in a closed deposit batch, for transfers where neither side belongs to liability
        /// owner 0, and for any locked batch. Charge and carrier-transfer credit types cannot
        /// change, and deletion is locked only by a locked, not closed, batch.
        /// </summary>
        public override bool IsLocked(string propName)
        {
            switch (propName)
            {
                case "SuperbillProcedureUid":
                    if (ld != null || la != null)
                    {
                        return true;
                    }
                    break;
                case "AR_LedgerDetailUid":
                    {
                        return false;
                    }
                case "Amount":
                    if (ld != null)
                    {
                        if (ld.Ledger.EntryType == AR_Ledger.EntryTypes.Payment)
                        {
                            return true;
                        }
                        if (ld.Ledger.EntryType == AR_Ledger.EntryTypes.Distribution)
                        {
                            // A distribution with no funding detail, or with a deposit whose batch
                            // is missing or closed, cannot be re-synced, so its amount is locked.
                            AR_LedgerDetail ldFind = ld.Ledger.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid = {0} AND (PayerCreditUid != {1} OR DepositUid != {2})", null, null, null);
                            if (ldFind == null)
                            {
                                return true;
                            }
                            if (ldFind.DepositUid != Guid.Empty)
                            {
                                Deposit d = ldFind.Deposit;
                                if (d == null)
                                {
                                    return true;
                                }
                                ARBatch b = d.ARBatch;
                                if ((b == null) || (b.IsClosed))
                                {
                                    return true;
                                }
                            }
                        }
                        if (ld.Ledger.EntryType == AR_Ledger.EntryTypes.Transfer)
                        {
                            // Transfers that do not involve liability owner 0 on either side are
                            // locked; this detail's owner is checked first and then the
                            // opposite-side detail in the same ledger.
                            if (ld.LiabilityOwner != 0)
                            {
                                AR_LedgerDetail ldFind = ld.Ledger.AR_LedgerDetailLedger.FindFirst("LedgerUid = {0} AND IsCredit = {1}",
                                                                                                    ld.LedgerUid, (!ld.IsCredit) ? 1 : 0);
                                if (ldFind == null)
                                {
                                    return true;
                                }
                                if (ldFind.LiabilityOwner != 0)
                                {
                                    return true;
                                }
                            }
                        }
                        ViewARBatchFactory vaf = new ViewARBatchFactory(ld.Context);
                        ViewARBatch vab = vaf.FindObject(ld.Ledger.ArBatchUid);
                        // A ledger whose batch view cannot be found is treated as editable.
                        if (vab == null)
                        {
                            return false;
                        }
                        if (vab.IsLocked)
                        {
                            return true;
                        }
                    }
                    break;
                case "CreditTypeUid":
                    if (ld != null)
                    {
                        ListCreditTypeFactory fCreditType = new ListCreditTypeFactory(ld.Context);
                        ListCreditType ltyCreditType = fCreditType.FindObject(ld.IncomeAccountUid);
                        if (ltyCreditType != null)
                        {
                            if (ltyCreditType.TransactionTypeUid == SystemGuid.TransactionType_Charge)
                            {
                                return true;
                            }
                            if (ltyCreditType.TransactionTypeUid == SystemGuid.TransactionType_CarrierTransfer)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                case "DeleteTransaction":
                    if (ld != null)
                    {
                        ARBatchFactory factBatch = new ARBatchFactory(ld.Context);
                        ARBatch b = factBatch.FindObject(ld.Ledger.ArBatchUid);
                        if (b == null)
                        {
                            return false;
                        }
                        // A closed batch is reported as not locked for DeleteTransaction; only a
                        // batch that is locked without being closed blocks it.
                        if (b.IsClosed)
                        {
                            return false;
                        }
                        if (b.IsLocked)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return false;
        }
	}
}
