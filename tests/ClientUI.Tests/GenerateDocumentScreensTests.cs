/*
 * Seeds a desktop for a user, a patient and two active formatting templates, starts the session
 * and opens the desktop. It then opens the documents window for the patient in generate mode
 * inside OnDialog, whose handler acts on the edit form that appears. The handler types Visit into
 * the template field and registers a reader for the Generate Document message box. It then presses
 * OK. The test expects OnDialog to return null, the typed text to be taken, and the message to
 * name the template found.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: generate documents (documentsAndReports GenerateDocuments): its documents field finds the practice's template
    // by the text typed (ViewFindFormattingModelCDA), and OK generates it for the patient: the template is interpreted by
    // the formatting-template interpreter, which is not in the tree, and the screen shows that.
    public class GenerateDocumentScreensTests
    {
        [Fact]
        public void GenerateDocumentsTakesTheTemplateFoundByNameToTheInterpreter()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "ClinicalInformation", "FNC");
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // The two templates differ only in name, so typing Visit has to pick Visit
                    // Summary and not Referral Letter.
                    foreach (string name in new[] { "Referral Letter", "Visit Summary" })
                    {
                        ListFormattingTemplate template = new ListFormattingTemplateFactory(ctx).CreateObject();
                        template.Name = name;
                        template.Inactive = false;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // Both values are set inside the handler and checked only after OnDialog returns.
                bool took = false;
                string message = null;
                Assert.Null(ClientSession.OnDialog<FormEdit>(form =>
                {
                    took = ClientSession.Find<FindTextControl>(form, c => c.FindTableName == "ViewFindFormattingModelCDA").ShowDialog("Visit", false);
                    // The reader is registered before OK is pressed, so the message box that OK
                    // raises is captured.
                    ClientSession.ReadMessageBox("Generate Document", m => message = m);
                    ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick();
                }, () => session.OpenWindow("documentsAndReports", new JObject { ["PatientId"] = patientUid, ["DocumentReportType"] = "GenerateDocuments" })));

                Assert.True(took);
                // The message names Visit Summary, which shows that the typed text chose that
                // template.
                Assert.Contains("interpreter is not available: template Visit Summary", message);
            }
        }
    }
}
