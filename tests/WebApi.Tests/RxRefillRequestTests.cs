/*
 * Checks the v2 refill message routes with a staff token, on a renewal request seeded for the
 * fixture's patient. Seed grants the fixture user the Message security, makes sure the user has a
 * provider row, and saves a refill request. Its single item carries a parsed SCRIPT renewal with
 * quantity 30 and a 30-day supply. The first test reads the message and expects the patient's
 * name, the one requested drug with its days, and no acceptance yet. The second clears the patient
 * and adds urgency, a user assignment and a service site. It then sends the read answer back with
 * the site and a note and expects OK.
 */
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
            // Single fails unless the one seeded item comes back as exactly one medication.
            var requested = (JObject)message["medications"].Single();
            Assert.Equal("Lisinopril 10 MG Tab", (string)requested["prescription"]["drug"]["description"]);
            // The days match the request's DaysSupply of 30.
            Assert.Equal(30, (int)requested["prescription"]["instruction"]["days"]);
            Assert.False((bool)requested["acceptRefillRequest"]);
        }

        [Fact]
        public void ARenewalRequestNotYetMappedToAPatientIsSavedWithANote()
        {
            Guid messageUid = Seed(), siteUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The pharmacy's patient matched no patient of the practice; the request is routine and the user's.
                var request = new MessageFactory(ctx).FindObject(messageUid);
                request.PersonUid = Guid.Empty;
                // The routine urgency row is created only when missing, since it uses a fixed id
                // that an earlier test may already have saved.
                if (new ListMessageUrgencyFactory(ctx).FindObject(SystemGuid.MessageUrgency_Routine) == null)
                    new ListMessageUrgencyFactory(ctx).CreateObject(SystemGuid.MessageUrgency_Routine).Name = "Routine";
                request.MessageUrgencyUid = SystemGuid.MessageUrgency_Routine;
                // Assigns the message to the fixture user through a message-user row.
                var assigned = new MessageUserFactory(ctx).CreateObject(Guid.NewGuid());
                assigned.MessageUid = messageUid;
                assigned.UserUid = _api.UserUid;
                var site = new ListServiceSiteFactory(ctx).CreateObject(siteUid);
                site.Name = "Main Street Clinic";
                site.ServiceSiteTypeUid = Guid.NewGuid();
                ctx.SaveChanges();
            }
            // The update body is the route's own read answer, so it has the shape the read gave.
            // Only the service site, by id, and a latest note are added to it.
            var message = JObject.Parse(_api.Send(HttpMethod.Get, "api/v1/messages/rx-refill-v2/" + messageUid, _api.StaffToken()).Content.ReadAsStringAsync().Result);
            message["serviceSite"] = new JObject { ["id"] = siteUid };
            message["latestNote"] = "Asked the pharmacy for the patient's date of birth";

            var response = _api.Send(HttpMethod.Put, "api/v1/messages/rx-refill-v2", _api.StaffToken(), message.ToString());

            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
        }

        private Guid Seed()
        {
            ClinicalSeed.Grant(_api, "Message");
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Creates the provider row only when none exists under the user's id, so repeated
                // seeding doesn't add a second.
                if (new ProviderFactory(ctx).FindObject(_api.UserUid) == null)
                    new ProviderFactory(ctx).CreateObject(_api.UserUid);

                Message_Rx_Refill_Request message = ctx.CreateObject<Message_Rx_Refill_Request>();
                message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData(), false);
                message.Header = "Electronic Prescription Renewal Request from Main Street Pharmacy for Test, Pat";
                message.PersonUid = _api.PatientUid;
                var item = new MessageRxRefillData.RxRefillItem { ProviderUid = _api.UserUid, PrescriberOrderNumber = "RX-1001" };
                // The item's request is a parsed SCRIPT renewal with order number RX-1001, the
                // drug description, quantity 30 and a 30-day supply. The read test's drug and days
                // match these values.
                item.RequestInfo.RequestMessage_V2017071SCRIPT = ("<Message TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\"><Header><MessageID>M-17</MessageID>"
                    + "<PrescriberOrderNumber>RX-1001</PrescriberOrderNumber></Header><Body><RxRenewalRequest><MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab"
                    + "</DrugDescription><Quantity><Value>30</Value></Quantity><DaysSupply>30</DaysSupply></MedicationPrescribed></RxRenewalRequest></Body></Message>")
                    .LoadDataXML<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType>("Message", "<Message />");
                message.MessageDataXML.RxRefillItems.Add(item);
                // The data is marked changed after the item is added and before the SaveChanges
                // that follows.
                message.MessageDataXML.SetChanged(true);
                ctx.SaveChanges();
                return message.MessageUid;
            }
        }
    }
}
