using System;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Xunit;

namespace ClientUI.Tests
{
    public class ProviderEditorTests
    {
        // Modify on the provider find table opens its edit form, the provider editor, on the provider. The editor
        // shows the provider, then loads the provider's maintenance drug classes, which only a stored
        // procedure gives (SQL Server): the load stops there with that error.
        [Fact]
        public void TheProviderFindOpensTheProviderEditorUpToItsDrugClassProcedure()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), providerUid;
                using (var ctx = session.OpenDatabase())
                    providerUid = session.SeedProvider(ctx, userUid);
                session.Start(userUid, false).LoadAccessControl(userUid);

                var find = new FindDBAccess(null, new SelectedItemsCollection(), ClientSession.ProviderFindTable, ReadXmlFindAttributes.GetFindTable(ClientSession.ProviderFindTable));
                string shownName = null;
                Exception loadError = null;
                ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
                Application.ThreadException += onError;
                try
                {
                    Assert.Null(ClientSession.OnEditForm(form =>
                    {
                        shownName = ClientSession.Find<PrmTextBox>(form, t => t.ColumnName == "LastName").Text;
                        form.Close();
                    }, () => find.ModifyDialog(null, null, false, false, ref providerUid)));
                }
                finally { Application.ThreadException -= onError; }

                Assert.Equal("Lee", shownName);
                Assert.Contains("LoadDrugClassForMaintenance", loadError?.ToString());
            }
        }
    }
}
