/*
 * Deposits and batches are saved to a temporary data file and then read back in a new context. The
 * rows then have to come from the file, not from objects still held in memory. NewBatch and
 * PostDeposit build the records the payment tests share. The tests check finding ledger details
 * through relation paths and like/in filters, suffixing duplicate batch names, refusing a save as
 * a whole, and blocking deletes. They also check that deleting a visit's or a message's one-to-one
 * part leaves its owner in place.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>Batches, deposits and their ledger entries saved to the data file and read back, as payment entry does it.</summary>
    public class StoreTests
    {
        internal static ARBatch NewBatch(ObjectContext ctx, string name)
        {
            // Every batch gets the same fixed date, so results never depend on the day the tests
            // run.
            return ARBatch.CreateBatch(ctx, name, false, new NeoDate(2024, 3, 1), null, Guid.Empty);
        }

        internal static Deposit PostDeposit(ObjectContext ctx, ARBatch batch, decimal amount)
        {
            var deposit = new DepositFactory(ctx).CreateObject();
            deposit.ARBatchUid = batch.ARBatchUid;
            deposit.Amount = amount;
            deposit.DepositDate = new NeoDate(2024, 3, 4);
            // A fresh non-empty PaymentTypeUid is needed, because the test at 245 shows that a
            // deposit without one makes SaveChanges throw.
            deposit.PaymentTypeUid = Guid.NewGuid();
            // The ledger is synced last, after the batch, amount and date are set, so the entries
            // it creates are the ones the detail lookups at 168–173 find.
            AR_Ledger.SyncPayment(deposit);
            return deposit;
        }

        [Fact]
        public void PostedDepositsAreFoundAfterReloadByRelationPathLikeAndIn()
        {
            using (var file = new DataFile())
            {
                // Only the Uid is kept across contexts, so the deposit at 176 has to be reloaded
                // from the file.
                Guid first;
                using (var ctx = file.Open())
                {
                    var march = NewBatch(ctx, "March lockbox");
                    var april = NewBatch(ctx, "April lockbox");
                    // The "Refunds" batch has no deposits and does not match "%lockbox", so the
                    // filters at 172 and 174 must leave it out.
                    NewBatch(ctx, "Refunds");
                    first = PostDeposit(ctx, march, 100m).DepositUid;
                    PostDeposit(ctx, march, 25.50m);
                    PostDeposit(ctx, april, 40m);
                    ctx.SaveChanges();
                }

                using (var ctx = file.Open())
                {
                    var details = new AR_LedgerDetailFactory(ctx);
                    // The filter walks from a detail through its ledger to the batch name. It
                    // expects the two non-credit details of the March deposits, 25.50 and 100, in
                    // that order once sorted.
                    var march = details.Find("Ledger.ArBatch.Name = {0} AND IsCredit = {1}", "March lockbox", false);
                    Assert.Equal(new[] { 25.50m, 100m }, march.Select(d => d.Amount).OrderBy(a => a));
                    Assert.All(march, d => Assert.Equal(AR_LedgerBase.EntryTypes.Payment, d.Ledger.EntryType));

                    // The three credit details are the 100, 25.50 and 40 deposits, all of them in
                    // a "lockbox" batch.
                    Assert.Equal(3, details.Find("Ledger.ArBatch.Name like {0} AND IsCredit = {1}", "%lockbox", true).Count);
                    Assert.Equal(2, details.Find("Amount in ({0}, {1})", 40m, 100m).Count);
                    // The pattern is upper case but the names are lower case, so the test expects
                    // like to match without regard to case. It finds 2 batches: March and April.
                    Assert.Equal(2, new ARBatchFactory(ctx).Find("Name like {0}", "%LOCKBOX").Count);

                    var deposit = new DepositFactory(ctx).FindObject(first);
                    Assert.Equal(100m, deposit.Amount);
                    Assert.Equal("March lockbox", deposit.ARBatch.Name);
                }
            }
        }

        /// <summary>A visit's one-to-one parts are its children: deleting one leaves the visit.</summary>
        [Fact]
        public void DeletingAOneToOnePartOfAVisitKeepsTheVisit()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                var visit = new VisitFactory(ctx).CreateObject();
                // Each part is created with the visit's Uid as its own key and then deleted.
                // Nothing is saved, so only the state in the context is checked.
                new VisitDataFactory(ctx).CreateObject(visit.VisitUid).Delete();
                new VisitPlanFactory(ctx).CreateObject(visit.VisitUid).Delete();
                new VisitCompleteNoteFactory(ctx).CreateObject(visit.VisitUid).Delete();
                new VisitCommentExtensionFactory(ctx).CreateObject(visit.VisitUid).Delete();
                // The delete must not spread up to the visit, either as a delete or as a detach.
                Assert.False(visit.IsDeleted || visit.IsDetached);
            }
        }

        /// <summary>A message's Rx part is its child: deleting it leaves the message.</summary>
        [Fact]
        public void DeletingTheRxPartOfAMessageKeepsTheMessage()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                var message = new MessageFactory(ctx).CreateObject(Guid.NewGuid());
                new MessageRxFactory(ctx).CreateObject(message.MessageUid).Delete();
                Assert.False(message.IsDeleted || message.IsDetached);
            }
        }

        [Fact]
        public void SecondBatchWithTakenNameIsGivenSuffixedName()
        {
            using (var file = new DataFile())
            {
                using (var ctx = file.Open())
                {
                    NewBatch(ctx, "Daily");
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    // Once "Daily" is saved, a new batch asking for that name gets "Daily (1)".
                    Assert.Equal("Daily (1)", NewBatch(ctx, "Daily").Name);
                    ctx.SaveChanges();
                    // After "Daily (1)" is saved, asking for it gives "Daily (2)" and not "Daily
                    // (1) (1)", so the test expects the counter to continue.
                    Assert.Equal("Daily (2)", NewBatch(ctx, "Daily (1)").Name);
                }
            }
        }

        [Fact]
        public void PrescriptionWorkflowDataIsStoredAsAssignedAndCanBeCleared()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                var prescription = new RelVisitMedicationFactory(ctx).CreateObject(Guid.NewGuid());
                prescription.RxWorkflowXML = new RelVisitMedicationRxWorkflowData { SigText = "One tablet daily" };
                Assert.Equal("One tablet daily", prescription.RxWorkflowXML.SigText);
                prescription.RxWorkflowXML = null;
                // Assigning null does not leave the property null. The getter still returns an
                // object, with an empty SigText.
                Assert.Null(prescription.RxWorkflowXML.SigText);
            }
        }

        [Fact]
        public void DepositWithoutPaymentTypeIsRefusedAndNothingIsWritten()
        {
            using (var file = new DataFile())
            {
                using (var ctx = file.Open())
                {
                    NewBatch(ctx, "Batch");
                    // The deposit gets no PaymentTypeUid and no batch.
                    new DepositFactory(ctx).CreateObject();
                    var e = Assert.ThrowsAny<DataStoreSaveException>(() => ctx.SaveChanges());
                    // The error message names the column that is missing.
                    Assert.Contains("PaymentTypeUid", e.Message);
                }
                // The batch saved alongside the refused deposit is also absent, so the test
                // expects a failed save to write nothing at all.
                using (var ctx = file.Open())
                    Assert.Empty(new ARBatchFactory(ctx).Find("Name = {0}", "Batch"));
            }
        }

        [Fact]
        public void BatchWithLedgerEntriesCannotBeDeletedButAnEmptyOneCan()
        {
            using (var file = new DataFile())
            {
                using (var ctx = file.Open())
                {
                    PostDeposit(ctx, NewBatch(ctx, "Posted"), 5m);
                    NewBatch(ctx, "Empty");
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    new ARBatchFactory(ctx).FindFirst("Name = {0}", "Posted").Delete();
                    // The delete is refused only at save time, because PostDeposit gave the batch
                    // ledger entries.
                    Assert.ThrowsAny<DataStoreSaveException>(() => ctx.SaveChanges());
                }
                using (var ctx = file.Open())
                {
                    // The batch survived the failed save.
                    Assert.NotNull(new ARBatchFactory(ctx).FindFirst("Name = {0}", "Posted"));
                    new ARBatchFactory(ctx).FindFirst("Name = {0}", "Empty").Delete();
                    ctx.SaveChanges();
                }
                // The Posted batch is still there and the Empty one is gone.
                using (var ctx = file.Open())
                    Assert.Equal(new[] { "Posted" }, new ARBatchFactory(ctx).Find("Name in ({0}, {1})", "Posted", "Empty").Select(b => b.Name));
            }
        }
    }
}
