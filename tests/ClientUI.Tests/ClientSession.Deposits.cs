using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The deposits' part of the session: an open batch, a patient who pays his own account with a superbill charged
    // to it, a responsible party payment as payment entry posts it, and the batch payments window (the side
    // navigation's batchpayments command: FormSearch with ControlDepositFilter and its ViewDepositFilter grid).
    internal partial class ClientSession
    {
        public Guid SeedBatch(ObjectContext ctx, string name)
        {
            return ARBatch.CreateBatch(ctx, name, false, NeoDate.Today, null, Guid.Empty).ARBatchUid;
        }

        /// <summary>The patient's main account, whose responsible party is the patient; answers the responsible party.</summary>
        public Guid SeedSelfPay(ObjectContext ctx, Guid patientUid)
        {
            AccountResponsibleParty party = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
            party.PersonUid = patientUid;
            Account account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
            account.PersonUid = patientUid;
            account.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
            account.IsMain = true;
            return party.AccountResponsiblePartyUid;
        }

        /// <summary>A superbill of the patient's account with one procedure charged in the batch, the patient liable.</summary>
        public Superbill SeedSuperbill(ObjectContext ctx, Guid patientUid, Guid batchUid, decimal charge)
        {
            Superbill sb = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
            sb.AccountUid = new AccountFactory(ctx).FindFirst("PersonUid = {0}", patientUid).AccountUid;
            sb.PatientUid = patientUid;
            sb.ARBatchUid = batchUid;
            sb.ServiceDateStart = sb.ServiceDateEnd = DateTime.Today.AddDays(-7);
            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Preliminary;
            new SuperbillAggregateFactory(ctx).CreateObject(sb.SuperbillUid).CurrentLiabilityOwner = 0;
            ListProcedure code = new ListProcedureFactory(ctx).CreateObject(Guid.NewGuid());
            code.Code = "99213";
            code.ShortDescription = code.LongDescription = "Office visit";
            SuperbillProcedure procedure = new SuperbillProcedureFactory(ctx).CreateObject(Guid.NewGuid());
            procedure.SuperbillUid = sb.SuperbillUid;
            procedure.ARBatchUid = batchUid;
            procedure.ManuallySetFeeAllowed = true;
            procedure.ProcedureUid = code.ProcedureUid;
            procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = sb.ServiceDateStart;
            procedure.TotalCharge = charge;
            return sb;
        }

        public Guid SeedPaymentType(ObjectContext ctx, string name)
        {
            ListPaymentType type = new ListPaymentTypeFactory(ctx).CreateObject(Guid.NewGuid());
            type.Name = name;
            return type.PaymentTypeUid;
        }

        /// <summary>A responsible party payment posted as payment entry posts it.</summary>
        public Guid SeedDeposit(ObjectContext ctx, Guid batchUid, Guid responsiblePartyUid, Guid paymentTypeUid, string reference, decimal amount)
        {
            Deposit deposit = new DepositFactory(ctx).CreateObject();
            deposit.ARBatchUid = batchUid;
            deposit.ResponsiblePartyUid = responsiblePartyUid;
            deposit.PaymentTypeUid = paymentTypeUid;
            deposit.ReferenceNumber = reference;
            deposit.DepositDate = NeoDate.Today;
            deposit.Amount = amount;
            AR_Ledger.SyncPayment(deposit);
            return deposit.DepositUid;
        }

        /// <summary>
        /// The side navigation's batchpayments command for the batch; answers the window and its grid once the grid
        /// lists the batch's deposits.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> OpenBatchPayments(Guid batchUid)
        {
            OpenWindow("batchpayments", new JObject { ["ARBatchUid"] = batchUid });
            FormSearch payments = WaitForForm<FormSearch>(f => f.Text == "Batch Payments");
            PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)payments.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                payments.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
            WaitFor(() => (bool)payments.Invoke(new Func<bool>(() => grid.RowCount > 0)));
            return Tuple.Create(payments, grid);
        }
    }
}
