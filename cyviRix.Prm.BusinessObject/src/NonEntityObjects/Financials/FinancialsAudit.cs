/*
 * Audits accounts-receivable records by writing findings into a tree of WorkflowLog entries and
 * tagging each broken rule as a failure. The entry points for a deposit, payer credit, superbill
 * or superbill procedure each open a child log and audit every distinct ledger reached through
 * their ledger details. Each then runs its own checks, such as comparing payer-credit
 * distributions with the payment entry, or the procedure's total charge with its charge entry.
 * Each ledger audit checks detail count, zero balance and multiple voids, and each detail runs a
 * fixed set of attribute rules. The recurse flag allows one extra hop: void partners and the
 * records linked from each detail are audited with recurse false, which ends the walk there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    /// <summary>
    /// Holds no fields; each audit works only from its arguments and the records reached through
    /// them.
    /// </summary>
    public class FinancialsAudit
    {
        /// <summary>
        /// Opens a child log titled with the deposit's reference number and logs its identifiers.
        /// It audits each distinct ledger on the deposit's ledger details, then checks every payer
        /// credit tied to those ledgers.
        /// </summary>
        internal void AuditDeposit(Deposit deposit,
            Framework.Reporting.WorkflowLog workflowLog,
            bool recurse = false)
        {
            // Every audit step creates its own child log under the caller's log, so nested audits
            // show up as branches of one tree.
            var log = Framework.Reporting.WorkflowLog.Create(string.Format("Audit Deposit ({0})", deposit.ReferenceNumber), workflowLog);
            log.Add(string.Format("DepositUid: {0}", deposit.DepositUid));
            log.Add(string.Format("Reference Number: {0}", deposit.ReferenceNumber));
            auditLedgerDetailRelation(deposit.AR_LedgerDetailDeposit, log, recurse);
            auditPayerCreditsOnDeposit(deposit, log);
        }

        /// <summary>
        /// Logs the payer credit's identifiers and audits its deposit in full. It then audits the
        /// ledgers on the payer credit's own ledger details, and finally compares its active
        /// distributions with its payment entry.
        /// </summary>
        internal void AuditPayerCredit(AR_PayerCredit payerCredit,
            Framework.Reporting.WorkflowLog workflowLog,
            bool recurse = false)
        {
            var log = Framework.Reporting.WorkflowLog.Create(string.Format("Audit Payer Credit ({0})", payerCredit.Note), workflowLog);
            log.Add(string.Format("PayerCreditUid: {0}", payerCredit.PayerCreditUid));
            log.Add(string.Format("Note: {0}", payerCredit.Note));
            // The deposit audit is nested under this payer credit's log and receives the same
            // recurse flag.
            AuditDeposit(payerCredit.Deposit, log, recurse);
            auditLedgerDetailRelation(payerCredit.AR_LedgerDetailPayerCredit, log, recurse);
            auditPayerCredit(payerCredit, log);
        }

        /// <summary>
        /// Collects the distinct ledgers behind a relation's details, so a ledger referenced by
        /// several details is audited only once. They are audited newest first by CreatedDateTime,
        /// and an empty relation audits nothing.
        /// </summary>
        private void auditLedgerDetailRelation(AR_LedgerDetailRelation ledgerDetailRelation,
            Framework.Reporting.WorkflowLog workflowLog, bool recurse = false)
        {
            IEntityObjectList<AR_Ledger> ledgers = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetailRelation)
            {
                // Contains is checked before Add to keep the list free of duplicates; two details
                // of one ledger yield one entry.
                if (!ledgers.Contains(ledgerDetail.Ledger))
                {
                    ledgers.Add(ledgerDetail.Ledger);
                }
            }
            ledgers.Sort(AR_Ledger.Columns.CreatedDateTime, SortDirection.Descending);
            foreach (AR_Ledger ledger in ledgers)
            {
                auditLedger(ledger, workflowLog, recurse);
            }
        }

        /// <summary>
        /// Gathers the payer credits attached to the ledgers of the deposit's ledger details and
        /// audits each of them.
        /// </summary>
        private void auditPayerCreditsOnDeposit(Deposit deposit, Framework.Reporting.WorkflowLog workflowLog)
        {
            var log = Framework.Reporting.WorkflowLog.Create(string.Format(
                "Audit Payer Credits on Deposit: {0}/{1}", deposit.ReferenceNumber, deposit.DepositUid), workflowLog);
            auditPayerCreditsOnLedgerDetailRelation(deposit.AR_LedgerDetailDeposit, workflowLog);
        }

        /// <summary>
        /// Starts the same payer-credit sweep as the deposit case, beginning from the superbill
        /// procedure's ledger details.
        /// </summary>
        private void auditPayerCreditsOnSuperbillProcedure(SuperbillProcedure superbillProcedure,
            Framework.Reporting.WorkflowLog workflowLog)
        {
            var procedureCode = superbillProcedure.ProcedureUid != Guid.Empty ? string.Format("", superbillProcedure.Procedure.Code) : "{NA}";
            var log = Framework.Reporting.WorkflowLog.Create(string.Format(
                "Audit Payer Credits on Superbill Procedure: {0}/{1}", procedureCode, superbillProcedure.SuperbillProcedureUid), workflowLog);
            auditPayerCreditsOnLedgerDetailRelation(superbillProcedure.AR_LedgerDetailSuperbillProcedure, workflowLog);
        }

        /// <summary>
        /// Looks at both the Debit and the Credit side of each detail's ledger and keeps every
        /// payer credit whose uid is not Guid.Empty. Keying by that uid means a payer credit
        /// reached from several ledgers is audited once.
        /// </summary>
        private void auditPayerCreditsOnLedgerDetailRelation(AR_LedgerDetailRelation ledgerDetailRelation,
            Framework.Reporting.WorkflowLog workflowLog)
        {
            var payerCredits = new Dictionary<Guid, AR_PayerCredit>();
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetailRelation)
            {
                // Example: a ledger whose debit and credit both point to payer credit P adds P
                // once, because the second check finds the key already present.
                if ((ledgerDetail.Ledger.Debit.PayerCreditUid != Guid.Empty)
                    && !payerCredits.ContainsKey(ledgerDetail.Ledger.Debit.PayerCreditUid))
                {
                    payerCredits.Add(ledgerDetail.Ledger.Debit.PayerCreditUid, ledgerDetail.Ledger.Debit.PayerCredit);
                }
                if ((ledgerDetail.Ledger.Credit.PayerCreditUid != Guid.Empty)
                    && !payerCredits.ContainsKey(ledgerDetail.Ledger.Credit.PayerCreditUid))
                {
                    payerCredits.Add(ledgerDetail.Ledger.Credit.PayerCreditUid, ledgerDetail.Ledger.Credit.PayerCredit);
                }
            }
            // The count is written to the caller's log, not a child log, and is written even when
            // it is zero.
            workflowLog.Add(string.Format("Found {0} Payer Credits", payerCredits.Count));
            foreach (AR_PayerCredit payerCredit in payerCredits.Values)
            {
                auditPayerCredit(payerCredit, workflowLog);
            }
        }

        /// <summary>
        /// Checks that each active distribution of a payer credit carries the same financial
        /// center, service site, claiming provider and rendering provider as the payer credit's
        /// active payment entry.
        /// </summary>
        private void auditPayerCredit(AR_PayerCredit payerCredit,
            Framework.Reporting.WorkflowLog workflowLog)
        {
            var log = Framework.Reporting.WorkflowLog.Create(
                string.Format("Audit Payer Credit: {0}/{1}",
                payerCredit.Note,
                payerCredit.PayerCreditUid),
                workflowLog);

            //  Retrieve a payer credit detail entry that has not been reversed;
            //  its financial ids are used for the comparisons below
            AR_LedgerDetail paymentDetail = null;
            // Credit-side entries (IsCredit = 1) serve as payment entries; sorting newest first
            // makes the loop pick the most recent one whose ledger has no reversal partner.
            var paymentEntries =
                payerCredit.AR_LedgerDetailPayerCredit.Find(AR_LedgerDetail.Columns.IsCredit + "={0}", 1);
            paymentEntries.Sort(AR_LedgerDetail.Columns.CreatedDateTime, SortDirection.Descending);
            foreach (AR_LedgerDetail payerCreditDetail in paymentEntries)
            {
                if (payerCreditDetail.Ledger.ReversalPartner is null)
                {
                    paymentDetail = payerCreditDetail;
                    break;
                }
            }

            // Without an unreversed payment entry there is nothing to compare against, so a
            // failure is recorded and the distributions are never examined.
            if (paymentDetail is null)
            {
                log.Add("No Original Payer Credit Detail Found", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                return;
            }

            // Debit-side entries (IsCredit = 0) are treated as this payer credit's distributions,
            // also newest first.
            var distributionEntries =
                payerCredit.AR_LedgerDetailPayerCredit.Find(AR_LedgerDetail.Columns.IsCredit + "={0}", 0);
            distributionEntries.Sort(AR_LedgerDetail.Columns.CreatedDateTime, SortDirection.Descending);

            //  Use all distribution entries that are still active (not reversed)
            var activeDistributions = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
            foreach (AR_LedgerDetail distribution in distributionEntries)
            {
                // Distributions whose ledger has a reversal partner are left out of the
                // comparison.
                if (distribution.Ledger.ReversalPartner is null)
                {
                    activeDistributions.Add(distribution);
                }
            }

            log.Add(string.Format("Found {0} Distributions", activeDistributions.Count));
            // The four attributes are checked independently, so one distribution can add up to
            // four failure lines; each message shows the payment value first and the distribution
            // value second.
            foreach (AR_LedgerDetail distribution in activeDistributions)
            {
                if (distribution.FinancialCenterUid != paymentDetail.FinancialCenterUid)
                {
                    log.Add(string.Format(
                        "Financial Center Mismatch {0} On Distribution {1}",
                        paymentDetail.FinancialCenterUid, distribution.FinancialCenterUid),
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }

                if (distribution.ServiceSiteUid != paymentDetail.ServiceSiteUid)
                {
                    log.Add(string.Format(
                        "Service Site Mismatch {0} On Distribution {1}",
                        paymentDetail.ServiceSiteUid, distribution.ServiceSiteUid),
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                if (distribution.ClaimingProviderUid != paymentDetail.ClaimingProviderUid)
                {
                    log.Add(string.Format(
                        "Claiming Provider Mismatch {0} On Distribution {1}",
                        paymentDetail.ClaimingProviderUid, distribution.ClaimingProviderUid),
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                if (distribution.RenderingProviderUid != paymentDetail.RenderingProviderUid)
                {
                    log.Add(string.Format(
                        "Rendering Provider Mismatch {0} On Distribution {1}",
                        paymentDetail.RenderingProviderUid, distribution.RenderingProviderUid),
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
            }
        }
        /// <summary>
        /// Audits every procedure on a superbill in ascending DisplayOrder, each under this
        /// superbill's log and with the same recurse flag.
        /// </summary>
        internal void AuditSuperbill(Superbill superbill, Framework.Reporting.WorkflowLog workflowLog,
            bool recurse = false)
        {
            var sb = superbill;

            var log = Framework.Reporting.WorkflowLog.Create(string.Format("Audit Superbill ({0})",
                superbill.ExternalID), workflowLog);
            log.Add(string.Format("SuperbillUid: {0}", sb.SuperbillUid));
            log.Add(string.Format("ExternalId: {0}", sb.ExternalID));
            var procs = sb.SuperbillProcedureSuperbill.GetSortedList(SuperbillProcedure.Columns.DisplayOrder, SortDirection.Ascending);
            foreach (SuperbillProcedure proc in procs)
            {
                AuditSuperbillProcedure(proc, log, recurse);
            }
        }

        /// <summary>
        /// Logs the procedure, with its code shown as &lt;NA&gt; when no ProcedureUid is set, and
        /// audits the distinct ledgers of its ledger details. It then runs the matched-attribute
        /// check, the charge-amount check and the payer-credit sweep, all under one child log.
        /// </summary>
        internal void AuditSuperbillProcedure(SuperbillProcedure superbillProcedure,
            Framework.Reporting.WorkflowLog workflowLog, bool recurse = false)
        {
            var sp = superbillProcedure;

            string procCode = superbillProcedure.ProcedureUid != Guid.Empty ?
                superbillProcedure.Procedure.Code : "<NA>";
            var log = Framework.Reporting.WorkflowLog.Create(string.Format("Audit Superbill Procedure ({0})",
                procCode), workflowLog);
            log.Add(string.Format("SuperbillProcedureUid: {0}", sp.SuperbillProcedureUid));
            // The Procedure line is written only when a real code was read; the <NA> placeholder
            // appears only in the log title.
            if (procCode != "<NA>")
            {
                log.Add(string.Format("Procedure: {0}", procCode));
            }
            auditLedgerDetailRelation(sp.AR_LedgerDetailSuperbillProcedure, log, recurse);
            validateLedgerSuperbillProcedureForMinmatchedAttributes(superbillProcedure, log);
            auditSuperbillProcedureMatchLedgerCharge(superbillProcedure, log);
            auditPayerCreditsOnSuperbillProcedure(superbillProcedure, log);
        }

        /// <summary>
        /// Compares the superbill procedure's TotalCharge with the amount of its current charge
        /// entry and logs a matched, mismatched, missing or voided-only result.
        /// </summary>
        private void auditSuperbillProcedureMatchLedgerCharge(SuperbillProcedure superbillProcedure,
            Framework.Reporting.WorkflowLog workflowLog)
        {
            var log = Framework.Reporting.WorkflowLog.Create(
                "Audit Superbill Procedure Match Ledger Charge",
                workflowLog);

            // A procedure with no TotalCharge is compared as 0, so a 150.00 charge against an
            // empty TotalCharge is reported as a mismatch.
            var sbProcTotalCharge = superbillProcedure.TotalChargeNull.HasValue ? superbillProcedure.TotalCharge : 0;

            // Selects the debit-side (IsCredit false) details for this procedure whose ledger is a
            // Charge entry, querying through a new factory on the procedure's context.
            var ledgerDetails =
                new AR_LedgerDetailFactory(superbillProcedure.Context).Find(
                AR_LedgerDetail.Columns.SuperbillProcedureUid + "={0} AND " +
                AR_LedgerDetail.Columns.Ledger + "." + AR_Ledger.Columns.EntryType + " = {1} AND " +
                AR_LedgerDetail.Columns.IsCredit + "={2}",
                superbillProcedure.SuperbillProcedureUid,
                AR_LedgerBase.EntryTypes.Charge, false);
            // Rows are sorted oldest first and the loop never breaks, so the last unreversed
            // charge, which is the newest one, is the one kept.
            ledgerDetails.SortByCreatedDate(SortDirection.Ascending);

            AR_LedgerDetail chargeDetail = null;
            foreach (AR_LedgerDetail cd in ledgerDetails)
            {
                if (cd.Ledger.ReversalPartner is null)
                {
                    chargeDetail = cd;
                }
            }

            // Codes fall back to (NA) when the superbill or procedure uid is empty, so the
            // messages never navigate an empty relation.
            string sbCode = superbillProcedure.SuperbillUid != Guid.Empty ?
                superbillProcedure.Superbill.ExternalID : "(NA)";
            string procCode = superbillProcedure.ProcedureUid != Guid.Empty ?
                superbillProcedure.Procedure.Code : "(NA)";

            // Having no charge rows at all is a failure; rows that exist but are all reversed are
            // only noted, with no failure tag.
            if (chargeDetail is null) 
            {
                if (ledgerDetails.Count == 0)
                {
                    log.Add(string.Format(
                        "No charge found for Superbill Procedure: {0}/{1}",
                        sbCode, procCode), Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                else
                {
                    log.Add(string.Format(
                        "Only voided charges found for Superbill Procedure: {0}/{1}",
                        sbCode, procCode));
                }
                return;
            }

            // Amounts must be exactly equal; for example, 150.00 against 149.99 is logged as a
            // failure and ends the check.
            if(sbProcTotalCharge != chargeDetail.Amount)
            {
                log.Add(string.Format(
                    "Mismatched amount of total charge found for Superbill Procedure: {0}/{1} - {2:C}/{3:C}",
                    sbCode, procCode, sbProcTotalCharge, chargeDetail.Amount), Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                return;
            }

            log.Add(string.Format(
                "Matched amount of total charge found for Superbill Procedure: {0}/{1} - {2:C}/{3:C}",
                sbCode, procCode, sbProcTotalCharge, chargeDetail.Amount));

        }

        /// <summary>
        /// Logs a ledger's identity and first debit amount, and follows its void links when recurse
        /// is true. It checks that the ledger has at least two details whose amounts sum to zero,
        /// auditing each detail along the way.
        /// </summary>
        private void auditLedger(AR_Ledger ledger, Framework.Reporting.WorkflowLog workflowLog,
            bool recurse = false)
        {
            var led = ledger;

            var log = Framework.Reporting.WorkflowLog.Create("Audit Ledger", workflowLog);
            log.Add(string.Format("LedgerUid: {0}", led.LedgerUid));
            log.Add(string.Format("Entry Type: {0}", led.EntryType));
            log.Add(string.Format("Created: {0}", led.CreatedDateTime));
            // Only the first debit-side detail is shown; a ledger without one simply skips this
            // line.
            var debit = led.AR_LedgerDetailLedger.FindFirst(AR_LedgerDetail.Columns.IsCredit + " = {0}", false);
            if (debit != null)
            {
                log.Add(string.Format("Amount (Ledger Detail): {0}", debit.Amount));
            }

            AR_Ledger reversed = null;
            // Both the ledger that voided this one and the ledger this one voids are audited with
            // recurse false, so void links are followed just one step.
            if (led.IsVoidedDetail(out reversed) && recurse)
            {
                log.Add(string.Format("Voided By: {0}", reversed.LedgerUid));
                auditLedger(reversed, log, false);
            }
            // VoidLedgerUid names the ledger that this one voids; that ledger is loaded by uid
            // through a factory on the ledger's context.
            if ((led.VoidLedgerUid != System.Guid.Empty) && recurse)
            {
                var voider = new AR_LedgerFactory(ledger.Context).FindObject(led.VoidLedgerUid);
                log.Add(string.Format("Voiding: {0}", voider.LedgerUid));
                auditLedger(voider, log, false);
            }
            auditLedgerForVoidedVoids(ledger, log);
            // check for no detail records
            // check for ledger with only one record
            var count = led.AR_LedgerDetailLedger.Count;
            // Zero or one detail is reported as an error, and the balance check below still runs
            // in both cases, so a single nonzero detail fails it too.
            if (count == 0)
            {
                log.Add("ERROR: Ledger contains NO detail records", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
            }
            else if (count == 1)
            {
                log.Add("ERROR: Ledger contains only a single detail record", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
            }
            // Amounts are summed with their signs: 100.00 and -100.00 give 0 and pass, while
            // 100.00 and -90.00 leave 10.00 and add a failure.
            decimal ledgerBalance = 0;
            // Ordering by IsCredit ascending logs the debit details before the credit details.
            foreach (AR_LedgerDetail detail in led.AR_LedgerDetailLedger.GetSortedList(AR_LedgerDetail.Columns.IsCredit, SortDirection.Ascending))
            {
                auditLedgerDetail(detail, log, recurse);
                ledgerBalance += detail.Amount;
            }
            if (ledgerBalance != 0)
            {
                log.Add("ERROR: Ledger balance is NOT equal to zero", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
            }
        }

        /// <summary>
        /// Flags a ledger that more than one other ledger points to through VoidLedgerUid; zero or
        /// one such voiding ledger passes and logs the all-clear line.
        /// </summary>
        private void auditLedgerForVoidedVoids(AR_Ledger ledger,
            Framework.Reporting.WorkflowLog workflowLog)
        {
            bool validationError = false;

            var log = Framework.Reporting.WorkflowLog.Create("Audit Ledger For Voided Voids", workflowLog);

            // The lookup runs in a sibling context, which the using block disposes once the count
            // is known.
            using (ObjectContext oc = ledger.Context.CreateSiblingContext())
            {
                var voidingLedgers = new AR_LedgerFactory(oc).Find(
                AR_Ledger.Columns.VoidLedgerUid + " = {0}", ledger.LedgerUid);

                if (voidingLedgers != null &&
                    voidingLedgers.Count > 1)
                {
                    log.Add($"Ledger {ledger.LedgerUid} voided by more than one voiding ledger.",
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                    validationError = true;
                }
            }

            if (!validationError)
            {
                log.Add("No voiding voids found.");
            }
        }

        /// <summary>
        /// Logs each attribute of a detail, printing &lt;ND&gt; whenever the uid is empty so the
        /// related record is never loaded for it, then runs all attribute validations.
        /// </summary>
        private void auditLedgerDetail(AR_LedgerDetail ledgerDetail,
            Framework.Reporting.WorkflowLog workflowLog, bool recurse = false)
        {
            var led = ledgerDetail;

            var log = Framework.Reporting.WorkflowLog.Create("Audit Ledger Detail", workflowLog);
            log.Add(string.Format("LedgerDetailUid: {0}", led.LedgerDetailUid));
            log.Add(string.Format("IsCredit: {0}", led.IsCredit));
            log.Add(string.Format("Amount: {0}", led.Amount.ToString("c")));

            log.Add(string.Format("Liability Owner: {0}",
                led.LiabilityOwnerNull.HasValue ? led.LiabilityOwner.ToString(System.Globalization.CultureInfo.InvariantCulture) : "<ND>"));
            log.Add(string.Format("Financial Center: {0}",
                led.FinancialCenterUid != System.Guid.Empty ? led.FinancialCenter.Name : "<ND>"));
            log.Add(string.Format("Service Site: {0}",
                led.ServiceSiteUid != System.Guid.Empty ? led.ServiceSite.Name : "<ND>"));
            log.Add(string.Format("Claiming Provider: {0}",
                led.ClaimingProviderUid != System.Guid.Empty ?
                led.ClaimingProvider.Person.FullName : "<ND>"));
            log.Add(string.Format("Rendering Provider: {0}",
                led.RenderingProviderUid != System.Guid.Empty ?
                led.RenderingProvider.Person.FullName : "<ND>"));
            log.Add(string.Format("Insurance Plan: {0}",
                led.InsurancePlanUid != System.Guid.Empty ?
                led.InsurancePlan.PayerPlanName : "<ND>"));
            log.Add(string.Format("Insurance Payer: {0}",
                led.InsurancePayerUid != System.Guid.Empty ?
                led.InsurancePayer.Corporation.Name : "<ND>"));
            log.Add(string.Format("Account Responsible Party: {0}",
                led.AccountResponsiblePartyUid != System.Guid.Empty ?
                led.AccountResponsibleParty.Person.FullName : "<ND>"));
            log.Add(string.Format("Created: {0}", ledgerDetail.CreatedDateTime));
            auditLedgerDetailForAttributes(led, log);

            // With recurse true, the deposit, payer credit and superbill procedure linked to this
            // detail are each fully audited beneath it. Each is audited with recurse false so it
            // does not chase its own links in turn.
            if (recurse)
            {
                if (led.DepositUid != Guid.Empty)
                {
                    AuditDeposit(led.Deposit, log, false);
                }
                if (led.PayerCreditUid != Guid.Empty)
                {
                    AuditPayerCredit(led.PayerCredit, log, false);
                }
                if (led.SuperbillProcedureUid != Guid.Empty)
                {
                    AuditSuperbillProcedure(led.SuperbillProcedure, log, false);
                }
            }
        }

        /// <summary>
        /// Runs every detail rule in a fixed order against the same log; each rule only adds lines,
        /// and none of them stops the others.
        /// </summary>
        private void auditLedgerDetailForAttributes(AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            validateLedgerDetailForAttributes(ledgerDetail, workflowLog);
            validateLedgerDetailForEitherDepositOrPayerCredit(ledgerDetail, workflowLog);
            validateLedgerDetailForSuperbillUidAndLiabilityOwner(ledgerDetail, workflowLog);
            validateLedgerDetailForInsurancePayer(ledgerDetail, workflowLog);
            validateLedgerDetailForInsurancePlan(ledgerDetail, workflowLog);
            validateLedgerDetailForTransactionSuperbillMatch(ledgerDetail, workflowLog);
        }

        /// <summary>
        /// A credit-side detail on a Payment ledger must reference a deposit or a payer credit;
        /// either one alone is enough.
        /// </summary>
        private void validateLedgerDetailForEitherDepositOrPayerCredit(
            AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if ((ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Payment)
                && ledgerDetail.IsCredit
                && (ledgerDetail.DepositUid == Guid.Empty)
                && (ledgerDetail.PayerCreditUid == Guid.Empty))
            {
                workflowLog.Add("Deposit or PayerCredit not defined", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
            }
        }

        /// <summary>
        /// Requires the four financial attributes only on details tied to a payer credit or
        /// superbill procedure but not to a deposit. Deposit details and details with no link at
        /// all are exempt.
        /// </summary>
        private void validateLedgerDetailForAttributes(
            AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if (ledgerDetail.DepositUid != Guid.Empty)
            {
                return;
            }
            else if (ledgerDetail.DepositUid == Guid.Empty
                && ledgerDetail.PayerCreditUid == Guid.Empty
                && ledgerDetail.SuperbillProcedureUid == Guid.Empty)
            {
                return;
            }

            if (!ledgerDetailAttributesDefined(ledgerDetail))
            {
                workflowLog.Add("Attributes NOT defined appropriately", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
            }
        }

        /// <summary>
        /// For Charge debits, every Transfer detail, Distribution credits and Adjustment credits,
        /// both a superbill procedure and a liability owner must be set; missing either one adds a
        /// single failure.
        /// </summary>
        private void validateLedgerDetailForSuperbillUidAndLiabilityOwner(AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if ((ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && !ledgerDetail.IsCredit)
                || (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer)
                || (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution && ledgerDetail.IsCredit)
                || (ledgerDetail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Adjustment && ledgerDetail.IsCredit)
                )
            {
                if (ledgerDetail.SuperbillProcedureUid == Guid.Empty
                    || !ledgerDetail.LiabilityOwnerNull.HasValue)
                {
                    workflowLog.Add("SuperbillProcedure or Liability Owner Not Defined", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
            }
        }

        /// <summary>
        /// A detail tied to a deposit or payer credit needs an insurance payer or an account
        /// responsible party; either one alone satisfies the rule.
        /// </summary>
        private void validateLedgerDetailForInsurancePayer(AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if (ledgerDetail.DepositUid != Guid.Empty || ledgerDetail.PayerCreditUid != Guid.Empty)
            {
                if (ledgerDetail.InsurancePayerUid == Guid.Empty
                    && ledgerDetail.AccountResponsiblePartyUid == Guid.Empty)
                {
                    workflowLog.Add("Payer Not Defined", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
            }
        }

        /// <summary>
        /// On details tied to a superbill procedure, a missing liability owner is a failure. When
        /// it is set, any value above 0 also requires an insurance plan, so 0 passes without a plan
        /// and 1 does not.
        /// </summary>
        private void validateLedgerDetailForInsurancePlan(AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if (ledgerDetail.SuperbillProcedureUid != Guid.Empty)
            {
                if (!ledgerDetail.LiabilityOwnerNull.HasValue)
                {
                    workflowLog.Add("Liability Owner NOT defined", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                else 
                {
                    if (ledgerDetail.LiabilityOwner > 0 && ledgerDetail.InsurancePlanUid == Guid.Empty)
                    {
                        workflowLog.Add("Insurance Plan Not Defined", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the detail's ledger has a transaction and the detail has a superbill
        /// procedure. It logs in its own child log whether the transaction's superbill equals the
        /// procedure's superbill, tagging a failure only on a mismatch.
        /// </summary>
        private void validateLedgerDetailForTransactionSuperbillMatch(AR_LedgerDetail ledgerDetail, Framework.Reporting.WorkflowLog workflowLog)
        {
            if (ledgerDetail.Ledger.TransactionUid != Guid.Empty &&
                ledgerDetail.SuperbillProcedureUid != Guid.Empty)
            {
                var tempLog = Framework.Reporting.WorkflowLog.Create(
                    "Validate LedgerDetail For Transaction Superbill Match", workflowLog);
                var tranSuperbillUid = ledgerDetail.Ledger.Transaction.SuperbillUid;
                var sbProcSuperbillUid = ledgerDetail.SuperbillProcedure.SuperbillUid;

                if (tranSuperbillUid != sbProcSuperbillUid)
                {
                    tempLog.Add(string.Format(
                        "Transaction Superbill and Ledger Detail Superbill Do Not Match: {0}:{1}", tranSuperbillUid, sbProcSuperbillUid),
                        Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                else
                {
                    tempLog.Add(string.Format(
                        "Transaction Superbill and Ledger Detail Superbill Match: {0}:{1}", tranSuperbillUid, sbProcSuperbillUid));
                }
            }
        }

        /// <summary>
        /// True only when the financial center, service site, claiming provider and rendering
        /// provider uids are all non-empty.
        /// </summary>
        private bool ledgerDetailAttributesDefined(AR_LedgerDetail ledgerDetail)
        {
            var attributesDefined =
                       ledgerDetail.FinancialCenterUid != Guid.Empty &&
                       ledgerDetail.ServiceSiteUid != Guid.Empty &&
                       ledgerDetail.ClaimingProviderUid != Guid.Empty &&
                       ledgerDetail.RenderingProviderUid != Guid.Empty;
            return attributesDefined;
        }

        #region Validation Methods

        /// <summary>
        /// Checks the live ledgers touching a superbill procedure: at least one must be a Charge.
        /// All their details for this procedure must also share one non-empty set of financial
        /// center, service site, claiming provider and rendering provider.
        /// </summary>
        private void validateLedgerSuperbillProcedureForMinmatchedAttributes(SuperbillProcedure superbillProcedure, Framework.Reporting.WorkflowLog workflowLog)
        {
            if (superbillProcedure is null)
            {
                return;
            }

            // A sibling context is used for these lookups and disposed at the end of the using
            // block.
            using (ObjectContext oc = superbillProcedure.Context.CreateSiblingContext())
            {
                var ledgerDetails = new AR_LedgerDetailFactory(oc).Find(
                    AR_LedgerDetail.Columns.SuperbillProcedureUid + " = {0}",
                    superbillProcedure.SuperbillProcedureUid);

                // Ledgers are matched through their detail collection, so any ledger with at least
                // one detail on this procedure is included.
                var ledgers = new AR_LedgerFactory(oc).Find(
                    "AR_LedgerDetailLedger." + AR_LedgerDetail.Columns.SuperbillProcedureUid + " = {0}",
                    superbillProcedure.SuperbillProcedureUid);

                ledgers.Sort(new ledgerSortComparer());
                // A ledger counts as live when it has no VoidLedgerUid and no reversal partner;
                // Charge ledgers are then picked out of that live set.
                var ledgersNotVoided = ledgers.Find(
                    AR_Ledger.Columns.VoidLedgerUid + " = {0}  AND  " + AR_Ledger.Columns.ReversalPartner + " = {1}",
                    System.Guid.Empty, null);

                var chargeLedgersNotVoided = ledgersNotVoided.Find(
                    AR_Ledger.Columns.EntryType + " = {0}", AR_Ledger.EntryTypes.Charge);

                // Live entries without a live charge are a failure; when no ledger is live at all,
                // nothing further is checked.
                if (ledgersNotVoided.Count > 0 && chargeLedgersNotVoided.Count == 0)
                {
                    workflowLog.Add("No unvoided charge found with nonvoided other entries", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                }
                else if (ledgersNotVoided.Count > 0)
                {
                    // The slots hold the financial center, service site, claiming provider and
                    // rendering provider, in that order, taken from the first live detail.
                    Guid?[] financialCenterUid = { null, null, null, null };

                    foreach (AR_LedgerDetail ledgerDetail in ledgerDetails)
                    {
                        if (ledgerDetail.Ledger.VoidLedgerUid == Guid.Empty &&
                            ledgerDetail.Ledger.ReversalPartner is null)
                        {
                            // All four slots are filled together from non-null Guids, so this
                            // branch runs only for the first live detail, which then matches
                            // itself in the test below.
                            if (financialCenterUid[0] == null ||
                                financialCenterUid[1] == null ||
                                financialCenterUid[2] == null ||
                                financialCenterUid[3] == null)
                            {
                                financialCenterUid[0] = ledgerDetail.FinancialCenterUid;
                                financialCenterUid[1] = ledgerDetail.ServiceSiteUid;
                                financialCenterUid[2] = ledgerDetail.ClaimingProviderUid;
                                financialCenterUid[3] = ledgerDetail.RenderingProviderUid;
                            }
                            // Example: if the first live detail has center A and a later one has
                            // center B, a mismatch is logged and the method returns, skipping the
                            // missing-values test.
                            if (ledgerDetail.FinancialCenterUid != financialCenterUid[0].Value ||
                                ledgerDetail.ServiceSiteUid != financialCenterUid[1].Value ||
                                ledgerDetail.ClaimingProviderUid != financialCenterUid[2].Value ||
                                ledgerDetail.RenderingProviderUid != financialCenterUid[3].Value)
                            {
                                workflowLog.Add("Mismatched Financials In Non Voided", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                                return;
                            }
                        }
                    }

                    // A set that matched on every live detail still fails if any slot stayed null
                    // or holds Guid.Empty.
                    if (financialCenterUid[0] == null ||
                        financialCenterUid[0].Value == Guid.Empty ||
                        financialCenterUid[1] == null ||
                        financialCenterUid[1].Value == Guid.Empty ||
                        financialCenterUid[2] == null ||
                        financialCenterUid[2].Value == Guid.Empty ||
                        financialCenterUid[3] == null ||
                        financialCenterUid[3].Value == Guid.Empty)
                    {
                        workflowLog.Add("Missing Financials In Non Voided", Framework.Reporting.WorkflowLogStepTagEnum.Failure);
                    }
                }
            }
        }

        #endregion
        #region ledger sorting

        /// <summary>
        /// Orders ledgers by CreatedDateTime ascending; ledgers created at the same moment are
        /// ordered Payment, Charge, Transfer, Distribution, then any other type.
        /// </summary>
        private class ledgerSortComparer : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                AR_Ledger xLedger = (AR_Ledger)x;
                AR_Ledger yLedger = (AR_Ledger)y;

                int result = xLedger.CreatedDateTime.CompareTo(yLedger.CreatedDateTime);
                if (result != 0)
                {
                    return result;
                }

                // Example: a Charge and a Payment with equal timestamps rank 1 and 0, so the
                // Payment sorts first.
                int xVal = getOrderVal(xLedger);
                int yVal = getOrderVal(yLedger);

                return xVal.CompareTo(yVal);
            }

            private int getOrderVal(AR_Ledger ledger)
            {
                if (ledger.EntryType == AR_LedgerBase.EntryTypes.Payment)
                    return 0;
                if (ledger.EntryType == AR_LedgerBase.EntryTypes.Charge)
                    return 1;
                if (ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer)
                    return 2;
                if (ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution)
                    return 3;

                return 4;
            }
        }
        #endregion
    }
}
