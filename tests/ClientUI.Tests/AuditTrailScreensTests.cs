/*
 * Seeds a user whose person is named Clerk and two audit entries, one of type "modified" and one
 * of type "deleted", each with an active event configuration of the same name. It then starts the
 * client as that user and opens the audit trail window. Typing "modi" into the type find control
 * and searching must list only the "modified" entry. The grid is read as "description / user"
 * pairs, so the user column must show the clerk's last name.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the audit trail (operationsAuditTrail): its type field finds the audit event by the text typed, and the search
    // lists this month's audit entries of that type (ViewAudit), with their user, and not the others.
    public class AuditTrailScreensTests
    {
        [Fact]
        public void TheAuditTrailListsTheEntriesOfTheEventFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "audittrail");
                    Person clerk = new PersonFactory(ctx).CreateObject(userUid);
                    clerk.LastName = "Clerk";
                    // Each tuple adds one event configuration named like the entry's Type, plus
                    // one entry. Only "modified" matches the text typed later, so "Allergy
                    // removed" is the entry the search must leave out.
                    foreach (var (type, description) in new[] { ("modified", "Phone number changed"), ("deleted", "Allergy removed") })
                    {
                        ListAuditEventConfiguration configuration = new ListAuditEventConfigurationFactory(ctx).CreateObject();
                        configuration.Name = type;
                        configuration.Inactive = false;
                        Audit audit = new AuditFactory(ctx).CreateObject();
                        audit.Type = type;
                        audit.Description = description;
                        // The entry's user is the desktop user seeded above, whose person's last
                        // name, "Clerk", is expected in the user column.
                        audit.UserUid = userUid;
                        audit.Workstation = "FRONTDESK";
                        audit.TableName = "Person";
                        // Stamped now, so the entry falls in the current month, which the search
                        // lists.
                        audit.ChangeDate = audit.LastModifiedDate = DateTime.Now;
                    }
                    ctx.SaveChanges();
                }
                // Started only after SaveChanges and the context's disposal, so the client reads
                // the seeded rows.
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("operationsAuditTrail");
                var search = session.SearchWith("Audit Trail", form => Assert.True(ClientSession.TypeInto(form, "typeFindControl", "modi")));

                // The grid is read on the window's thread through Invoke. Each row becomes column
                // 3 and column 4 joined by " / ", so the expected "Phone number changed / Clerk"
                // pairs the description with the user's last name.
                string[] listed = (string[])search.Item1.Invoke(new Func<string[]>(() =>
                    Enumerable.Range(0, search.Item2.RowCount).Select(r => search.Item2.Sheet.Cells[r, 3].Text + " / " + search.Item2.Sheet.Cells[r, 4].Text).ToArray()));
                Assert.Equal(new[] { "Phone number changed / Clerk" }, listed);
                search.Item1.Invoke(new Action(search.Item1.Close));
            }
        }
    }
}
