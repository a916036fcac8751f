/*
 * Drives the patient portal and premium portal settings windows end to end. Each test seeds a
 * database through a ClientSession, starts the client as the seeded user and opens the desktop. It
 * then registers a callback for the edit form and opens the window by its navigation name. The
 * callback reads what the form shows and clicks OK or Cancel. The assertions run after OpenWindow
 * returns, so they see what the callback captured, and a new database context checks what OK
 * saved. SeedParameter builds the active, non-user-defined product parameters these windows read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the patient portal's and the premium patient portal's settings (the side navigation's configurePatientPortal and
    // configurePremiumPatientPortal), opened on the stored settings their procedures answer
    // (GetPatientPortalConfigurationSettings, GetPremiumPatientPortalConfigurationSettings).
    public class PortalSettingsTests
    {
        // The settings open on the practice's settings, with the portal's functions as stored; a function switched on
        // is saved by OK.
        [Fact]
        public void PatientPortalSettingsOpenWithTheStoredSettingsAndSaveAFunctionSwitchedOn()
        {
            using (var session = new ClientSession())
            {
                // settingsUid and billPayUid are filled inside the seeding block and read after
                // it, when the edited object and the saved flag are checked.
                Guid userUid = Guid.NewGuid(), settingsUid, billPayUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "practicesettings");
                    // Single throws unless the desktop seed left exactly one practice settings
                    // row; its uid is the one the form must open on.
                    settingsUid = new PracticeSettingsFactory(ctx).FindAllObjects().Cast<PracticeSettings>().Single().PracticeSettingsUid;
                    // Seeded off so that OK switching it on shows in the database afterwards; only
                    // this parameter's uid is kept because it is the only one the form changes.
                    billPayUid = SeedParameter(ctx, "PatientPortal.Configuration.Online Bill Pay", false).ProductParameterUid;
                    // Seeded on, so the captured list shows each checkbox follows its stored
                    // BoolValue rather than one default.
                    SeedParameter(ctx, "PatientPortal.Configuration.Request Appointments", true);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                Guid edited = Guid.Empty;
                string[] shown = null;
                // The callback is registered before OpenWindow, so it is in place when the form
                // loads; the values it captures are only read after OpenWindow returns.
                session.WhenLoaded<FormEdit>(form =>
                {
                    edited = ((PracticeSettings)form.DataObject.GO).PracticeSettingsUid;
                    // The captions are the parameter names without their
                    // PatientPortal.Configuration prefix, as the expected list below shows.
                    var functions = ClientSession.Find<PrmCheckSelectListBox>(form, c => c.Name == "prmCheckSelectListConfig").Items.Cast<PrmSelectListBoxItem>().ToList();
                    // Captured before anything is ticked, so the assertion sees the stored state
                    // and not the edit.
                    shown = functions.Select(f => f.Caption + "=" + f.IsChecked).ToArray();
                    functions.Single(f => f.Caption == "Online Bill Pay").IsChecked = true;
                    // Clicking OK is the step that writes the ticked function back.
                    ClientSession.Find<Button>(form, b => b.Text == "&OK").PerformClick();
                });
                session.OpenWindow("configurePatientPortal");

                Assert.Equal(settingsUid, edited);
                Assert.Equal(new[] { "Online Bill Pay=False", "Request Appointments=True" }, shown);
                // A new context reads the row from the database rather than an object the form's
                // context holds, so a true BoolValue means OK saved it.
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.True(new ListProductParameterFactory(ctx).FindObject(billPayUid).BoolValue);
            }
        }

        // The premium portal's settings open on its stored settings (the first of its DravaTo parameters by name). Its only
        // tab, message routing, has no field, so nothing can be changed and OK stays off; Cancel closes it. The command
        // asks no DravaTo licence (none is held here).
        [Fact]
        public void PremiumPortalSettingsOpenWithTheStoredSettings()
        {
            using (var session = new ClientSession())
            {
                // baseUrlUid is the parameter the premium form must open on.
                Guid userUid = Guid.NewGuid(), baseUrlUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    // By name, DravaTo.BaseURL comes before DravaTo.VendorID because B precedes V,
                    // so this is the first DravaTo parameter.
                    ListProductParameter baseUrl = SeedParameter(ctx, "DravaTo.BaseURL", false);
                    // A string value lets the test check that the form's object carries the stored
                    // value as well as the right uid.
                    baseUrl.StringValue = "https://portal.example";
                    baseUrlUid = baseUrl.ProductParameterUid;
                    // A second DravaTo parameter gives the first-by-name choice something to
                    // choose between.
                    SeedParameter(ctx, "DravaTo.VendorID", false);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                ListProductParameter edited = null;
                session.WhenLoaded<FormEdit>(form =>
                {
                    // Here the form's data object is the product parameter itself, not a practice
                    // settings object.
                    edited = (ListProductParameter)form.DataObject.GO;
                    // Cancel, because OK stays off on this form.
                    ClientSession.Find<Button>(form, b => b.Text == "&Cancel").PerformClick();
                });
                session.OpenWindow("configurePremiumPatientPortal");

                Assert.Equal(baseUrlUid, edited.ProductParameterUid);
                Assert.Equal("https://portal.example", edited.StringValue);
            }
        }

        // Attachment messages never configured (no stored XML): ticking them opens their settings dialog.
        [Fact]
        public void TickingAttachmentMessagesNeverConfiguredOpensTheirSettings()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "practicesettings");
                    // Created under the fixed SystemGuid uid instead of a new Guid, and its
                    // XMLValue is never set, so it is stored with no configuration XML.
                    ListProductParameter attachments = new ListProductParameterFactory(ctx).CreateObject(SystemGuid.ProductParameter_PatientPortalAllowAttachmentMessages);
                    attachments.ParameterName = "PatientPortal.Configuration.Send Attachment Messages";
                    attachments.BoolValue = false;
                    attachments.Inactive = false;
                    attachments.UserDefined = 0;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                string dialog = null;
                Exception error = null;
                session.WhenLoaded<FormEdit>(form =>
                {
                    // The nested handler is registered before the tick, so it catches the dialog
                    // that the tick opens; it records the dialog's caption and cancels it.
                    session.WhenShown<FormEdit>(d =>
                    {
                        dialog = d.Text;
                        ClientSession.Find<Button>(d, b => b.Text == "&Cancel").PerformClick();
                    });
                    // The tick is wrapped so that an exception from it is kept and asserted null,
                    // instead of escaping inside the form's callback.
                    try
                    {
                        ClientSession.Find<PrmCheckSelectListBox>(form, c => c.Name == "prmCheckSelectListConfig").Items.Cast<PrmSelectListBoxItem>()
                            .Single(f => f.Caption == "Send Attachment Messages").IsChecked = true;
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // The settings form is cancelled too, so nothing from the tick is saved.
                    ClientSession.Find<Button>(form, b => b.Text == "&Cancel").PerformClick();
                });
                session.OpenWindow("configurePatientPortal");

                Assert.Null(error);
                Assert.Contains("Patient Portal - Send Attachment Messages", dialog);
            }
        }

        /// <summary>
        /// Creates a product parameter with a new uid, the given name and flag, active and not
        /// user-defined, and returns it unsaved. Callers may set more fields first, as the premium
        /// test does with StringValue, and then save through ctx.SaveChanges.
        /// </summary>
        private static ListProductParameter SeedParameter(ObjectContext ctx, string name, bool value)
        {
            ListProductParameter parameter = new ListProductParameterFactory(ctx).CreateObject(Guid.NewGuid());
            parameter.ParameterName = name;
            parameter.BoolValue = value;
            parameter.Inactive = false;
            parameter.UserDefined = 0;
            return parameter;
        }
    }
}
