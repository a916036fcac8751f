using System;
using System.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the patient's on-demand statement (billingPatient RespPartyStatement / RpsMainAccount): the server task
    // OnDemandStatement makes a statement batch for the responsible party of the patient's account, the database puts
    // the party's superbills into it (InsertStatementBatchDetailSuperbill), the statement document is generated, and
    // the statement viewer shows the batch's page and deletes the batch when closed.
    public class OnDemandStatementTests
    {
        [Fact]
        public void TheMainAccountStatementHoldsTheMainAccountsSuperbillAndOpensTheViewer()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, janeUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "tracksuperbills");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, janeUid);
                    session.SeedSuperbill(ctx, janeUid, partyUid, batchUid, 100m).ExternalID = "SB-100";
                    // The party also pays for Joe's account, which is not its main account.
                    Guid joeUid = session.SeedPatient(ctx, "Doe", "Joe");
                    Account other = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                    other.PersonUid = joeUid;
                    other.AccountResponsiblePartyUid = partyUid;
                    session.SeedSuperbill(ctx, joeUid, partyUid, batchUid, 50m).ExternalID = "SB-200";
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                // The REST API address the logon's mobile sign-on leaves: the viewer is one of its pages.
                cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.SetMobile(2522, false, "token", "http://localhost:2522", "key");
                session.OpenDesktop();

                IMobileRouting page = null;
                session.WhenLoaded<FormClose>(viewer =>
                {
                    page = ClientSession.Find<ControlMobileBrowser>(viewer, c => true).MobileRouting;
                    viewer.Close();
                });
                session.OpenWindow("billingPatient", new JObject { ["BillingType"] = "RpsMainAccount", ["PatientId"] = janeUid });
                ClientSession.AssertNoError();

                using (ObjectContext ctx = session.OpenDatabase())
                {
                    StatementBatchDetail statement = new StatementBatchDetailFactory(ctx).FindAllObjects().Single();
                    XmlDocument document = new XmlDocument();
                    document.LoadXml(statement.StatementXml);
                    Assert.Equal("SB-100", document.SelectSingleNode("/StatementBatchDetail/Statement/@SuperbillIDs").Value);
                    Assert.Equal(statement.StatementBatchUid, ((MobileBatchProcessOnDemandDocumentViewer)page).Options.Id);
                }
                // The viewer deletes the batch once closed.
                session.WaitFor(() =>
                {
                    using (ObjectContext ctx = session.OpenDatabase())
                        return new BatchProcessFactory(ctx).FindAllObjects().Count == 0;
                });
            }
        }
    }
}
