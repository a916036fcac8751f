/*
 * Seeds parties in collections and their queued collection letters, then opens two collections
 * searches as the seeded clerk and checks the listed uids and row text. SeedInCollections builds a
 * self-paying patient with two superbills, one in automated collections, and puts the party in a
 * "Collection Agency" status. SeedLetter reaches the party through an attachment group and its
 * relation row, and the queue entry points at that relation. The letters test also follows the
 * party link into its editor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the collections screens of the side navigation: print collection letters (ControlCollectionLetterPrintQueueFilter
    // over ViewCollectionLetterPrintQueue, a letter's party opening in its editor) and the responsible parties in
    // collections (ControlAccountResponsiblePartyFilter over ViewCollectionsAccountResponsiblePartySearch).
    public class BillingCollectionsTests
    {
        [Fact]
        public void PrintCollectionLettersListsTheQueuedLetterAndOpensItsParty()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, letterUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "printcollectionletters");
                    Guid partyUid = SeedInCollections(session, ctx, "Doe", "Jane");
                    // This is the only letter left active, so it is the one the queue must list.
                    letterUid = SeedLetter(ctx, partyUid, "Final notice");
                    // A letter already taken out of the queue.
                    new CollectionLetterPrintQueueFactory(ctx).FindObject(SeedLetter(ctx, partyUid, "First notice")).Inactive = true;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var letters = session.OpenSearch("billingAccountReceivablePrintCollectionLetters", "Print Collection Letters");
                // The view's ViewUid is expected to equal the queue entry's uid, so the inactive
                // "First notice" entry must not appear.
                Assert.Equal(new[] { letterUid }, session.Listed<ViewCollectionLetterPrintQueue>(letters).Select(l => l.ViewUid));
                string[] row = session.RowText(letters, l => true);
                // The party's name is shown as "Last, First", built from the patient seeded by
                // SeedInCollections.
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("Final notice", row);

                // Clicking the ARName cell of row 0 opens the letter's party in a FormEdit whose
                // title contains "Account Responsible Party".
                session.ClickCell(letters, "ARName", 0);
                FormEdit editor = session.WaitForForm<FormEdit>(f => f.Text.Contains("Account Responsible Party"));
                ClientSession.AssertNoError();
                editor.Invoke(new Action(editor.Close));
                letters.Item1.Invoke(new Action(letters.Item1.Close));
            }
        }

        [Fact]
        public void ResponsiblePartiesInCollectionsAreListed()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, partyUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "responsiblepartycollections");
                    partyUid = SeedInCollections(session, ctx, "Doe", "Jane");
                    // A party that is not in collections.
                    session.SeedSelfPay(ctx, session.SeedPatient(ctx, "Roe", "John"));
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var parties = session.OpenSearch("billingAccountReceivableRespPartyColl", "Responsible Parties in Collections");
                // Roe's self-pay party has no collection status or entered date, so only the Doe
                // party may be listed.
                Assert.Equal(new[] { partyUid }, session.Listed<ViewCollectionsAccountResponsiblePartySearch>(parties).Select(p => p.AccountResponsiblePartyUid));
                string[] row = session.RowText(parties, p => true);
                Assert.Contains("Doe, Jane", row);
                // The status name set in SeedInCollections appears in the row.
                Assert.Contains("Collection Agency", row);
                // The balance in collections counts the superbill in automated collections alone, as the collections job does.
                Assert.Contains("$100.00", row);
                parties.Item1.Invoke(new Action(parties.Item1.Close));
            }
        }

        /// <summary>A patient paying for himself, owing two charges, one of them in automated collections, whose party is in collections.</summary>
        private static Guid SeedInCollections(ClientSession session, ObjectContext ctx, string lastName, string firstName)
        {
            Guid patientUid = session.SeedPatient(ctx, lastName, firstName);
            Guid partyUid = session.SeedSelfPay(ctx, patientUid);
            Guid batchUid = session.SeedBatch(ctx, "Front desk");
            // This $100 superbill is stamped into automated collections today. It is the amount
            // the row must show, while the $50 one below stays out of the balance.
            session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m).DateEnteredAutomatedCollections = DateTime.Today;
            session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 50m);
            // A new status is created each call, so every party seeded here gets its own status
            // row, all named "Collection Agency".
            ListCollectionStatus status = new ListCollectionStatusFactory(ctx).CreateObject(Guid.NewGuid());
            status.Name = "Collection Agency";
            AccountResponsibleParty party = new AccountResponsiblePartyFactory(ctx).FindObject(partyUid);
            party.CollectionStatusUid = status.CollectionStatusUid;
            // Today as the entered date, together with the status uid, marks the party in
            // collections.
            party.DateEnteredCollections = DateTime.Today;
            return partyUid;
        }

        /// <summary>A collection letter of the party (an attachment group of it) in the print queue.</summary>
        private static Guid SeedLetter(ObjectContext ctx, Guid partyUid, string name)
        {
            AttachmentGroup group = new AttachmentGroupFactory(ctx).CreateObject(Guid.NewGuid());
            group.Name = name;
            // The relation row ties the group to the party. The queue entry below links to this
            // relation, not to the party directly.
            RelAttachmentGroup rel = new RelAttachmentGroupFactory(ctx).CreateObject(Guid.NewGuid());
            rel.AttachmentGroupUid = group.AttachmentGroupUid;
            rel.AccountResponsiblePartyUid = partyUid;
            CollectionLetterPrintQueue letter = new CollectionLetterPrintQueueFactory(ctx).CreateObject(Guid.NewGuid());
            // The returned uid is the queue entry's, which the tests compare with the view's
            // ViewUid.
            letter.RelAttachmentGroupUid = rel.RelAttachmentGroupUid;
            return letter.CollectionLetterPrintQueueUid;
        }
    }
}
