/*
 * Seeds an Rx refill request with the fixture's staff user as provider and checks it through the
 * message and workflow-queue routes. Seed grants the user RxChangeStandardProcess and
 * PrescriptionCreateFor and makes the user an EMR-licensed provider. It then saves a
 * Message_Rx_Refill_Request holding one item whose request is a parsed SCRIPT renewal; with
 * matched false the message gets no patient. The tests read the message and find it in the queue,
 * assign an unmatched message after an unknown patient is refused, and validate a patientless
 * refill with and without a deny reason.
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
    /// A pharmacy's refill request as the Rx message page reads it (RxChangeMessageController over
    /// RxChangeMessageRepository) and as the Rx workflow queue lists it (RxWorkflowController over RxWorkflowService,
    /// the rows of ViewRxWorkflowQueue2).
    /// </summary>
    public class RxChangeMessageTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public RxChangeMessageTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void ARefillRequestIsReadWithItsItemAndListedInTheWorkflowQueue()
        {
            Guid messageUid = Seed();
            string token = _api.StaffToken();

            var response = _api.Send(HttpMethod.Get, "api/v1/messages/rx-change-refill/" + messageUid, token);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var message = JObject.Parse(body);
            Assert.Equal(_api.PatientUid, (Guid)message["personUid"]);
            Assert.Equal(_api.UserUid, (Guid)message["providerUid"]);
            Assert.True(message["personUid"] != null, body);
            Assert.Single(message["changeRxItems"]);

            // An empty providerIds list, under which the seeded row must still be in the answer.
            response = _api.Send(HttpMethod.Post, "api/v1/rxworkflow/workflow-queue/get", token, "{\"providerIds\":[]}");
            body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // The queue may hold rows from other tests, so the seeded message is picked out by
            // uid. Single fails if it is missing or appears twice.
            var row = JArray.Parse(body).Single(r => (Guid)r["uid"] == messageUid);
            // The assign requests in the next test send this same foreignKeyIndex value of 2.
            Assert.Equal(2, (int)row["foreignKeyIndex"]);
            Assert.Equal(_api.PatientUid, (Guid)row["patientUid"]);
            // The drug name matches the DrugDescription inside the stored SCRIPT request. Seed
            // creates no medication SIG row.
            Assert.Equal("Lisinopril 10 MG Tab", (string)row["medicationSigDrugName"]);
        }

        [Fact]
        public void AnUnmatchedRequestIsAssignedToItsPatientAndAnUnknownPatientIsRefused()
        {
            // With matched false, Seed leaves the message's PersonUid unset, so the message needs
            // assigning.
            Guid messageUid = Seed(matched: false);
            string token = _api.StaffToken();

            // The random patient id names no seeded patient. Any answer other than OK passes, so
            // the exact refusal code isn't pinned.
            var refused = _api.Send(HttpMethod.Post, "api/v1/rxworkflow/workflow-queue/assign-message-to-patient", token,
                "{\"uid\":\"" + messageUid + "\",\"foreignKeyIndex\":2,\"itemIndex\":0,\"patientUid\":\"" + Guid.NewGuid() + "\"}");
            Assert.NotEqual(HttpStatusCode.OK, refused.StatusCode);

            var response = _api.Send(HttpMethod.Post, "api/v1/rxworkflow/workflow-queue/assign-message-to-patient", token,
                "{\"uid\":\"" + messageUid + "\",\"foreignKeyIndex\":2,\"itemIndex\":0,\"patientUid\":\"" + _api.PatientUid + "\"}");
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            Assert.Equal(_api.PatientUid, (Guid)JObject.Parse(body)["patientUid"]);
            // Read back in a fresh context. The person is now set, and the refill data still
            // records that the request arrived unmatched.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var message = (Message_Rx_Refill_Request)new MessageFactory(ctx).FindObject(messageUid);
                Assert.Equal(_api.PatientUid, message.PersonUid);
                Assert.True(message.MessageDataXML.IsRequestOriginallyUnmatched);
            }
        }

        [Fact]
        public void ARefillWithoutAPatientIsValidOnlyWhenEveryItemIsDenied()
        {
            // The seed is needed only for its grants and provider row. The validation request
            // carries no message id, so the returned uid is ignored.
            Seed();
            string token = _api.StaffToken();
            // Posts a refill with the user as provider, no patient, and one item whose deny reason
            // is the given value. Returns the raw body without checking the status.
            string Validate(string denyReason) => _api.Send(HttpMethod.Post, "api/v1/messages/rx-change-refill/validateRxRefill", token,
                "{\"providerUid\":\"" + _api.UserUid + "\",\"changeRxItems\":[{\"eRxMessageDenyReasonUid\":\"" + denyReason + "\"}]}").Content.ReadAsStringAsync().Result;

            var answered = JObject.Parse(Validate(Guid.Empty.ToString()));
            Assert.True((bool)answered["validationErrorFound"]);
            Assert.Equal("Please select a patient.", (string)answered["changeRxItems"][0]["validationErrors"].Single());
            // With a random deny reason id, the same patientless request passes validation.
            Assert.False((bool)JObject.Parse(Validate(Guid.NewGuid().ToString()))["validationErrorFound"]);
        }

        private Guid Seed(bool matched = true)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The user may work the Rx messages and prescribe for the provider the user is (an EMR licence).
                foreach (string id in new[] { "RxChangeStandardProcess", "PrescriptionCreateFor" })
                {
                    // Both securities are new on each call, with random ids and groups, and are
                    // granted to the fixture user with every permission bit.
                    var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                    security.Id = security.Name = id;
                    security.SecurityGroupUid = Guid.NewGuid();
                    var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                    grant.ObjectName = security.Id;
                    grant.UserPRMUid = _api.UserUid;
                    // Only PrescriptionCreateFor is tied to a provider through ParentObjectUid,
                    // here the user itself.
                    if (id == "PrescriptionCreateFor")
                        grant.ParentObjectUid = _api.UserUid;
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                }
                // The provider row uses the user's id, so a row made by an earlier Seed call is
                // reused and only its licence is set.
                var provider = new ProviderFactory(ctx).FindObject(_api.UserUid) ?? new ProviderFactory(ctx).CreateObject(_api.UserUid);
                provider.ProviderLicense = ProviderBase.ProviderLicenses.EMR;

                Message_Rx_Refill_Request message = ctx.CreateObject<Message_Rx_Refill_Request>();
                // Gives the message an empty refill data object before the item is added to it.
                message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData(), false);
                message.Header = "Electronic Prescription Renewal Request from Main Street Pharmacy";
                if (matched)
                    message.PersonUid = _api.PatientUid;
                var item = new MessageRxRefillData.RxRefillItem { ProviderUid = _api.UserUid, PrescriberOrderNumber = "RX-1001" };
                // The item's request is parsed from a SCRIPT renewal carrying order number
                // RX-1001, the drug description, quantity 30 and a 30-day supply.
                item.RequestInfo.RequestMessage_V2017071SCRIPT = ("<Message TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\"><Header><MessageID>M-17</MessageID>"
                    + "<PrescriberOrderNumber>RX-1001</PrescriberOrderNumber></Header><Body><RxRenewalRequest><MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab"
                    + "</DrugDescription><Quantity><Value>30</Value></Quantity><DaysSupply>30</DaysSupply></MedicationPrescribed></RxRenewalRequest></Body></Message>")
                    .LoadDataXML<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType>("Message", "<Message />");
                message.MessageDataXML.RxRefillItems.Add(item);
                // The data is marked changed after the item is added and before SaveChanges, which
                // comes next.
                message.MessageDataXML.SetChanged(true);
                ctx.SaveChanges();
                return message.MessageUid;
            }
        }
    }
}
