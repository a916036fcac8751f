using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// A pharmacy's renewal request as the editor's page reads and answers it (the v2 refill message routes:
    /// RxRefillMessageEntityRepository over PrescribeClientService).
    /// </summary>
    public class RxRefillRequestTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public RxRefillRequestTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheRenewalRequestAnswersTheRequestedDrugForItsPatient()
        {
            Guid messageUid = Seed();

            var response = _api.Send(HttpMethod.Get, "api/v1/messages/rx-refill-v2/" + messageUid, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var message = JObject.Parse(body);
            Assert.Equal("Pat Test", (string)message["patient"]["name"]);
            var requested = (JObject)message["medications"].Single();
            Assert.Equal("Lisinopril 10 MG Tab", (string)requested["prescription"]["drug"]["description"]);
            Assert.Equal(30, (int)requested["prescription"]["instruction"]["days"]);
            Assert.False((bool)requested["acceptRefillRequest"]);
        }

        private Guid Seed()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = "Message";
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                new ProviderFactory(ctx).CreateObject(_api.UserUid);

                Message_Rx_Refill_Request message = ctx.CreateObject<Message_Rx_Refill_Request>();
                message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData(), false);
                message.Header = "Electronic Prescription Renewal Request from Main Street Pharmacy for Test, Pat";
                message.PersonUid = _api.PatientUid;
                var item = new MessageRxRefillData.RxRefillItem { ProviderUid = _api.UserUid, PrescriberOrderNumber = "RX-1001" };
                item.RequestInfo.RequestMessage_V2017071SCRIPT = ("<Message TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\"><Header><MessageID>M-17</MessageID>"
                    + "<PrescriberOrderNumber>RX-1001</PrescriberOrderNumber></Header><Body><RxRenewalRequest><MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab"
                    + "</DrugDescription><Quantity><Value>30</Value></Quantity><DaysSupply>30</DaysSupply></MedicationPrescribed></RxRenewalRequest></Body></Message>")
                    .LoadDataXML<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType>("Message", "<Message />");
                message.MessageDataXML.RxRefillItems.Add(item);
                message.MessageDataXML.SetChanged(true);
                ctx.SaveChanges();
                return message.MessageUid;
            }
        }
    }
}
