// The database's view ViewPayerCredit, written for the data-file store (SQL Server computes the database's view): each payer credit (a payment's remainder kept for its payer) with its payment, its payer, what it credited and what is left of it, the batch of the entry that made it, the payer's balance on its charges, and its refund status (track payer credits, the payer credit editors and the refund read it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A payer credit's entries are the ledger details that name it: its amount (Receipt) is what the credit details
    /// credited, its balance what all of them leave, both positive as the screens show them. The entry that made it is
    /// its first credit detail: that detail's financial center, service site and providers are the credit's, and its
    /// entry's batch the credit's batch; the credit is void when its payment is, or that entry is reversed. The
    /// payer's liability balance is what the payer still owes of its charges (the patient's share of the charges of
    /// the accounts a responsible party pays for, the insurance share held by an insurance payer); it has active
    /// superbills while it owes some.
    /// </summary>
    public class ViewPayerCredit : StoredProcedure
    {
        public ViewPayerCredit() : base("ViewPayerCredit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPayerCredit));
            foreach (AR_PayerCredit payerCredit in new AR_PayerCreditFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["PayerCreditUid"] = payerCredit.PayerCreditUid;
                row["Note"] = (object)payerCredit.Note ?? DBNull.Value;
                List<AR_LedgerDetail> entries = new AR_LedgerDetailFactory(oc).Find("PayerCreditUid = {0}", payerCredit.PayerCreditUid).Cast<AR_LedgerDetail>().ToList();
                List<AR_LedgerDetail> credits = entries.Where(d => d.IsCredit).ToList();
                decimal receipt = -credits.Sum(d => d.Amount);
                decimal balance = -entries.Sum(d => d.Amount);
                row["Receipt"] = receipt;
                row["ReceiptBalance"] = balance;
                row["IsFullyAllocated"] = balance <= 0m;

                AR_LedgerDetail made = credits.OrderBy(d => d.Row["CreatedDateTime"] as DateTime? ?? DateTime.MaxValue).FirstOrDefault();
                AR_Ledger entry = made?.Ledger;
                if (made != null)
                {
                    row["LedgerDetailUid"] = made.LedgerDetailUid;
                    row["FinancialCenterUid"] = Value(made.FinancialCenterUid);
                    row["FinancialCenterName"] = (object)new FinancialCenterFactory(oc).FindObject(made.FinancialCenterUid)?.Name ?? DBNull.Value;
                    row["ServiceSiteUid"] = Value(made.ServiceSiteUid);
                    row["ServiceSiteName"] = (object)new ListServiceSiteFactory(oc).FindObject(made.ServiceSiteUid)?.Name ?? DBNull.Value;
                    row["RenderingProviderUid"] = Value(made.RenderingProviderUid);
                    row["ProviderFullName"] = Name(oc, made.RenderingProviderUid);
                    row["ClaimingProviderUid"] = Value(made.ClaimingProviderUid);
                    row["ClaimProviderFullName"] = Name(oc, made.ClaimingProviderUid);
                }
                ARBatch batch = entry?.ArBatch;
                row["ARBatchUid"] = batch == null ? DBNull.Value : (object)batch.ARBatchUid;
                row["ARBatchName"] = (object)batch?.Name ?? DBNull.Value;
                row["IsLocked"] = batch != null && batch.IsLocked;
                row["IsClosed"] = batch != null && batch.IsClosed;
                row["BatchState"] = batch == null ? DBNull.Value : (object)batch.ARBatchState.ToString();

                Deposit deposit = payerCredit.Deposit;
                row["Void"] = (deposit != null && deposit.Void) || (entry != null && entry.ReversalPartner != null) ? 1 : 0;
                decimal owed = 0m;
                if (deposit != null)
                {
                    row["DepositUid"] = deposit.DepositUid;
                    row["ReferenceNumber"] = (object)deposit.ReferenceNumber ?? DBNull.Value;
                    row["PaymentTypeUid"] = Value(deposit.PaymentTypeUid);
                    ListPaymentType paymentType = deposit.PaymentType;
                    row["PaymentTypeName"] = (object)paymentType?.Name ?? DBNull.Value;
                    Guid refundTypeUid = paymentType == null ? Guid.Empty : paymentType.DefaultRefundPaymentTypeUid;
                    row["DefaultRefundPaymentTypeUid"] = Value(refundTypeUid);
                    row["DefaultRefundPaymentTypeName"] = (object)new ListPaymentTypeFactory(oc).FindObject(refundTypeUid)?.Name ?? DBNull.Value;
                    AccountResponsibleParty party = deposit.ResponsibleParty;
                    if (party != null)
                    {
                        row["AccountResponsiblePartyUid"] = party.AccountResponsiblePartyUid;
                        row["ResponsiblePartyFullName"] = (object)party.Name ?? DBNull.Value;
                        owed = new AccountFactory(oc).Find("AccountResponsiblePartyUid = {0}", party.AccountResponsiblePartyUid).Cast<Account>()
                            .SelectMany(a => new SuperbillFactory(oc).Find("AccountUid = {0}", a.AccountUid).Cast<Superbill>())
                            .SelectMany(s => new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", s.SuperbillUid).Cast<SuperbillProcedure>())
                            .Where(p => !p.IsVoid).Sum(p => p.PatientBalance);
                        Appointment next = new AppointmentFactory(oc).Find("PatientUid = {0} AND StartDateTime > {1}", party.PersonUid, DateTime.Now).Cast<Appointment>()
                            .OrderBy(a => a.Row["StartDateTime"]).FirstOrDefault();
                        row["NextAppointmentStartDateTime"] = next == null ? DBNull.Value : next.Row["StartDateTime"];
                    }
                    else if (deposit.WhoPaidInsuranceCarrierUid != Guid.Empty)
                    {
                        row["InsurancePayerUid"] = deposit.WhoPaidInsuranceCarrierUid;
                        row["InsurancePayerFullName"] = deposit.WhoPaidName;
                        owed = new AR_LedgerDetailFactory(oc).Find("SuperbillProcedureUid != {0} AND InsurancePayerUid = {1}", null, deposit.WhoPaidInsuranceCarrierUid)
                            .Cast<AR_LedgerDetail>().Where(d => d.LiabilityOwner > 0).Sum(d => d.Amount);
                    }
                }
                row["AccountResponsiblePartyLiabilityBalance"] = row["AccountResponsiblePartyUid"] == DBNull.Value ? 0m : owed;
                row["InsurancePayerLiabilityBalance"] = row["InsurancePayerUid"] == DBNull.Value ? 0m : owed;
                row["HasActiveSuperbills"] = owed > 0m;

                row["PayerCreditRefundStatusUid"] = payerCredit.Row["PayerCreditRefundStatusUid"];
                row["RefundStatus"] = (object)payerCredit.PayerCreditRefundStatus?.Name ?? DBNull.Value;
                row["RefundNote"] = payerCredit.Row["RefundNote"];
                row["RefundApprovedDate"] = payerCredit.Row["RefundApprovedDate"];
                row["RefundApprovedByUid"] = payerCredit.Row["RefundApprovedByUid"];
                row["RefundApprovedByPersonName"] = payerCredit.Row["RefundApprovedByUid"] is Guid approver ? Name(oc, approver) : DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static object Name(ObjectContext oc, Guid personUid)
        {
            return (object)(personUid == Guid.Empty ? null : oc.GetObjectFromTable<Person>(personUid))?.FullName ?? DBNull.Value;
        }

        private static object Value(Guid uid)
        {
            return uid == Guid.Empty ? DBNull.Value : (object)uid;
        }
    }
}
