/*
 * Seeds a provider who is also a user, a patient and a renewal request between them, then starts
 * the session as that provider. It searches the Message Center for the patient and opens the first
 * listed message. It waits for the editor's page text to carry the refill redirect state, then
 * checks the editor's message, patient and reason, and that no ExceptionUI form is open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the renewal request the Message Center lists opens from its Created link in its editor
    // (RxRefillRequestEditControl), whose Rx summary slider and page load without waiting on the browsers.
    public class RxRefillRequestEditorTests
    {
        [Fact]
        public void TheListedRenewalRequestOpensInItsEditorForItsPatientAndItsPage()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid providerUid, patientUid, messageUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Welby";
                    // The person, the provider and the user share one uid, so the session's user
                    // is the provider the request is addressed to.
                    providerUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    new UserPRMFactory(ctx).CreateObject(doctor.PersonUid);
                    session.SeedDesktop(ctx, providerUid, "messagecenter");
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    messageUid = session.SeedRenewalRequest(ctx, providerUid, patientUid, "Lisinopril 10 MG Tab");
                    ctx.SaveChanges();
                }
                session.Start(providerUid, true);
                session.OpenDesktop();
                var center = session.SearchMessageCenter(patientUid);
                // The REST API address the logon's mobile sign-on leaves: the editor's page is one of its pages.
                cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.SetMobile(2522, false, "token", "http://localhost:2522", "key");

                // Opens the message in row 0 of the center's list.
                FormMessage editor = session.OpenFromMessageCenter(center, 0);
                // The page is read from the TextBox inside the control named controlWebBrowser, on
                // the editor's thread.
                Func<string> page = () => (string)editor.Invoke(new Func<string>(() => ClientSession.Find<TextBox>(
                    ClientSession.Find<Control>(editor, c => c.Name == "controlWebBrowser"), t => true).Text));
                // WaitFor polls until the page text carries the refill redirect state; page
                // supplies the text for a failure message.
                session.WaitFor(() => page().Contains("redirectState=rxRefillRequest"), page);

                editor.Invoke(new Action(() =>
                {
                    Assert.Equal(messageUid, editor.MessageUid);
                    Assert.Equal(patientUid, ClientSession.Find<FindTextControl>(editor, c => c.Name == "_findTextPatient").SelectedGuid);
                    // The reason names the pharmacy and then the patient as last name, first name.
                    Assert.Equal("Electronic Prescription Renewal Request from Main Street Pharmacy for Doe, Jane",
                        ClientSession.Find<Control>(editor, c => c.Name == "_textBoxReason").Text);
                }));
                // No open form is an ExceptionUI, so loading the editor raised no error window.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                editor.Invoke(new Action(editor.Close));
                center.Item1.Invoke(new Action(center.Item1.Close));
            }
        }
    }
}
