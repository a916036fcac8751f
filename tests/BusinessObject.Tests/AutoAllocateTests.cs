/*
 * Builds a responsible party with its account, a superbill and its procedures in a fresh data
 * file, posts an unallocated deposit, then runs Deposit.AutoAllocate and reads the balances back.
 * Each test opens three contexts in turn on one DataFile: the first seeds the data and saves it,
 * the second checks the starting balance and allocates, and the third reloads to show the
 * allocation was stored. Reopening between steps means the asserts see saved rows, not objects
 * still held in memory. The second test adds a procedure already overpaid by an earlier
 * distribution, to show that a line holding a credit gets none of the new payment.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>
    /// A responsible party payment's auto allocation (Deposit.AutoAllocate over LoadResponsiblePartySuperbills): the
    /// money goes to what the party's superbills owe, and the superbill's balance falls by it.
    /// </summary>
    public class AutoAllocateTests
    {
        [Fact]
        public void PaymentGoesToTheOwingSuperbillAndItsBalanceFallsByIt()
        {
            using (var file = new DataFile())
            {
                // These uids are the only link carried from one context to the next; every later
                // lookup starts from them.
                Guid depositUid, partyUid;
                using (var ctx = file.Open())
                {
                    new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                    var batch = StoreTests.NewBatch(ctx, "Front desk");
                    var party = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
                    party.PersonUid = Guid.NewGuid();
                    var account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                    account.PersonUid = party.PersonUid;
                    // The account and the party share PersonUid, and the party's uid is kept for
                    // the LoadResponsiblePartySuperbills lookups in later contexts.
                    account.AccountResponsiblePartyUid = partyUid = party.AccountResponsiblePartyUid;
                    var sb = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
                    sb.AccountUid = account.AccountUid;
                    sb.PatientUid = account.PersonUid;
                    sb.ServiceDateStart = sb.ServiceDateEnd = new DateTime(2024, 3, 1);
                    sb.SuperbillStatusUid = Guid.NewGuid();
                    // The aggregate row is created with the superbill's uid; the later
                    // LoadResponsiblePartySuperbills query reads it back as
                    // AR_ViewSuperbillAggregate.
                    new SuperbillAggregateFactory(ctx).CreateObject(sb.SuperbillUid).CurrentLiabilityOwner = 0;
                    ctx.SaveChanges();
                    var procedure = new SuperbillProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                    procedure.SuperbillUid = sb.SuperbillUid;
                    procedure.SetArBatchForMigration("seed", batch);
                    procedure.ManuallySetFeeAllowed = true;
                    var code = new ListProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                    code.Code = "99213";
                    code.ShortDescription = code.LongDescription = "Office visit";
                    procedure.ProcedureUid = code.ProcedureUid;
                    procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = sb.ServiceDateStart;
                    // A charge of 100 with nothing paid is the liability balance the second
                    // context expects before allocating.
                    procedure.TotalCharge = 100m;
                    var deposit = new DepositFactory(ctx).CreateObject();
                    deposit.ARBatchUid = batch.ARBatchUid;
                    deposit.ResponsiblePartyUid = partyUid;
                    deposit.Amount = 30m;
                    deposit.DepositDate = new NeoDate(2024, 3, 4);
                    deposit.PaymentTypeUid = Guid.NewGuid();
                    // SyncPayment posts the deposit's payment entry; the deposit is not
                    // distributed here, and the last context expects none of its 30 left
                    // undistributed after auto allocation.
                    AR_Ledger.SyncPayment(deposit);
                    depositUid = deposit.DepositUid;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // Single asserts that the party has exactly one owing superbill, so the
                    // allocation has only one target.
                    var owing = ctx.FetchEntityList("LoadResponsiblePartySuperbills", "@responsiblePartyUid", partyUid).Cast<AR_ViewSuperbillAggregate>().Single();
                    Assert.Equal(100m, owing.LiabilityBalance);
                    // The call is expected to return true when it allocates; the deposit is found
                    // again in a new context, so it works from saved rows.
                    Assert.True(new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null));
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // 100 charged less the 30 allocated leaves 70, both summed over the procedures
                    // and in the party's superbill view, while the deposit keeps 0 undistributed.
                    Assert.Equal(70m, new SuperbillProcedureFactory(ctx).FindAllObjects().Cast<SuperbillProcedure>().Sum(p => p.PatientBalance));
                    Assert.Equal(70m, ctx.FetchEntityList("LoadResponsiblePartySuperbills", "@responsiblePartyUid", partyUid).Cast<AR_ViewSuperbillAggregate>().Single().LiabilityBalance);
                    Assert.Equal(0m, new DepositFactory(ctx).FindObject(depositUid).UndistributedBalance);
                }
            }
        }

        [Fact]
        public void APaymentSkipsAProcedureThePatientOverpaidAndGoesWholeToTheOwingOne()
        {
            using (var file = new DataFile())
            {
                // The two procedure uids are kept so that each line's balance can be read on its
                // own after reopening.
                Guid depositUid, partyUid, overpaidUid, owingUid;
                using (var ctx = file.Open())
                {
                    new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                    var batch = StoreTests.NewBatch(ctx, "Front desk");
                    var party = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
                    party.PersonUid = Guid.NewGuid();
                    var account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                    account.PersonUid = party.PersonUid;
                    account.AccountResponsiblePartyUid = partyUid = party.AccountResponsiblePartyUid;
                    var sb = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
                    sb.AccountUid = account.AccountUid;
                    sb.PatientUid = account.PersonUid;
                    sb.ServiceDateStart = sb.ServiceDateEnd = new DateTime(2024, 3, 1);
                    sb.SuperbillStatusUid = Guid.NewGuid();
                    new SuperbillAggregateFactory(ctx).CreateObject(sb.SuperbillUid).CurrentLiabilityOwner = 0;
                    ctx.SaveChanges();
                    var code = new ListProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                    code.Code = "99213";
                    code.ShortDescription = code.LongDescription = "Office visit";
                    SuperbillProcedure overpaid = null, owing = null;
                    foreach (var charge in new[] { 10m, 100m })
                    {
                        var procedure = new SuperbillProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                        procedure.SuperbillUid = sb.SuperbillUid;
                        // DisplayOrder puts the 10 charge first, so the test shows the overpaid
                        // line is passed over even though it comes before the owing one.
                        procedure.DisplayOrder = charge == 10m ? 1 : 2;
                        procedure.SetArBatchForMigration("seed", batch);
                        procedure.ManuallySetFeeAllowed = true;
                        procedure.ProcedureUid = code.ProcedureUid;
                        procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = sb.ServiceDateStart;
                        procedure.TotalCharge = charge;
                        // The loop keeps a reference to each procedure by its charge, for the
                        // earlier distribution and for reading the uids.
                        if (charge == 10m) overpaid = procedure; else owing = procedure;
                    }
                    overpaidUid = overpaid.SuperbillProcedureUid;
                    owingUid = owing.SuperbillProcedureUid;
                    ctx.SaveChanges();
                    // An earlier payment of 40 went whole to the 10 charge: that line holds a credit of 30.
                    var earlier = StoreTests.PostDeposit(ctx, batch, 40m);
                    // The earlier deposit's first credit detail is the money source handed to the
                    // distribution.
                    var paid = earlier.AR_LedgerDetailDeposit.Find("IsCredit = {0}", true)[0];
                    // All 40 of the earlier payment goes to the 10 charge: 10 − 40 = −30, the
                    // credit asserted after reopening.
                    AR_Ledger.SyncDistribution(overpaid, 0, paid, SystemGuid.ListCreditType_PatientPaymentType, new NeoDate(2024, 3, 2),
                        40m, AR_Transaction.Create(ctx, sb.SuperbillUid, earlier.DepositUid, null), batch);
                    var deposit = new DepositFactory(ctx).CreateObject();
                    deposit.ARBatchUid = batch.ARBatchUid;
                    deposit.ResponsiblePartyUid = partyUid;
                    deposit.Amount = 30m;
                    deposit.DepositDate = new NeoDate(2024, 3, 4);
                    deposit.PaymentTypeUid = Guid.NewGuid();
                    AR_Ledger.SyncPayment(deposit);
                    depositUid = deposit.DepositUid;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // Read before allocating, so an unchanged −30 afterwards shows the allocation
                    // left the overpaid line alone.
                    Assert.Equal(-30m, new SuperbillProcedureFactory(ctx).FindObject(overpaidUid).PatientBalance);
                    Assert.True(new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null));
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    Assert.Equal(-30m, new SuperbillProcedureFactory(ctx).FindObject(overpaidUid).PatientBalance);
                    // The whole 30 went to the 100 line: 100 − 30 = 70, with nothing used to
                    // offset the −30 credit.
                    Assert.Equal(70m, new SuperbillProcedureFactory(ctx).FindObject(owingUid).PatientBalance);
                    Assert.Equal(0m, new DepositFactory(ctx).FindObject(depositUid).UndistributedBalance);
                }
            }
        }
    }
}
