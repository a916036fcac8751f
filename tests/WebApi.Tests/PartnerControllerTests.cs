/*
 * Exercises the partner routes with a staff token: an HL7 import whose stored result is read back
 * from the database, an entity count, the eligibility on file, and the provider-to-plan network
 * mapping. Any data a test needs is seeded through ObjectContext and saved before the request.
 * Grant gives the fixture user a permission row keyed by the route's permission id, and does
 * nothing if that id already exists, so several tests can ask for the same permission against the
 * shared fixture.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The partner routes (area partners): the jobs the program does itself (the HL7 import, the FENBENIA data sync,
    /// eligibility on file, the in-network mapping of providers and plans) answer through their routes with a staff token.
    /// </summary>
    public class PartnerControllerTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PartnerControllerTests(ApiHost api)
        {
            _api = api;
            // Runs before every test, since xUnit builds a new instance of the class for each one.
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void AnHL7MessageOfAPartnerIsImportedForProcessing()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The partner's ExternalId equals the sending application in the MSH segment of
                // the message below, and the ORU/R01 message type is registered as received for
                // it.
                var partner = new HL7PartnerFactory(ctx).CreateObject(Guid.NewGuid());
                partner.Name = partner.ExternalId = "LABCORP";
                var message = new HL7PartnerMessageFactory(ctx).CreateObject(Guid.NewGuid());
                message.HL7PartnerUid = partner.HL7PartnerUid;
                message.MessageType = "ORU";
                message.MessageEvent = "R01";
                message.Receive = true;
                ctx.SaveChanges();
            }
            // Segments are separated by carriage returns as HL7 requires; the control id 4711 in
            // MSH-10 is what the stored row is looked up by afterwards.
            string hl7 = "MSH|^~\\&|LABCORP|LAB|PRM|CLINIC|20240102||ORU^R01|4711|P|2.3\rPID|1||123||Test^Pat\rOBX|1|NM|GLU^Glucose||98";

            // The message is posted as a JSON string, so the raw HL7 text is the body's only
            // value.
            var response = _api.Send(HttpMethod.Post, "api/v1/hl7", _api.StaffToken(), Newtonsoft.Json.JsonConvert.SerializeObject(hl7));

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Single fails unless exactly one stored message carries that control id.
                var stored = new HL7MessageFactory(ctx).Find("MessageControlID = {0}", 4711).Single();
                // The import only stores the message: its status stays Unprocessed, the raw text
                // is kept verbatim, and the XML form holds the PID-5.1 family name field.
                Assert.Equal(HL7MessageStatus.Unprocessed, stored.Status);
                Assert.Equal(hl7, stored.RawMessage);
                Assert.Contains("<PID.5.1>Test</PID.5.1>", stored.XmlMessage);
            }
        }

        [Fact]
        public void TheFenbeniaEntityCountCountsThePatientsChangedInTheTimeFrame()
        {
            Grant("EligibilityTaskCreate");

            var response = _api.Send(HttpMethod.Get, "api/v1/fenbenia/EntityCounts/?ElementType=Backfill&ElementTimeFrame=1&ElementTimeFrameObject=Day", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // The body is a JSON string; JToken.Parse unquotes it, and the text, spacing included,
            // is compared verbatim.
            Assert.Equal(" 1  Backfills", JToken.Parse(body).ToString());
        }

        [Fact]
        public void TheEligibilityOnFileIsTheNewestAnsweredRequest()
        {
            Grant("EligibilityTaskCreate");
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var status = new ListEligibilityStatusFactory(ctx).CreateObject(Guid.NewGuid());
                status.Name = "Active Coverage";
                // Two answered requests, 10 days old with copay 40 and 2 days old with copay 25;
                // the expected copay of 25 shows the newer one wins.
                foreach (var (days, copay) in new[] { (10, 40m), (2, 25m) })
                {
                    var request = new EligibilityRequestFactory(ctx).CreateObject(Guid.NewGuid());
                    request.PatientUid = _api.PatientUid;
                    request.PersonInsurancePlanUid = Guid.NewGuid();
                    request.RequestDateTime = DateTime.Now.AddDays(-days);
                    request.DateOfService = new NeoDate(DateTime.Today.AddDays(-days));
                    request.EligibilityStatusUid = status.EligibilityStatusUid;
                    request.CopayPrimary = copay;
                }
                // Asked for but not answered yet: no status.
                var pending = new EligibilityRequestFactory(ctx).CreateObject(Guid.NewGuid());
                pending.PatientUid = _api.PatientUid;
                pending.PersonInsurancePlanUid = Guid.NewGuid();
                pending.DateOfService = NeoDate.Today;
                // Dated now, this request is newer than both answered ones, so picking it would
                // give no status; the expected Active Coverage shows an unanswered request is
                // passed over.
                pending.RequestDateTime = DateTime.Now;
                ctx.SaveChanges();
            }

            var response = _api.Send(HttpMethod.Post, "api/v1/eligibility/", _api.StaffToken(), "{\"patientId\":\"" + _api.PatientUid + "\"}");
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var eligibility = JObject.Parse(body);
            Assert.Equal("Active Coverage", (string)eligibility["status"]);
            Assert.Equal(25m, (decimal)eligibility["copayPrimary"]);
        }

        [Fact]
        public void AProvidersInNetworkPlansFollowTheSelection()
        {
            Guid provider = Guid.NewGuid(), kept = Guid.NewGuid(), dropped = Guid.NewGuid(), added = Guid.NewGuid();

            // The second update replaces the first set: dropped is left out and added put in,
            // while kept is in both.
            Update(provider, kept, dropped);
            Update(provider, kept, added);

            // Ordering both sides makes the comparison ignore the order the route returns plans
            // in.
            Assert.Equal(new[] { kept, added }.OrderBy(g => g), Related("ViewProvider", provider).OrderBy(g => g));
            // The mapping is read from both ends: the added plan lists the provider, the dropped
            // plan lists nothing.
            Assert.Equal(new[] { provider }, Related("ViewPayerPlan", added));
            Assert.Empty(Related("ViewPayerPlan", dropped));
        }

        /// <summary>
        /// PUTs the full plan list for a provider and asserts a 200 answer.
        /// </summary>
        private void Update(Guid provider, params Guid[] plans)
        {
            var response = _api.Send(HttpMethod.Put, "api/v1/networks/id/ViewProvider/update/" + provider, _api.StaffToken(), JsonConvert.SerializeObject(plans));
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Reads the Guids mapped to item under the view named by id, asserting 200 before
        /// deserializing the body.
        /// </summary>
        private Guid[] Related(string id, Guid item)
        {
            var response = _api.Send(HttpMethod.Get, "api/v1/networks/id/" + id + "/item/" + item, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return JsonConvert.DeserializeObject<Guid[]>(body);
        }

        /// <summary>Grants the user a route's permission, on a security of its own.</summary>
        private void Grant(string permission)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Returns early when a security with this id exists, so calling Grant twice for
                // the same permission creates no duplicate rows.
                if (new ListSecurityFactory(ctx).FindFirst("Id = {0}", permission) != null)
                    return;
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = permission;
                // A fresh group Guid gives the security a group of its own.
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                // The grant points at the security both as its security and as the object it
                // covers, named by the same id.
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                ctx.SaveChanges();
            }
        }
    }
}
