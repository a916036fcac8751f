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
    // letter models' find) and the note's text, and enables OK once the text's load has ended. The text is laid out by
    // the document template engine, whose stand-in refuses (its error, ignored); the visit's unapproved attachment made
    // from a formatting template lets the provider approve and sign it.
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
                    AttachmentGroup group = new AttachmentGroupFactory(ctx).CreateObject();
                    group.Name = "Visit Summary";
                    Attachment summary = new AttachmentFactory(ctx).CreateObject();
                    summary.AttachmentGroupUid = group.AttachmentGroupUid;
                    summary.FileName = "summary.rtf";
                    ListFormattingTemplate template = new ListFormattingTemplateFactory(ctx).CreateObject();
                    template.Name = "Visit Summary";
                    summary.FormattingTemplateUid = template.FormattingTemplateUid;
                    RelAttachmentGroup link = new RelAttachmentGroupFactory(ctx).CreateObject();
                    link.AttachmentGroupUid = group.AttachmentGroupUid;
                    link.PersonUid = session.PatientUid;
                    link.VisitUid = visitUid;
                    // The practice's count of errors after which ExceptionUI offers only a restart.
                    new PracticeSettingsFactory(ctx).FindAllObjects().Single().DisableExceptionIgnoreButtonCount = 5;
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                // The text's task hands on the engine's refusal in its AggregateException; its continuation (and so the
                // error's dialog) runs on the opener's thread under Mono, the test's own, so it is ignored from another.
                string message = null;
                session.WhenShown<ExceptionUI>(error =>
                {
                    message = error.Text + Environment.NewLine + error.Controls.Find("textMessage", true).Single().Text;
                    ((Button)error.Controls.Find("buttonIgnore", true).Single()).PerformClick();
                });
                session.OpenWindow("existingNoteApproval", new JObject
                {
                    ["ActionName"] = "mcviewNoteApproval", ["PatientId"] = session.PatientUid, ["AppointmentId"] = session.AppointmentUid, ["VisitId"] = visitUid,
                });
                FormNoteApproval form = session.WaitForForm<FormNoteApproval>(f => f.Text.StartsWith("Note Approval"));
                ControlNoteApproval approval = ClientSession.OnWindow(form, () => ClientSession.Find<ControlNoteApproval>(form, c => c.Visible));
                session.WaitFor(() => message != null && ClientSession.OnWindow(form, () => form.OKButton.Enabled
                    && approval.Controls.Find("checkApproveSignAttachments", true).Single().Enabled));

                ClientSession.AssertNoError();
                Assert.EndsWith(typeof(AggregateException).FullName, message.Split('\n')[0].TrimEnd());
                Assert.Contains("The document template engine is not available on this server.", message);
                Assert.Equal(visitUid, form.VisitUid);
                Assert.Contains("Lee", ClientSession.OnWindow(form, () => approval.Controls.Find("prmLabelBillingProvider", true).Single().Text));
                ClientSession.Close(form);
            }
        }
    }
}
