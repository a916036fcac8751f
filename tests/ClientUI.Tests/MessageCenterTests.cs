/*
 * Each test seeds a provider who is also a user, a desktop with the message center command, a
 * patient and a message addressed to the provider. It then starts the client as that provider and
 * searches the center for the patient. SearchMessageCenter hands back the form and its grid as a
 * pair. Every read of the grid or a page happens inside Invoke on the form's own thread, and each
 * test closes what it opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.WebBrowser;
using Neo.Core;
using Xunit;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace ClientUI.Tests
{
    // 052: the desktop's Message Center (the messageCenter command: FormSearch with ControlMessageCenterFilter and
    // its MessageCenter grid) lists the refill request the eRx download processor filed for the prescriber.
    public class MessageCenterTests
    {
        [Fact]
        public void TheMessageCenterListsThePrescribersRefillRequestForThePatient()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid providerUid, patientUid, messageUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Welby";
                    doctor.FirstName = "Marcus";
                    // The provider and the user share the doctor's person uid, so
                    // Start(providerUid) signs on as the prescriber the messages belong to.
                    providerUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    new UserPRMFactory(ctx).CreateObject(doctor.PersonUid);
                    session.SeedDesktop(ctx, providerUid, "messagecenter");
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    messageUid = session.SeedRefillRequest(ctx, providerUid, patientUid, "RX-1001");
                    // A second request for another patient means a search that ignored the patient
                    // would list two rows, not one.
                    session.SeedRefillRequest(ctx, providerUid, session.SeedPatient(ctx, "Abbott", "Carl"), "RX-1002");
                    ctx.SaveChanges();
                }
                session.Start(providerUid, true);
                session.OpenDesktop();

                // Item1 is the form, used for Invoke and Close; Item2 is the grid, read for its
                // rows and cells.
                var center = session.SearchMessageCenter(patientUid);

                ViewMessageFilter listed = null;
                // Invoke returns object, so the row's texts come back cast, and listed is set as a
                // side effect on the same call.
                string[] row = (string[])center.Item1.Invoke(new Func<string[]>(() =>
                {
                    listed = center.Item2.RowCount == 1 ? (ViewMessageFilter)center.Item2.GetDataObjectForRow(0) : null;
                    // Collects the text of every column of row 0, so the names below may sit in
                    // any column.
                    return Enumerable.Range(0, center.Item2.ColumnCount).Select(c => center.Item2.Sheet.Cells[0, c].Text).ToArray();
                }));
                Assert.Equal(messageUid, listed?.MessageUid);
                Assert.Equal(patientUid, listed.PatientUid);
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("eRx Refill Request", row);
                Assert.Contains("Welby, Marcus", row);
                // Any error dialog shown while the grid loaded would fail the test here.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                center.Item1.Invoke(new Action(center.Item1.Close));
            }
        }

        // The patient's demographics survey (EditSurveyMessageDemographicsControl) opens from its Created link with an
        // empty Hispanic answer, and its table of requested changes lists the primary address with its second street
        // line but not the patient's secondary address, as the survey sent none (accepting a listed one deletes it).
        [Fact]
        public void TheDemographicsSurveyOpensAndListsOnlyTheAddressItSent()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid providerUid, patientUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Welby";
                    providerUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    new UserPRMFactory(ctx).CreateObject(doctor.PersonUid);
                    session.SeedDesktop(ctx, providerUid, "messagecenter");
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Person jane = new PersonFactory(ctx).FindObject(patientUid);
                    // Jane is given a secondary address, so the page's not listing one shows it
                    // follows the survey rather than the stored person.
                    jane.Address2.Address1 = "9 Oak Ave";
                    jane.Address2.City = "Shelbyville";
                    ListMessageType survey = new ListMessageTypeFactory(ctx).CreateObject(Guid.NewGuid());
                    survey.Name = "Demographics Survey";
                    // The message type names the survey control by its assembly-qualified name, so
                    // opening the message builds that control.
                    survey.AssemblyQualifiedName = typeof(EditSurveyMessageDemographicsControl).AssemblyQualifiedName;
                    Message message = new MessageFactory(ctx).CreateObject();
                    message.MessageTypeUid = survey.MessageTypeUid;
                    message.PersonUid = patientUid;
                    // The survey sends an empty Hispanic element and only a primary address, whose
                    // second line is "Apt 4"; it has no Address2 element.
                    new MessageSurveyFactory(ctx).CreateObject(message.MessageUid).MessageXml = "<Demographics><Person><Hispanic />"
                        + "<Address1><Address1>12 Elm St</Address1><Address2>Apt 4</Address2><City>Springfield</City></Address1></Person></Demographics>";
                    // Addressing the message to the provider puts it in the center the provider
                    // searches.
                    MessageUser user = new MessageUserFactory(ctx).CreateObject();
                    user.MessageUid = message.MessageUid;
                    user.UserUid = providerUid;
                    ctx.SaveChanges();
                }
                session.Start(providerUid, true);
                session.OpenDesktop();
                var center = session.SearchMessageCenter(patientUid);

                FormMessage editor = session.OpenFromMessageCenter(center, 0);
                // Reads the browser's HTML on the editor's thread. The same function serves as the
                // wait condition's source and is also handed to WaitFor.
                Func<string> page = () => (string)editor.Invoke(new Func<string>(() => ClientSession.Find<PrmWebBrowser>(
                    ClientSession.Find<EditSurveyMessageDemographicsControl>(editor, c => true), c => true).HtmlContent));
                // The page fills in after opening, so the checks below wait until "Primary
                // Address" appears.
                session.WaitFor(() => page().Contains("Primary Address"), page);
                Assert.Contains("Apt 4", page());
                Assert.DoesNotContain("Secondary Address", page());
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                editor.Invoke(new Action(editor.Close));
                center.Item1.Invoke(new Action(center.Item1.Close));
            }
        }
    }
}
