/*
 * Computes the amounts and note texts for a totals row that sums a whole transaction, and serves
 * them by column name through GetPropertyPath. Most amounts follow one path: a private Get* helper
 * fetches AR_LedgerDetail lines through AR_LedgerDetailFactory, FullLedgerListAmount sums them or
 * returns null when there are none, and the property may negate the sum so that credits show as
 * positive. Note properties read those amounts again and build a text from them. The helpers read
 * _art and transaction, which the base entry holds, and every read runs a new factory query, since
 * this class caches nothing.
 */
using System;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using log4net;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	/// <summary>
	/// Patient-side lines are selected with LiabilityOwner 0. Insurance-side lines are selected
	/// with the transaction's creditToLiability, or with any owner above 0 in PaymentAmount.
	/// </summary>
	public class TransactionSBPTotalEntry : TransactionSBPEntry
	{
		public TransactionSBPTotalEntry(AR_Transaction artValue)
			: base(artValue)
		{
		}

		/// <summary>
		/// Resolves a column name to the value for this totals row, and any name not listed falls
		/// through to the base entry. Plain note columns return null, which leaves those cells
		/// empty, while the matching MsgBox name returns the note text.
		/// </summary>
		public override object GetPropertyPath(string propName)
		{
			switch (propName)
			{
					#region Totals entry

				case "InsuranceBalanceAll":
					return this.InsuranceBalance;
				case "InsAccountPaymentAmount":
					return this.InsAccountPaymentAmount;
				case "PaymentAmount":
					return this.PaymentAmount;

				case "ContractualAdjustmentCredit":
					return this.ContractualInsuranceAdjustmentCredit;
				case "NonContractualAdjustmentCredit":
					return this.NonContractualAdjustmentCredit;

				// Both adjustment type columns return the same breakdown text instead of a type
				// uid.
				case "ContractualAdjustmentCreditTypeUid":
					return this.ExplainTotalInsAdjustment;
				case "NonContractualAdjustmentCreditTypeUid":
					return this.ExplainTotalInsAdjustment;
				case "TransferAmount":
					return this.TransferAmount;

				case "PaymentNote":
					return null;
				case "ContractualAdjustmentCreditNote":
					return null;
				case "NonContractualAdjustmentCreditNote":
					return null;
				case "TransferNote":
					return null;
				case "InsAccountNote":
					return null;

				case "PaymentNoteMsgBox":
					return this.PaymentNote;
				case "ContractualAdjustmentCreditNoteMsgBox":
					return this.ContractualAdjustmentCreditNote;
				case "NonContractualAdjustmentCreditNoteMsgBox":
					return this.NonContractualAdjustmentCreditNote;
				case "TransferNotMsgBoxe":
					return this.TransferNote;
				case "InsAccountNoteMsgBox":
					return this.InsAccountNote;

				case "PatientBalanceAll":
					return this.PatientBalance;

				case "PatientPaymentAmount":
					return this.PatientPaymentAmount;
				case "PatientTransferAmount":
					return this.PatientTransferAmount;
				case "PatientContractualAdjustmentCredit":
					return this.PatientContractualAdjustmentCredit;
				case "PatientNonContractualAdjustmentCredit":
					return this.PatientNonContractualAdjustmentCredit;
				case "AccountPaymentAmount":
					return this.AccountPaymentAmount;

				case "PatientPaymentNote":
					return null;
				case "PatientTransferNote":
					return null;
				case "PatientNonContractualAdjustmentCreditNote":
					return null;
				case "AccountNote":
					return null;

				case "PatientPaymentNoteMsgBox":
					return this.PatientPaymentNote;
				// The patient transfer note column returns TransferNote, the same text used by the
				// insurance transfer note column.
				case "PatientTransferNoteMsgBox":
					return this.TransferNote;
				case "PatientNonContractualAdjustmentCreditNoteMsgBox":
					return this.PatientNonContractualAdjustmentCreditNote;
				case "AccountNoteMsgBox":
					return this.AccountNote;
					#endregion
				case "BalanceAll":
					return this.BalanceAll;
				case "AllowedAmount":
					return this.AllowedAmount;
				case "ActualAmount":
					return this.ActualAmount;
				case "TotalCharge":
					return this.TotalCharge;
				case "TotalPayment":
					return this.TotalPayment;
				case "TotalAdjustment":
					return this.TotalAdjustment;
					
				// The procedure code column shows the fixed label Totals.
				case "Procedure.Code":
					return "Totals";
				default:
					return base.GetPropertyPath(propName);
			}
		}

		public decimal InsuranceBalance
		{
			// Reads the superbill's stored insurance balance, and gives 0 when the transaction or
			// its superbill is missing.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				Superbill sb = _art.Superbill;
				if (sb == null)
				{
					return new decimal();
				}

				return sb.InsuranceBalance;
			}
		}

		/// <summary>
		/// Show sum of the payments only for this transaction 
		/// </summary>
		public decimal? PaymentAmount
		{
			// Selects payment ledger lines of this transaction whose LiabilityOwner is above 0.
			// Each stored amount is negated, so lines of -40 and -10 give 50. The sum starts at 0,
			// so no matching lines give 0, not null.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(_art.Context);
				IEntityObjectList<AR_LedgerDetail> ldl = factory.Find("Ledger.TransactionUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner > {2}",
					new object[] { _art.TransactionUid, AR_LedgerBase.EntryTypes.Payment, 0 });
				decimal sum = new decimal();
				decimal? tSum = sum;

				foreach (AR_LedgerDetail ld in ldl)
				{
					tSum = tSum + (-ld.Amount);
				}
				return tSum;
			}
		}

		public string PaymentNote
		{
			get
			{
				// The no-payments text is used only when PaymentAmount is null. Otherwise the
				// amount is printed in the current culture's currency format.
				decimal? spa = this.PaymentAmount;
				if (!spa.HasValue)
				{
					return "There are no insurance payments for this transaction.";
				}

				return string.Format("{0:C} represents the sum of all insurance payments for this transaction.\n\n" +
					"Some insurance payments may not be visible if multiple payments exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of insurance payments.", spa ?? 0);
			}
		}

		public decimal? InsAccountPaymentAmount
		{
			// Account payment distributions for the transaction's own liability owner, summed with
			// their stored sign. The result is null when none are found.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetInsAcctDistributions();
				return this.FullLedgerListAmount(metaList);
			}
		}

		public decimal? ContractualInsuranceAdjustmentCredit
		{
			// Sums the adjustment lines owned by the transaction's liability owner whose credit
			// type is the contractual adjustment type. A null result means there are no such
			// lines.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetContractualAdjustments();
				decimal? credit = FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public decimal? TransferAmount
		{
			// Reads the same patient-owned transfer lines as PatientTransferAmount, but returns
			// their signed sum unchanged.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetPtTransfers();
				return this.FullLedgerListAmount(metaList);
			}
		}

		public decimal? NonContractualAdjustmentCredit
		{
			// Collectable adjustments for the transaction's liability owner, negated like the
			// contractual total, so a stored sum of -25 becomes 25.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetNonContractualAdjustments();
				decimal? credit = this.FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public string ExplainTotalInsAdjustment
		{
			get
			{
				decimal? contractualAdj = this.ContractualInsuranceAdjustmentCredit;
				decimal? nonContractualAdj = this.NonContractualAdjustmentCredit;

				// When both totals are missing, the text is empty. When only one is missing,
				// string.Format prints that null part as empty text.
				if ((!contractualAdj.HasValue) && (!nonContractualAdj.HasValue))
				{
					return "";
				}

				// When only one of the two values is present, the missing one counts as 0 in the
				// total. For example, 10 and null print the total as 10.
				return string.Format("{0:C} (Total Adjustment) = {1:C} (Contractual Adjustment) + {2:C} (Collectable Adjustment)",
						(contractualAdj ?? 0) + (nonContractualAdj ?? 0), contractualAdj, nonContractualAdj);
			}
		}

		public string ContractualAdjustmentCreditNote
		{
			get
			{
				// This note puts 0 in place of a missing part. Contractual 10 and no collectable
				// adjustments print 10, 0 and 10 in its three amount lines.
				decimal? contractualAdj = this.ContractualInsuranceAdjustmentCredit;
				decimal? nonContractualAdj = this.NonContractualAdjustmentCredit;

				if ((!contractualAdj.HasValue) && (!nonContractualAdj.HasValue))
				{
					return "There are no insurance adjustments for this transaction.";
				}

				return string.Format(
						"{0:C} is the sum of all insurance contractual adjustments for this transaction.\n" +
						"{1:C} is the sum of all insurance collectable adjustments for this transaction.\n" +
						"{2:C} is the sum of all insurance adjustments for this transaction.\n\n" +
						"Some insurance adjustments may not be visible if multiple adjustments exist for the same procedure.\n" +
						"Review the Procedure Level Detail for the complete list of insurance adjustments.",
					contractualAdj ?? 0, nonContractualAdj ?? 0, (contractualAdj ?? 0) + (nonContractualAdj ?? 0));
			}
		}

		public string TransferNote
		{
			get
			{
				// The no-transfers text appears only when TransferAmount is null, which happens
				// when GetPtTransfers finds no lines.
				decimal? sij = this.TransferAmount;
				if (!sij.HasValue)
				{
					return "There are no insurance/patient transfers for this transaction.";
				}

				return string.Format("{0:C} represents the sum of all insurance/patient transfers for this transaction.\n\n" +
					"Some transfers may not be visible if multiple transfers exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of transfers.", sij ?? 0);
			}
		}

		public string InsAccountNote
		{
			get
			{
				// Same pattern as the other notes, applied to the insurance account distributions.
				decimal? sii = this.InsAccountPaymentAmount;
				if (!sii.HasValue)
				{
					return "There are no insurance account payments for this transaction.";
				}

				return string.Format("{0:C} represents the sum of all insurance account payments for this transaction.\n\n" +
					"Some account payments may not be visible if multiple payments exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of insurance account payments.", sii ?? 0);
			}
		}
		/// <summary>
		/// Both insurance adjustment note columns share the combined contractual and collectable
		/// note.
		/// </summary>
		public string NonContractualAdjustmentCreditNote
		{
			get { return this.ContractualAdjustmentCreditNote; }
		}

		public decimal PatientBalance
		{
			// Reads the superbill's stored patient balance, and gives 0 when the transaction or
			// its superbill is missing.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				Superbill sb = _art.Superbill;
				if (sb == null)
				{
					return new decimal();
				}

				return sb.PatientBalance;
			}
		}

		/// <summary>
		/// Show sum of the payments only for this transaction 
		/// </summary>
		public decimal? PatientPaymentAmount
		{
			// Same query as PaymentAmount, but keeps only lines with LiabilityOwner 0. Amounts are
			// negated, and no matching lines give 0.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(_art.Context);
				IEntityObjectList<AR_LedgerDetail> ldl = factory.Find("Ledger.TransactionUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner = {2}",
					new object[] { _art.TransactionUid, AR_LedgerBase.EntryTypes.Payment, 0 });
				decimal sum = new decimal();
				decimal? tSum = sum;
				foreach (AR_LedgerDetail ld in ldl)
				{
					tSum = tSum + (-ld.Amount);
				}
				return tSum;
			}
		}

		public decimal? PatientTransferAmount
		{
			get
			{
				// Patient-owned transfer lines, negated. A stored sum of -15 returns 15, and null
				// means no transfers.
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetPtTransfers();
				decimal? credit = this.FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public decimal? PatientContractualAdjustmentCredit
		{
			// Patient-owned contractual adjustments, returned as the signed ledger sum without a
			// sign change.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetPtContractualAdjustments();
				return FullLedgerListAmount(metaList);
			}
		}

		public decimal? PatientNonContractualAdjustmentCredit
		{
			// Patient-owned collectable adjustments, negated into a positive figure. Null means
			// none.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetPtNonContractualAdjustments();
				decimal? credit = FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public decimal? AccountPaymentAmount
		{
			// Account payment distributions whose ledger has a line with LiabilityOwner 0.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetPtAcctDistributions();
				return FullLedgerListAmount(metaList);
			}
		}

		public string PatientPaymentNote
		{
			get
			{
				// Shows the no-payments text only when PatientPaymentAmount is null. Otherwise the
				// sum is printed as currency.
				decimal? sip = this.PatientPaymentAmount;
				if (!sip.HasValue)
				{
					return "There are no patient payments for this transaction.";
				}

				return string.Format("{0:C} represents the sum of all patient payments for this transaction.\n\n" +
					"Some patient payments may not be visible if multiple payments exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of patient payments.", sip ?? 0);
			}
		}

		public string PatientNonContractualAdjustmentCreditNote
		{
			get
			{
				// Built from the collectable patient adjustments only. The contractual patient sum
				// is not part of this note.
				decimal? snc = this.PatientNonContractualAdjustmentCredit;
				if (!snc.HasValue)
				{
					return "There are no patient adjustments for this transaction.";
				}

				return string.Format("{0:C} is the sum of all patient adjustments for this transaction.\n\n" +
					"Some patient adjustments may not be visible if multiple adjustments exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of insurance adjustments.", snc ?? 0);
			}
		}

		public string AccountNote
		{
			get
			{
				// Shows the no-payments text when AccountPaymentAmount is null. Otherwise the
				// patient account payment sum is printed as currency.
				decimal? sia = this.AccountPaymentAmount;
				if (!sia.HasValue)
				{
					return "There are no patient account payments for this transaction.";
				}

				return string.Format("{0:C} represents the sum of all patient account payments for this transaction.\n\n" +
					"Some account payments may not be visible if multiple payments exist for the same procedure.\n" +
					"Review the Procedure Level Detail for the complete list of patient account payments.", sia ?? 0);
			}
		}

		public decimal BalanceAll
		{
			// Reads the superbill's stored combined balance, and gives 0 when the transaction or
			// its superbill is missing.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				Superbill sb = _art.Superbill;
				if (sb == null)
				{
					return 0;
				}

				return sb.BalanceAll;
			}
		}

		public override decimal? ActualAmount
		{
			// Returns 0 when there is no transaction, when its creditToLiability is 0 or less, or
			// when it has no superbill. Otherwise it returns total charges minus contractual
			// adjustments over every superbill procedure, with missing values counted as 0. For
			// example, charges 100 and 50 with contractuals 30 and none give 150 - 30 = 120.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}
				else if (_art.creditToLiability <= 0)
				{
					return new decimal();
				}

				Superbill sbl = _art.Superbill;
				if (sbl == null)
				{
					return new decimal();
				}

				decimal totalCharge = default(decimal);
				decimal contractual = default(decimal);

				foreach (SuperbillProcedure sbp in sbl.SuperbillProcedureSuperbill.GetReadOnlyList())
				{
					totalCharge += sbp.TotalChargeNull ?? default(decimal);
					contractual += sbp.SumOfContractuals(null) ?? default(decimal);
				}

				decimal? actualAmount = totalCharge - contractual;
				return actualAmount;
			}
		}
		
		public override decimal? AllowedAmount
		{
			// Adds each procedure's allowed amount, counting a missing value as 0. It returns 0
			// without a transaction or superbill.
			get
			{
				if (_art == null)
				{
					return new decimal();
				}

				Superbill sbl = _art.Superbill;
				if (sbl == null)
				{
					return new decimal();
				}

				decimal totalAllowed = default(decimal);

				foreach (SuperbillProcedure sbp in sbl.SuperbillProcedureSuperbill.GetReadOnlyList())
				{
					totalAllowed += sbp.TotalAllowedNull ?? default(decimal);
				}
				decimal? allowedAmount = totalAllowed;
				return allowedAmount;
			}
		}

		public override decimal? TotalPayment
		{
			// Payment lines from every procedure on the superbill, negated into a positive figure.
			// Null means the query found none.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetTotalPayment();
				decimal? credit = this.FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public override decimal? TotalAdjustment
		{
			// Adjustment lines from every procedure on the superbill, negated. For example, -20
			// and -5 give 25.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetTotalAdjustment();
				decimal? credit = this.FullLedgerListAmount(metaList);
				if (!credit.HasValue)
				{
					return null;
				}

				// Create a positive number
				return -credit;
			}
		}

		public decimal? TotalCharge
		{
			// Charge lines from every procedure on the superbill, summed with their stored sign.
			// Null means none were found.
			get
			{
				IEntityObjectList<AR_LedgerDetail> metaList = this.GetTotalCharges();
				return this.FullLedgerListAmount(metaList);
			}

		}

		/// <summary>
		/// Returning null for a missing or empty list lets callers tell no lines apart from a sum
		/// of 0. Otherwise each line's Amount is added as stored, so -30 and -20 give -50, which
		/// the crediting properties then turn into 50.
		/// </summary>
		private decimal? FullLedgerListAmount(IEntityObjectList<AR_LedgerDetail> ldl)
		{
			if (ldl == null)
			{
				return null;
			}

			if (ldl.Count == 0)
			{
				return null;
			}

			decimal amount = default(decimal);
			decimal? tAmount = amount;
			foreach (AR_LedgerDetail ld in ldl)
			{
				amount = ld.Amount;
				tAmount = tAmount + amount;
			}
			return tAmount;
		}

		/// <summary>
		/// Contractual adjustments owned by the transaction's creditToLiability owner.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetContractualAdjustments()
		{
			return this.GetAdjustments(SystemGuid.TransactionType_Adjustment, transaction.creditToLiability);
		}

		private IEntityObjectList<AR_LedgerDetail> GetNonContractualAdjustments()
		{
			return this.GetAdjustments(SystemGuid.TransactionType_CollectableAdjustment, transaction.creditToLiability);
		}

		/// <summary>
		/// Returns an empty list, never null, when the transaction, its uid or its superbill is
		/// missing. Otherwise the result holds only lines whose credit type matches adjustmentType.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetAdjustments(Guid adjustmentType, int liabilityOwner)
		{
			IEntityObjectList<AR_LedgerDetail> adjList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return adjList;
			}

			if (transaction.TransactionUid == Guid.Empty)
			{
				return adjList;
			}

			Superbill sbl = transaction.Superbill;
			if (sbl == null)
			{
				return adjList;
			}

			// Selects adjustment lines for this transaction and liability owner whose ledger has
			// no void ledger uid.
			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(sbl.Context);
			adjList = factory.Find("Ledger.TransactionUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner = {2} AND Ledger.VoidLedgerUid = {3}",
				new object[] { transaction.TransactionUid, AR_LedgerBase.EntryTypes.Adjustment, liabilityOwner, Guid.Empty });

			adjList.Find("Ledger.ReversalPartner = {0}", null);
			if (adjList.Count <= 0)
			{
				return adjList;
			}

			// A line is kept only if its ledger has another line on the opposite credit side. At
			// that point the line's own IncomeAccountUid is looked up as a credit type, and the
			// line is kept when that type's TransactionTypeUid equals adjustmentType. Lines with
			// no opposite-side partner, or with no matching credit type, are dropped.
			ListCreditTypeFactory ct = new ListCreditTypeFactory(sbl.Context);
			ListCreditType credType = null;
			IEntityObjectList<AR_LedgerDetail> c_adjList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			foreach (AR_LedgerDetail ld in adjList)
			{
				IEntityObjectList<AR_LedgerDetail> batchList =
					ld.Ledger.AR_LedgerDetailLedger.GetReadOnlyList();
				foreach (AR_LedgerDetail ld2 in batchList)
				{
					if(ld.IsCredit != ld2.IsCredit)
					{
						credType = ct.FindObject(ld.IncomeAccountUid);
						if(credType != null)
						{
							if(credType.TransactionTypeUid == adjustmentType)
							{
								// A line is added at most once, even when its ledger has
								// several opposite-side partner lines.
								c_adjList.Add(ld);
							}
						}
						// Stops at the first opposite-side partner. The check reads only the outer
						// line's income account, so further partners would give the same answer.
						break;
					}
				}
			}

			return c_adjList;
		}

		/// <summary>
		/// Finds debit lines (IsCredit 0) on payment ledgers of this transaction that carry a
		/// PayerCreditUid. It then keeps only those whose ledger has a line owned by
		/// liabilityOwner. It returns an empty list when the transaction, its uid or its superbill
		/// is missing.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetAcctDistributions(int liabilityOwner)
		{
			IEntityObjectList<AR_LedgerDetail> ldl = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return ldl;
			}

			if (transaction.TransactionUid == Guid.Empty)
			{
				return ldl;
			}

			Superbill sbl = transaction.Superbill;
			if (sbl == null)
			{
				return ldl;
			}

			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(sbl.Context);
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendCondition("IsCredit", 0);
			dq.AppendCondition("Ledger.EntryType", AR_LedgerBase.EntryTypes.Payment);
			dq.AppendCondition("Ledger.TransactionUid", transaction.TransactionUid);
			dq.AppendCondition("PayerCreditUid", DynamicQualifier.ComparisonType.NotEqual, null);
			FetchSpecification fetchSpec = new FetchSpecification(factory.EntityMap, dq.Qualifer);
			ldl = factory.Find(fetchSpec);
			if (ldl.Count <= 0)
			{
				return ldl;
			}

			IEntityObjectList<AR_LedgerDetail> ldl2 = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			foreach (AR_LedgerDetail ld in ldl)
			{
				// A ledger matches if any of its lines has the requested owner, not necessarily
				// the debit line being kept.
				AR_LedgerDetail ldr = ld.Ledger.AR_LedgerDetailLedger.FindFirst(
					"LiabilityOwner = {0}", new object[] { liabilityOwner });
				if (ldr != null)
				{
					ldl2.Add(ld);
				}
			}
			return ldl2;
		}


		/// <summary>
		/// The owner passed on is the transaction's creditToLiability. With no transaction or an
		/// empty uid, an empty list is returned before reading it.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetInsAcctDistributions()
		{
			IEntityObjectList<AR_LedgerDetail> ldl = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return ldl;
			}

			if (transaction.TransactionUid == Guid.Empty)
			{
				return ldl;
			}

			return GetAcctDistributions(transaction.creditToLiability);
		}

		/// <summary>
		/// Patient-side distributions use liability owner 0.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetPtAcctDistributions()
		{
			return GetAcctDistributions(0);
		}

		/// <summary>
		/// Returns null, not an empty list, when the transaction or its uid is missing or when
		/// nothing matches. FullLedgerListAmount treats null and empty the same way. It selects
		/// transfer lines owned by LiabilityOwner 0 whose ledger has no void ledger uid.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetPtTransfers()
		{

			if (transaction == null)
			{
				return null;
			}

			if (transaction.TransactionUid == Guid.Empty)
			{
				return null;
			}

			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(transaction.Context);
			IEntityObjectList<AR_LedgerDetail> ldl = factory.Find("Ledger.TransactionUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner = {2} AND Ledger.VoidLedgerUid = {3}",
				new object[] { _art.TransactionUid, AR_LedgerBase.EntryTypes.Transfer, 0, Guid.Empty });

			ldl.Find("Ledger.ReversalPartner = {0}", null);
			if (ldl.Count <= 0)
			{
				return null;
			}

			return ldl;
		}

		/// <summary>
		/// Patient-side contractual adjustments, using liability owner 0.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetPtContractualAdjustments()
		{
			return GetAdjustments(SystemGuid.TransactionType_Adjustment, 0);
		}

		/// <summary>
		/// Patient-side collectable adjustments, using liability owner 0.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetPtNonContractualAdjustments()
		{
			return GetAdjustments(SystemGuid.TransactionType_CollectableAdjustment, 0);
		}

		/// <summary>
		/// Selects by superbill procedure instead of by transaction uid: payment entries matched
		/// against a grouped condition that holds one SuperbillProcedureUid term per procedure.
		/// Returns an empty list without a transaction, a superbill or any procedures.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetTotalPayment()
		{
			IEntityObjectList<AR_LedgerDetail> emptyList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return emptyList;
			}

			Superbill sb = transaction.Superbill;
			if (sb == null)
			{
				return emptyList;
			}

			IEntityObjectList<SuperbillProcedure> spl = sb.SuperbillProcedureSuperbill.GetReadOnlyList();
			// With no procedures the method returns early, so the query is never built with an
			// empty group.
			if (spl.Count <= 0)
			{
				return emptyList;
			}

			AR_LedgerDetailFactory ldfact = new AR_LedgerDetailFactory(sb.Context);
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendCondition("Ledger.EntryType", AR_LedgerBase.EntryTypes.Payment);
			dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
			foreach (SuperbillProcedure sbp in spl)
			{				
				dq.AppendCondition("SuperbillProcedureUid", sbp.SuperbillProcedureUid);
			}
			dq.EndGroupCondition();

			FetchSpecification fetchSpec = new FetchSpecification(ldfact.EntityMap, dq.Qualifer);
			emptyList = ldfact.Find(fetchSpec);

			return emptyList;
		}

		/// <summary>
		/// Same procedure-based selection as GetTotalPayment, for adjustment entries.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetTotalAdjustment()
		{
			IEntityObjectList<AR_LedgerDetail> emptyList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return emptyList;
			}

			Superbill sb = transaction.Superbill;
			if (sb == null)
			{
				return emptyList;
			}

			IEntityObjectList<SuperbillProcedure> spl = sb.SuperbillProcedureSuperbill.GetReadOnlyList();
			if (spl.Count <= 0)
			{
				return emptyList;
			}

			AR_LedgerDetailFactory ldfact = new AR_LedgerDetailFactory(sb.Context);
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendCondition("Ledger.EntryType", AR_LedgerBase.EntryTypes.Adjustment);
			dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
			foreach (SuperbillProcedure sbp in spl)
			{
				dq.AppendCondition("SuperbillProcedureUid", sbp.SuperbillProcedureUid);
			}
			dq.EndGroupCondition();

			FetchSpecification fetchSpec = new FetchSpecification(ldfact.EntityMap, dq.Qualifer);
			emptyList = ldfact.Find(fetchSpec);

			return emptyList;
		}
		/// <summary>
		/// Same procedure-based selection as GetTotalPayment, for charge entries.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> GetTotalCharges()
		{
			IEntityObjectList<AR_LedgerDetail> emptyList = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			if (transaction == null)
			{
				return emptyList;
			}

			Superbill sb = transaction.Superbill;
			if (sb == null)
			{
				return emptyList;
			}

			IEntityObjectList<SuperbillProcedure> spl = sb.SuperbillProcedureSuperbill.GetReadOnlyList();
			if (spl.Count <= 0)
			{
				return emptyList;
			}

			AR_LedgerDetailFactory ldfact = new AR_LedgerDetailFactory(sb.Context);
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendCondition("Ledger.EntryType", AR_LedgerBase.EntryTypes.Charge);
			dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
			foreach (SuperbillProcedure sbp in sb.SuperbillProcedureSuperbill.GetReadOnlyList())
			{
				dq.AppendCondition("SuperbillProcedureUid", sbp.SuperbillProcedureUid);
			}
			dq.EndGroupCondition();

			FetchSpecification fetchSpec = new FetchSpecification(ldfact.EntityMap, dq.Qualifer);
			emptyList = ldfact.Find(fetchSpec);

			return emptyList;
		}
	}
}
