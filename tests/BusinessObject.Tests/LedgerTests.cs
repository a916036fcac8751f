/*
 * Exercises financial rules, each test on its own DataFile: re-syncing a deposit's payment entry,
 * closing the books by date, creating AR batches against that close, the switch for the charge
 * processor add-in, and estimating a procedure marked do-not-claim. Most tests save in one
 * ObjectContext and open another to read what was stored. The close tests depend on order: the
 * financial center's closed-through date is saved before the practice settings close at or before
 * it.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>Rules the posting jobs rest on: payment entries and their reversal, closing periods, the charge processor add-in switch.</summary>
    public class LedgerTests
    {
        [Fact]
        public void ChangedDepositAmountReversesThePaymentAndPostsItAgain()
        {
            using (var file = new DataFile())
            {
                Guid depositUid, firstUid;
                using (var ctx = file.Open())
                {
                    var deposit = StoreTests.PostDeposit(ctx, StoreTests.NewBatch(ctx, "Batch"), 120m);
                    // The deposit's payment entry is found by EntryType and carries the amount
                    // twice: debit 120 and credit −120.
                    var first = new AR_LedgerFactory(ctx).FindFirst("EntryType = {0}", AR_LedgerBase.EntryTypes.Payment);
                    Assert.Equal(120m, first.Debit.Amount);
                    Assert.Equal(-120m, first.Credit.Amount);
                    ctx.SaveChanges();
                    depositUid = deposit.DepositUid;
                    firstUid = first.LedgerUid;
                }
                using (var ctx = file.Open())
                {
                    var deposit = new DepositFactory(ctx).FindObject(depositUid);
                    // With the amount unchanged, SyncPayment returns the existing ledger row
                    // instead of posting a new one.
                    Assert.Equal(firstUid, AR_Ledger.SyncPayment(deposit).LedgerUid);
                    deposit.Amount = 80m;
                    // After the amount changes, SyncPayment is expected to post a new row with
                    // another uid rather than edit the first.
                    var second = AR_Ledger.SyncPayment(deposit);
                    ctx.SaveChanges();
                    Assert.NotEqual(firstUid, second.LedgerUid);
                }
                using (var ctx = file.Open())
                {
                    var reversal = new AR_LedgerFactory(ctx).FindFirst("VoidLedgerUid = {0}", firstUid);
                    // The reversal points at the first entry through VoidLedgerUid and negates its
                    // debit: 120 becomes −120.
                    Assert.Equal(-120m, reversal.Debit.Amount);
                    var details = new AR_LedgerDetailFactory(ctx).Find("DepositUid = {0}", depositUid);
                    // Three detail rows summing to −80: the reversed 120 nets out and only the new
                    // 80 remains, which matches the stored deposit amount.
                    Assert.Equal(3, details.Count);
                    Assert.Equal(-80m, details.Sum(d => d.Amount));
                    Assert.Equal(80m, new DepositFactory(ctx).FindObject(depositUid).Amount);
                }
            }
        }

        [Fact]
        public void PracticeClosesOnlyWhatItsCentersClosedAndBatchesMustFollowTheClose()
        {
            using (var file = new DataFile())
            {
                using (var ctx = file.Open())
                {
                    var center = new FinancialCenterFactory(ctx).CreateObject();
                    center.Name = "Main";
                    // The only center is closed through March 31, which limits how far the
                    // practice may close.
                    center.ARClosedThroughDate = new NeoDate(2024, 3, 31);
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    var settings = new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                    // Closing the practice through April 30, past the center's close, throws;
                    // closing through March 31 equals it and is accepted.
                    Assert.Throws<ApplicationException>(() => settings.SystemFinancialsCloseThruDate = new NeoDate(2024, 4, 30));
                    settings.SystemFinancialsCloseThruDate = new NeoDate(2024, 3, 31);
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // A batch dated March 15 falls in the closed period; the exception gives April
                    // 1, the day after the close, as the earliest valid posting date.
                    var e = Assert.Throws<ARBatchCreationException>(() => ARBatch.CreateBatch(ctx, "March", false, new NeoDate(2024, 3, 15), null, Guid.Empty));
                    Assert.Equal(new NeoDate(2024, 4, 1), e.EarliestValidPostingDate);
                    // A batch dated exactly on the first open day is accepted and keeps that day
                    // as its GLDate.
                    Assert.Equal(new NeoDate(2024, 4, 1), ARBatch.CreateBatch(ctx, "April", false, new NeoDate(2024, 4, 1), null, Guid.Empty).GLDate);
                }
            }
        }

        [Fact]
        public void BatchCanBeCreatedForTheFirstOpenDayWhileTodayIsStillClosed()
        {
            using (var file = new DataFile())
            {
                // Closing ten days ahead of today puts today inside the closed period; the first
                // open day is today plus 11.
                var closedThrough = new NeoDate(DateTime.Today.AddDays(10));
                using (var ctx = file.Open())
                {
                    var center = new FinancialCenterFactory(ctx).CreateObject();
                    center.Name = "Main";
                    center.ARClosedThroughDate = closedThrough;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid()).SystemFinancialsCloseThruDate = closedThrough;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    var firstOpenDay = new NeoDate(DateTime.Today.AddDays(11));
                    // CreateBatch is expected to accept that future first open day even though
                    // today is closed.
                    Assert.Equal(firstOpenDay, ARBatch.CreateBatch(ctx, "Ahead", false, firstOpenDay, null, Guid.Empty).GLDate);
                }
            }
        }

        [Fact]
        public void ChargeProcessorRunsOnlyWhenItsAddInRowIsActive()
        {
            using (var file = new DataFile())
            {
                using (var ctx = file.Open())
                    Assert.False(GarvivexHelper.IsSuperbillChargeProcessorAddInEnabled(ctx));

                using (var ctx = file.Open())
                {
                    var addIn = new ListAddInFactory(ctx).CreateObject(SystemGuid.AddIn_GarvivexSuperbillChargeProcessor);
                    addIn.Name = "Superbill charge processor";
                    addIn.Inactive = true;
                    ctx.SaveChanges();
                    // An inactive row also reads as disabled, and the out uid is Guid.Empty, not
                    // the row's uid.
                    Assert.False(GarvivexHelper.IsSuperbillChargeProcessorAddInEnabled(ctx, out var none));
                    Assert.Equal(Guid.Empty, none);
                }
                using (var ctx = file.Open())
                {
                    new ListAddInFactory(ctx).FindObject(SystemGuid.AddIn_GarvivexSuperbillChargeProcessor).Inactive = false;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // Once the row is active, the check is true and hands back the add-in's own
                    // uid.
                    Assert.True(GarvivexHelper.IsSuperbillChargeProcessorAddInEnabled(ctx, out var addInUid));
                    Assert.Equal(SystemGuid.AddIn_GarvivexSuperbillChargeProcessor, addInUid);
                }
            }
        }

        [Fact]
        public void DoNotClaimProcedureOnAnInsuredSuperbillIsEstimatedAsDoNotClaim()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                // Sets up the smallest insured case: an account period from January 1 with one
                // insurance at display order 1, and a superbill dated March 1 inside that period.
                var provider = new ProviderFactory(ctx).CreateObject(Guid.NewGuid());
                new PersonFactory(ctx).CreateObject(provider.PersonUid).LastName = "Reyes";
                var plan = new InsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                plan.Name = "Acme PPO";
                plan.UseCarrierNoNetwork = false;
                var personPlan = new PersonInsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                personPlan.InsurancePlanUid = plan.InsurancePlanUid;
                var account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                var period = new AccountPeriodFactory(ctx).CreateObject(Guid.NewGuid());
                period.AccountUid = account.AccountUid;
                period.EffectiveDate = new NeoDate(2024, 1, 1);
                var insurance = new AccountInsuranceFactory(ctx).CreateObject(Guid.NewGuid());
                insurance.AccountPeriodUid = period.AccountPeriodUid;
                insurance.PersonInsurancePlanUid = personPlan.PersonInsurancePlanUid;
                insurance.DisplayOrder = 1;
                var sb = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
                sb.AccountUid = account.AccountUid;
                sb.ExternalID = "1001";
                sb.ServiceDateStart = new DateTime(2024, 3, 1);
                sb.ClaimingProviderUid = provider.PersonUid;
                var code = new ListProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                code.Code = "99213";
                var procedure = new SuperbillProcedureFactory(ctx).CreateObject(Guid.NewGuid());
                procedure.SuperbillUid = sb.SuperbillUid;
                procedure.ProcedureUid = code.ProcedureUid;
                // DontClaim on the only procedure is expected to make the estimate XML name
                // TotalChargeDoNotClaim as the copay and coinsurance source, even though insurance
                // is present.
                procedure.DontClaim = true;
                Assert.Contains($"copayAndCoinsuranceSource=\"{CopayAndCoinsuranceSource.TotalChargeDoNotClaim}\"", SuperbillChargeEstimate.GenerateSuperbillChargeEstimate(sb).GetXml());
            }
        }
    }
}
