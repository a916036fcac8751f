/*
 * Seeds a clerk and a payer corporation registered as an insurance carrier. It adds a payer
 * contact at that corporation and two promises from the contact: one open and due next week, one
 * completed and past due. It then starts the session and opens the insurance promise search from
 * the desktop. The test checks the listed view rows and the displayed row text, then closes the
 * search form on its own thread through Invoke.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the insurance promises of the side navigation (ControlInsurancePromiseFilter over 049's view
    // ViewInsurancePromiseSearch, grid ViewInsurancePromiseSearch).
    public class InsurancePromiseScreensTests
    {
        [Fact]
        public void TheFilterListsTheOpenPromiseAndLeavesOutTheCompletedOne()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, openUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "insurancepromises");
                    // The carrier is created with the corporation's ID, so both records share one
                    // key.
                    Corporation payer = new CorporationFactory(ctx).CreateObject(Guid.NewGuid());
                    payer.Name = "Prairie Mutual";
                    new InsuranceCarrierFactory(ctx).CreateObject(payer.CorporationUid);
                    // The contact is tied to the payer through the corporation ID, and both
                    // promises point at this contact.
                    InsurancePayerContact contact = new InsurancePayerContactFactory(ctx).CreateObject(Guid.NewGuid());
                    contact.LastName = "Price";
                    contact.FirstName = "Nora";
                    contact.CorporationUid = payer.CorporationUid;
                    InsurancePayerPromise open = new InsurancePayerPromiseFactory(ctx).CreateObject(Guid.NewGuid());
                    open.ExternalID = "P-100";
                    open.Amount = 250m;
                    open.PromisedBy = DateTime.Today.AddDays(7);
                    open.InsurancePayerContactUid = contact.InsurancePayerContactUid;
                    openUid = open.InsurancePromiseUid;
                    InsurancePayerPromise completed = new InsurancePayerPromiseFactory(ctx).CreateObject(Guid.NewGuid());
                    completed.ExternalID = "P-200";
                    completed.Amount = 90m;
                    completed.PromisedBy = DateTime.Today.AddDays(-3);
                    completed.InsurancePayerContactUid = contact.InsurancePayerContactUid;
                    // Apart from its ID, amount and due date, only this flag sets the completed
                    // promise apart from the open one.
                    completed.IsCompleted = true;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // By default the filter leaves out completed promises.
                var promises = session.OpenSearch("billingAccountReceivableInsurancePromises", "Insurance Promise Filter");
                // Only the open promise's ID is listed, so the completed one is left out.
                Assert.Equal(new[] { openUid }, session.Listed<ViewInsurancePromiseSearch>(promises).Select(p => p.InsurancePromiseUid));
                // RowText with an always-true predicate reads the cells of the listed row: the
                // external ID, the amount formatted as currency, the payer name and the contact as
                // last, first.
                string[] row = session.RowText(promises, p => true);
                Assert.Contains("P-100", row);
                Assert.Contains("$250.00", row);
                Assert.Contains("Prairie Mutual", row);
                Assert.Contains("Price, Nora", row);
                // Close is invoked on the form's own thread rather than called from the test
                // directly.
                promises.Item1.Invoke(new Action(promises.Item1.Close));
            }
        }
    }
}
