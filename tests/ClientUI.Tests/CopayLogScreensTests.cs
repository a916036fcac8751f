/*
 * Seeds two copay deposits of one patient, batch and cash payment type that differ only in their
 * reference and deposit macro. The test then opens the copay log, types the start of a type name
 * into its type field and reads the grid, where only the deposit whose macro the typed text finds
 * may be listed.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the copay log (billingPaymentsCopayLog): its type field finds the copay type (the deposit macro the system data
    // ships) by the text typed, and the search lists the copays of that type (ViewCopay), not the account's.
    public class CopayLogScreensTests
    {
        [Fact]
        public void TheCopayLogListsTheCopaysOfTheTypeFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "copay");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid cashUid = session.SeedPaymentType(ctx, "Cash");
                    // Each pair is a reference and a macro; SeedDeposit returns the deposit's uid,
                    // and FindObject loads the deposit so its macro can be set.
                    foreach (var (reference, macroUid) in new[] { ("CP-1", SystemGuid.ListDepositMacro_Visit), ("CP-2", SystemGuid.ListDepositMacro_Account) })
                        new DepositFactory(ctx).FindObject(session.SeedDeposit(ctx, batchUid, partyUid, cashUid, reference, 20m)).DepositMacroUid = macroUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("billingPaymentsCopayLog");
                // TypeInto returns whether the field took the text, and the assert runs inside the
                // callback passed to SearchWith.
                var search = session.SearchWith("Copay Log", form => Assert.True(ClientSession.TypeInto(form, "_findType", "Vis")));

                // The grid is read on the form's thread, with columns 1 and 4 joined per row, for
                // example CP-1 / Visit for the visit copay.
                string[] listed = (string[])search.Item1.Invoke(new Func<string[]>(() =>
                    Enumerable.Range(0, search.Item2.RowCount).Select(r => search.Item2.Sheet.Cells[r, 1].Text + " / " + search.Item2.Sheet.Cells[r, 4].Text).ToArray()));
                Assert.Equal(new[] { "CP-1 / Visit" }, listed);
                search.Item1.Invoke(new Action(search.Item1.Close));
            }
        }
    }
}
