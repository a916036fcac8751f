/*
 * Seeds a desktop, then a person and a PRM user record under the same uid. It starts the client as
 * that user, opens the default AR batch window and closes it as soon as it shows. A fresh context
 * then reads the user record back, and the batch control's settings are expected in it. An
 * exception that reaches Application.ThreadException while the window runs is kept and fails the
 * test.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 050/052: the user's settings, which the signed-on user's CurrentUser reads and saves with the stored procedure LoadUserSettings.
    public class UserSettingsTests
    {
        [Fact]
        public void TheDefaultBatchSavesTheUsersSettings()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext context = session.OpenDatabase())
                {
                    session.SeedDesktop(context, userUid);
                    // Person and UserPRM take the same uid as the desktop's user, so the user the
                    // client starts as has a last name and a login.
                    new PersonFactory(context).CreateObject(userUid).LastName = "Staff";
                    new UserPRMFactory(context).CreateObject(userUid).Login = @"PRM\staff";
                    context.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                Exception error = null;
                // Only the first exception is kept; the null-coalescing leaves later ones out.
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                try
                {
                    // The side navigation's default batch: the user closes it, and the user's settings are saved.
                    session.WhenShown<FormEdit>(form => form.Close());
                    session.OpenWindow("arBatchDefault", new JObject { ["ArBatchId"] = null });
                }
                finally { Application.ThreadException -= onError; }

                Assert.Null(error);
                // A new context reads back what the client saved, after the window has closed.
                using (ObjectContext context = session.OpenDatabase())
                    Assert.Contains("<ControlARBatchDefault", new UserPRMFactory(context).FindObject(userUid).Settings);
            }
        }
    }
}
