/*
 * Seeds a user setting and two clinical note types, points the signed-on user at that setting,
 * opens the current setting window, types the start of a note type name into its clinical note
 * field and presses OK. After the window closes, a new context reads the setting back, and its
 * clinical note types must hold only the one type that the typed text found.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: my preferences, the current setting (configureMyPreferencesModifyCurrentSetting): it opens the user's setting,
    // whose clinical note types field finds a note type by the text typed, and OK saves it in the setting.
    public class CurrentSettingScreensTests
    {
        [Fact]
        public void TheCurrentSettingSavesTheNoteTypeFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                // examUid starts empty and is filled in the loop below when the Physical Exam type
                // is created.
                Guid userUid = Guid.NewGuid(), settingUid, examUid = Guid.Empty;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    settingUid = SeedSetting(ctx, "Front Office");
                    ClientSession.SeedFindTable(ctx, "ListAttachmentType", "AttachmentTypeUid");
                    foreach (string name in new[] { "Office Visit", "Physical Exam" })
                    {
                        ListClinicalNoteType type = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                        type.Name = name;
                        type.Inactive = false;
                        if (name == "Physical Exam")
                            examUid = type.ClinicalNoteTypeUid;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                // As CurrentUser.Init leaves the signed-on user's setting among the user's properties.
                PrmApplication.ApplicationContext.CurrentUser.GetElement("UserSettingUid", true).InnerText = settingUid.ToString();

                session.OpenWindow("configureMyPreferencesModifyCurrentSetting");
                FormModifyCurrentSetting form = session.WaitForForm<FormModifyCurrentSetting>(f => true);
                session.WaitUntilShown(form);
                // The typing runs on the form's thread, and its result is asserted only after the
                // form has closed.
                bool took = (bool)form.Invoke(new Func<bool>(() => ClientSession.TypeInto(form, "controlClinicalNoteSetting", "Phys")));
                // BeginInvoke queues the OK click without waiting for it, and WaitUntilClosed then
                // blocks until the form has closed.
                form.BeginInvoke(new Action(() => ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick()));
                ClientSession.WaitUntilClosed(form);

                Assert.True(took);
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(new[] { examUid }, new ListUserSettingFactory(ctx).FindObject(settingUid).ClinicalNoteTypes.Items.Cast<IFindControlData>().Select(i => i.Uid));
            }
        }

        /// <summary>
        /// Creates an active setting with the given name and returns its uid; the caller saves it.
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
