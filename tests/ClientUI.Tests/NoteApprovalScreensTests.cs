using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the side navigation's note approval of a visit (existingNoteApproval, VisitNoteMenuSelectedItem's
    // mcviewNoteApproval) opens FormNoteApproval over the visit: its checkout panel (ControlVisitCheckout, with the
    // letter models' find) and the note's text, and enables OK once the text is loaded.
    public class NoteApprovalScreensTests
    {
        [Fact]
        public void TheNoteApprovalOfAVisitShowsItsCheckout()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                Guid visitUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = session.PatientUid;
                    visit.AppointmentUid = session.AppointmentUid;
                    visit.VisitDate = DateTime.Today;
                    visit.ProviderUid = visit.RenderingProviderUid = session.ProviderUid;
                    visit.FinancialCenterUid = new FinancialCenterFactory(ctx).FindAllObjects().Cast<FinancialCenter>().First().FinancialCenterUid;
                    visit.ClinicalNoteTypeUid = session.NoteTypeUid;
                    visitUid = visit.VisitUid;
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                session.OpenWindow("existingNoteApproval", new JObject
                {
                    ["ActionName"] = "mcviewNoteApproval", ["PatientId"] = session.PatientUid, ["AppointmentId"] = session.AppointmentUid, ["VisitId"] = visitUid,
                });
                FormNoteApproval form = session.WaitForForm<FormNoteApproval>(f => f.Text.StartsWith("Note Approval"));
                session.WaitFor(() => Application.OpenForms.Cast<Form>().ToArray().Any(f => f is ExceptionUI)
                    || ClientSession.OnWindow(form, () => form.OKButton.Enabled));

                ClientSession.AssertNoError();
                Assert.Equal(visitUid, form.VisitUid);
                Assert.True(ClientSession.OnWindow(form, () => ClientSession.Find<ControlNoteApproval>(form, c => c.Visible) != null));
                ClientSession.Close(form);
            }
        }
    }
}
