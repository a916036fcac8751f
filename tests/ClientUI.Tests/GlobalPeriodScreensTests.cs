using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // The patient's global periods of the side navigation (billingPatient, GlobalPeriods): ControlGlobalPeriodFilter in a
    // FormSearch over the procedure LoadGlobalPeriodForPatient and the view ViewGlobalPeriod, grid ViewGlobalPeriod. The
    // window is shown modally, posted to the desktop's thread (the test's), so it is read and closed from a watcher.
    public class GlobalPeriodScreensTests
    {
        [Fact]
        public void GlobalPeriodsListTheProcedureWhosePeriodRunsToday()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, janeUid, kneeUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "tracksuperbills");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, janeUid);
                    Superbill surgery = session.SeedSuperbill(ctx, janeUid, partyUid, batchUid, 1500m);
                    Superbill visit = session.SeedSuperbill(ctx, janeUid, partyUid, batchUid, 100m);
                    ctx.SaveChanges();
                    // A week ago: the knee surgery's fee schedule fee gave it a 90 day global period, the office visit's one
                    // of 0 days ended that day.
                    SuperbillProcedure knee = new SuperbillProcedureFactory(ctx).FindFirst("SuperbillUid = {0}", surgery.SuperbillUid);
                    knee.Procedure.Code = "27447";
                    knee.Procedure.ShortDescription = "Total knee arthroplasty";
                    knee.GlobalPeriodDaysNull = 90;
                    kneeUid = knee.SuperbillProcedureUid;
                    new SuperbillProcedureFactory(ctx).FindFirst("SuperbillUid = {0}", visit.SuperbillUid).GlobalPeriodDaysNull = 0;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                string caption = null;
                Guid[] listed = null;
                string[] row = null;
                Exception error = null;
                session.WhenLoaded<FormSearch>(form =>
                {
                    try
                    {
                        var periods = Tuple.Create(form, ClientSession.Find<PrmSpreadSingleSheetNeo>(form, c => c.Name == "spread"));
                        session.WaitFor(() => form.Controls.Find("buttonSearch", true).Single().Enabled && periods.Item2.RowCount > 0);
                        caption = form.Text;
                        row = session.RowText(periods, r => true);
                        listed = session.Listed<ViewGlobalPeriod>(periods).Select(p => p.EditUid).ToArray();
                    }
                    catch (Exception e) { error = e; }
                    finally { form.Close(); }
                });
                session.OpenWindow("billingPatient", new JObject { ["BillingType"] = "GlobalPeriods", ["PatientId"] = janeUid });
                session.WaitFor(() => listed != null || error != null);

                Assert.Null(error);
                ClientSession.AssertNoError();
                Assert.Equal("Global Period for 'Doe, Jane' (" + DateTime.Today.ToShortDateString() + ")", caption);
                Assert.Equal(new[] { kneeUid }, listed);
                Assert.Contains("(27447) Total knee arthroplasty", row);
                Assert.Contains("90", row);
            }
        }
    }
}
