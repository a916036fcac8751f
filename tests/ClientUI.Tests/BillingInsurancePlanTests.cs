/*
 * Seeds a payer company with a carrier sharing its uid and one plan of that carrier, then opens
 * the insurance payer/plan search. The single row must show both the plan and the payer names.
 * Clicking the row's hyperlink must open the plan in the insurance plan editor with its name
 * filled in.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmControl;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the insurance payers' plans (the side navigation's billingInsurancePayerPlan: FormSearch with
    // ControlFilterInsurance over the view ViewPayerPlan).
    public class BillingInsurancePlanTests
    {
        // A payer's plan is listed with its payer, and its link opens it in the insurance plan editor.
        [Fact]
        public void InsurancePayerPlanListsAPlanAndItsLinkOpensThePlan()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    Corporation payer = new CorporationFactory(ctx).CreateObject(Guid.NewGuid());
                    payer.Name = "Prairie Mutual";
                    // The carrier is created under the corporation's uid. Setting the plan's
                    // InsuranceCarrierUid to that uid links the plan to the carrier and to the
                    // payer's name.
                    new InsuranceCarrierFactory(ctx).CreateObject(payer.CorporationUid);
                    InsurancePlan plan = new InsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                    plan.Name = "Prairie Mutual PPO";
                    plan.InsuranceCarrierUid = payer.CorporationUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var plans = session.Search("billingInsurancePayerPlan", "Insurance Payer/Plan");
                // Assert.Single fails unless exactly one row is listed, and it returns that row's
                // cell texts.
                string[] row = Assert.Single(ClientSession.Rows(plans));
                Assert.Contains("Prairie Mutual PPO", row);
                // Contains on the string array needs an exact cell, so this is the payer column,
                // not the plan name that begins with the same words.
                Assert.Contains("Prairie Mutual", row);

                // The hyperlink click for row 0, column 0 is queued with BeginInvoke, so the test
                // thread is free to wait for the editor while the window's thread opens it.
                plans.Item1.BeginInvoke(new Action(() =>
                    ((ControlFilter)plans.Item1.Controls.Find("controlFilter", true).Single()).controlFilterBase.HandleHyperlinkClick(plans.Item2, 0, 0)));
                FormEdit editor = session.WaitForForm<FormEdit>(f => f.Text.StartsWith("Insurance Plan"));
                // The editor shows before its plan is loaded into its fields.
                Func<string> name = () => (string)editor.Invoke(new Func<string>(() =>
                    ClientSession.Find<ControlInsurancePlan>(editor, c => true)?.Controls.Find("TextName", true).Single().Text));
                session.WaitFor(() => !string.IsNullOrEmpty(name()));
                string shown = name();
                // The editor is closed before the assertion, so a mismatch still leaves it closed.
                editor.Invoke(new Action(editor.Close));
                Assert.Equal("Prairie Mutual PPO", shown);
                plans.Item1.Invoke(new Action(plans.Item1.Close));
            }
        }
    }
}
