/*
 * Builds the client's application context against an app server on localhost at the given port and
 * this session's database, with caching off. It then sets the runtime user to the given uid under
 * the name tester and installs a new AdmittedUser as the current user, and answers the context.
 */
using System;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;

namespace ClientUI.Tests
{
    // The session signed on through an app server on the port given (its WCF services hosted in this process).
    internal partial class ClientSession
    {
        public IApplicationContext Start(Guid userUid, int appServerPort)
        {
            IApplicationContext app = PrmApplication.InitializeApplicationContext(new PrmDependencyService(Program.CreateContainer()));
            NameObjectCollection settings = new NameObjectCollection();
            settings.Add("application server", "localhost");
            settings.Add("remoteport", appServerPort);
            settings.Add("database server", "(local)");
            settings.Add("serverDB", Database);
            settings.Add("isCached", false);
            app.InitRuntimeContext(settings);
            PrmApplication.RuntimeContext.SetUser(userUid, false, Guid.Empty, Guid.Empty, Guid.Empty, "tester", false);
            StaticVariables.CurrentUser = new AdmittedUser();
            return app;
        }
    }
}
