using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Xunit;

namespace ClientUI.Tests
{
    public class ProviderEditorTests
    {
        // Modify on the provider find table opens its edit form, the provider editor, on the provider; OK saves it.
        [Fact]
        public void TheProviderEditorShowsTheProviderAndSavesItsChange()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), providerUid;
                using (var ctx = session.OpenDatabase())
                    providerUid = session.SeedProvider(ctx, userUid);
                session.Start(userUid, false);
                session.LoadUser(userUid);

                var find = new FindDBAccess(null, new SelectedItemsCollection(), ClientSession.ProviderFindTable, ReadXmlFindAttributes.GetFindTable(ClientSession.ProviderFindTable));
                string shownName = null;
                bool saved = false;
                string error = ClientSession.OnEditForm(form =>
                {
                    shownName = ClientSession.Find<PrmTextBox>(form, t => t.ColumnName == "LastName").Text;
                    ClientSession.Find<PrmTextBox>(form, t => t.ColumnName == "Notes").Text = "Sees children";
                    form.AcceptButton.PerformClick();
                }, () => saved = find.ModifyDialog(null, null, false, false, ref providerUid));

                Assert.Null(error);
                Assert.Equal("Lee", shownName);
                Assert.True(saved);
                using (var ctx = session.OpenDatabase())
                    Assert.Equal("Sees children", new ProviderFactory(ctx).FindObject(providerUid).Notes);
            }
        }
    }
}
