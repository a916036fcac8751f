using System;
using System.IO;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using StructureMap;
using Xunit;

namespace Client.Tests
{
    // 053: the patient find searches its find table's business object by the typed name (the name
    // column with a trailing wildcard) in the database the connection settings name.
    public class FindControlTests : IDisposable
    {
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "prm-find-" + Guid.NewGuid().ToString("N"));

        public FindControlTests()
        {
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            using (var ctx = new ObjectContext("Initial Catalog=PRMClientTest"))
            {
                ListFindTable table = new ListFindTableFactory(ctx).CreateObject(Guid.NewGuid());
                table.Name = "Patient";
                table.BusinessObject = "ViewFindPatient";
                table.FindControlClass = "ControlFindGeneric";
                table.Columns = "<Columns NameColumn='LastName' GuidColumn='PersonUid'/>";
                table.MaxRows = 100;
                // ViewFindPatient is a view in SQL Server; the data-file store keeps its rows as a table.
                foreach (string name in new[] { "Smith", "Smithers", "Jones" })
                {
                    var row = new ViewFindPatientFactory(ctx).CreateObject(Guid.NewGuid());
                    row.SetProperty("LastName", name);
                    row.SetProperty("Inactive", false);
                }
                ctx.SaveChanges();
            }
            IApplicationContext app = PrmApplication.InitializeApplicationContext(new PrmDependencyService(new Container(new PrmClientDataRegistry())));
            NameObjectCollection settings = new NameObjectCollection();
            settings.Add("application server", "localhost");
            settings.Add("remoteport", 2520);
            settings.Add("database server", "(local)");
            settings.Add("serverDB", "PRMClientTest");
            settings.Add("isCached", false);
            app.InitRuntimeContext(settings);
            // The test begins behind the licence check: the user is one that CurrentUser.Init has
            // already admitted (no audit settings), as the find sees it after a licensed sign-on.
            StaticVariables.CurrentUser = new AdmittedUser();
        }

        private class AdmittedUser : CurrentUser
        {
            public AdmittedUser()
            {
                document = new cyviRix.Framework.Xml.PartialThreadSafeXmlDocument(null);
                document.AppendChild(document.CreateElement("CurrentUser"));
            }
        }

        public void Dispose()
        {
            StaticVariables.CurrentUser = null;
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", null);
            Directory.Delete(dataDir, true);
        }

        [Fact]
        public void PatientFindListsSeededPatientsMatchingTheName()
        {
            using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var find = new FindDBAccess(ctx, new SelectedItemsCollection(), "Patient", ReadXmlFindAttributes.GetFindTable("Patient"));

                find.LoadData(null, "Smi", null, true);
                Assert.Equal(2, find.EntityObjectResultList.Count);

                find.LoadData(null, "Nobody", null, true);
                Assert.Empty(find.EntityObjectResultList);
            }
        }
    }
}
