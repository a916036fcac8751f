/*
 * Seeds a desktop user, a patient, a waiting list and two priorities, then opens the waiting list
 * detail from the page with a tile id and the list's id. Inside the edit form the test types part
 * of the patient's name and part of a priority's name into their find fields, then presses OK.
 * Afterwards it reads the list's entry back and checks that the patient and the Urgent priority
 * were stored. It also checks that exactly one page event, named refresh, was raised.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the waiting list detail the side navigation's waiting list tile opens (waitingListDetail): its priority field
    // finds the practice's priority by the text typed, and OK files the patient on the list with that priority and tells
    // the page to refresh the tile.
    public class WaitingListScreensTests
    {
        [Fact]
        public void TheWaitingListDetailSavesThePriorityFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                // urgentUid starts empty and is set inside the loop, when the Urgent priority is
                // created.
                Guid userUid = Guid.NewGuid(), patientUid, listUid, urgentUid = Guid.Empty, tileUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    WaitingList list = new WaitingListFactory(ctx).CreateObject();
                    list.Name = "Cancellations";
                    listUid = list.WaitingListUid;
                    // Two priorities are seeded, so the typed text "Urg" has to pick Urgent rather
                    // than the only one on offer.
                    foreach (string name in new[] { "Routine", "Urgent" })
                    {
                        ListWaitingListPriority priority = new ListWaitingListPriorityFactory(ctx).CreateObject();
                        priority.Name = name;
                        if (name == "Urgent")
                            urgentUid = priority.WaitingListPriorityUid;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                bool tookPriority = false;
                // The first delegate drives the edit form that the second one opens; the test
                // expects OnEditForm to return null.
                Assert.Null(ClientSession.OnEditForm(form =>
                {
                    ClientSession.TypeInto(form, "_findTextPatient", "Whit");
                    // TypeInto's result records whether the priority field took the text, and it
                    // is checked only after the form has closed.
                    tookPriority = ClientSession.TypeInto(form, "_findTextPriority", "Urg");
                    ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick();
                }, () => session.OpenWindowFromPage("waitingListDetail", new JObject { ["TileId"] = tileUid, ["WaitingListId"] = listUid })));

                Assert.True(tookPriority);
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The entry is found through the relation row between the list and its detail,
                    // looked up by the list's uid.
                    RelWaitingListWaitingListDetail entry = new RelWaitingListWaitingListDetailFactory(ctx).FindFirst("WaitingListUid = {0}", listUid);
                    Assert.Equal(patientUid, entry.WaitingListDetail.PatientUid);
                    Assert.Equal(urgentUid, entry.WaitingListDetail.WaitingListPriorityUid);
                }
                Assert.Equal("refresh", session.PageEvents.Single().Item2);
            }
        }
    }
}
