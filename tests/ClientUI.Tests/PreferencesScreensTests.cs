/*
 * Seeds a user with a person, a login and two user settings, then opens the current user's
 * preferences window. It types a fragment into the setting finder, clicks OK and checks the user's
 * stored UserSettingUid. Instead of a load callback it waits for the form itself and drives it on
 * its UI thread through Invoke and BeginInvoke.
 */
using System;
using System.Linq;
using System.Reflection;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: my preferences. The current user (configureMyPreferencesModifyCurrentUser) opens the signed-on user (LoadUser),
    // whose user setting field finds a setting by name, and OK saves it as the user's.
    public class PreferencesScreensTests
    {
        [Fact]
        public void TheCurrentUserSavesTheSettingFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), settingUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    // The person and the user share the desktop user's uid, so the preferences
                    // open on the same user the session starts as.
                    Person person = new PersonFactory(ctx).CreateObject(userUid);
                    person.LastName = "Clerk";
                    UserPRM user = new UserPRMFactory(ctx).CreateObject(userUid);
                    user.Login = "clerk";
                    // Billing is there to be passed over: "Front" matches only Front Office, so
                    // the saved uid shows the finder chose by the typed text.
                    SeedSetting(ctx, "Billing");
                    settingUid = SeedSetting(ctx, "Front Office");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("configureMyPreferencesModifyCurrentUser");
                FormConfigureMyPreferences form = session.WaitForForm<FormConfigureMyPreferences>(f => true);
                session.WaitUntilShown(form);
                // TypeInto runs on the form's thread, and its result says whether the text found a
                // setting; it is asserted after the form has closed.
                bool took = (bool)form.Invoke(new Func<bool>(() => ClientSession.TypeInto(form, "findUserSetting", "Front")));
                // BeginInvoke queues the click without blocking; the test thread waits on
                // WaitUntilClosed instead, because OK closes the form.
                form.BeginInvoke(new Action(() => ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick()));
                ClientSession.WaitUntilClosed(form);

                Assert.True(took);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(settingUid, new UserPRMFactory(ctx).FindObject(userUid).UserSettingUid);
            }
        }

        /// <summary>
        /// Creates an active user setting with the given name and returns its uid, which the
        /// factory assigns because none is passed; it is saved only by the caller's SaveChanges.
        /// </summary>
        private static Guid SeedSetting(ObjectContext ctx, string name)
        {
            ListUserSetting setting = new ListUserSettingFactory(ctx).CreateObject();
            setting.Name = name;
            setting.Inactive = false;
            return setting.UserSettingUid;
        }
    }
}
