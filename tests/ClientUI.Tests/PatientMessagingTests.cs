using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 050/052: the patient's New menu that the signed-on user's settings (CurrentUser.Init) build from the
    // message types, with the premium portal only where the customer licence grants DravaTo.
    public class PatientMessagingTests
    {
        // Behind the logon's licence check (no licence grants DravaTo here), the user's settings load their message
        // types as CurrentUser.Init does: the patient's New menu lists the message type and the portal message, no
        // premium portal; the desktop opens for that user.
        [Fact]
        public void WithAMessageTypeOnThePatientsNewMenuTheSignedOnUserReachesTheDesktop()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    new UserPRMFactory(ctx).CreateObject(userUid).Login = "CLINIC\\ann";
                    ListMessageType referral = new ListMessageTypeFactory(ctx).CreateObject(Guid.NewGuid());
                    referral.Name = "Referral";
                    referral.PatientNewMenu = true;
                    referral.DisplayOrder = 1;
                    referral.AssemblyQualifiedName = typeof(Message_Task).AssemblyQualifiedName;
                    ctx.SaveChanges();
                }
                IApplicationContext app = session.Start(userUid, false);
                app.LoadAccessControl(userUid);

                using (ObjectContext ctx = session.OpenDatabase())
                    ((ClientSession.AdmittedUser)StaticVariables.CurrentUser).LoadMessageTypes(ctx);
                string[] newMenu = app.CurrentUser.GetItems("messagetypes/patientnewmenu", false).Cast<XmlElement>().Select(e => e.GetAttribute("Name")).ToArray();
                Assert.Equal(new[] { "Patient Portal or Email", "Referral" }, newMenu);

                app.LoadSystemSettings();
                using (var desktop = new FormDesktop())
                {
                    app.SetMainForm(desktop);
                    desktop.Show();
                    Assert.True(desktop.Visible);
                }
            }
        }

        // The patient menu's "Send Message to Patient" of an appointment (the web patient menu's selection) asks for
        // the message and sends it to the patient's messaging e-mail address through the telehealth service, which is
        // not reachable here: the failed send is thrown to the menu.
        [Fact]
        public void SendMessageToPatientAsksForTheMessageAndThrowsAFailedSend()
        {
            using (var session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                Guid appointmentUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    appointmentUid = session.SeedAppointment(ctx, practice, DateTime.Today.AddHours(9));
                    Person person = new PersonFactory(ctx).FindObject(practice.PatientUid);
                    person.Email1 = "nora@example.org";
                    person.Email1MessagingAllowed = true;
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                string asked = null;
                session.WhenShown<AppointmentProviderMessageForm>(form =>
                {
                    asked = form.Text;
                    form.Controls.Find("_txtMessage", true)[0].Text = "Your video visit starts ten minutes late.";
                    ((Button)form.Controls.Find("_btnSend", true)[0]).PerformClick();
                });
                var request = new JObject
                {
                    ["ActionMenuDetail"] = new JObject { ["Name"] = "sendMessageToPatient", ["MenuText"] = "Send Message to Patient" },
                    ["ActionMenuRequestData"] = new JObject { ["AppointmentId"] = appointmentUid }
                };
                Assert.Throws<InvalidOperationException>(() => session.OpenWindow("patientMenuSelection", request));

                Assert.Equal("Message to Patient", asked);
            }
        }

        // Activating the SMS partner asks the SMS endpoint whether the vendor's SMS service is licensed; it is not
        // here, so the activation is refused with the handler's own message.
        [Fact]
        public void ActivatingTheSmsPartnerIsRefusedWhileTheSmsServiceIsNotLicensed()
        {
            using (var session = new ClientSession())
            {
                session.Start(Guid.NewGuid(), false);
                IIntegrationPartnerActivationHandler handler = new NotificationSmsMessageIntegrationPartnerActivationHandler();

                var refused = Assert.Throws<Exception>(() => handler.Activate(SystemGuid.ListIntegrationPartnerTwilioUid, false));
                Assert.Equal("SMS Text Messaging Services Are Not Licensed", refused.Message);
            }
        }
    }
}
