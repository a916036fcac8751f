/*
 * Seeds visits, waiting lists, allergy groups and batch-process rows straight into the database
 * with ObjectContext. It then reads the home dashboard and batch routes with a staff token through
 * Get and Send, which fail the test on any non-200 reply. The constructor admits the fixture user
 * again before each test, since xUnit builds an instance per test. Seeded rows persist in the
 * shared fixture, so most tests look up rows by ids they just created or compare relative order
 * instead of counting everything. SeedVisit also creates the user's Provider row the first time it
 * runs.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The home dashboard's tiles (recent visits, waiting list, allergies, sort, E&amp;M) and the batch process lists,
    /// through their routes with a staff token on data seeded into the host's database.
    /// </summary>
    public class HomeDashboardTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public HomeDashboardTests(ApiHost api)
        {
            _api = api;
            _api.AdmitUser(_api.UserUid, true);
        }

        [Fact]
        public void TheRecentVisitsTileListsThePatientsVisitsNewestFirst()
        {
            // Three visits: one 20 days ago, one completed 2 days ago, and the newest,
            // yesterday's, struck out through its visit type.
            Guid older = SeedVisit(DateTime.Today.AddDays(-20), v => { });
            Guid newer = SeedVisit(DateTime.Today.AddDays(-2), v => v.IsCompleted = true);
            Guid struckOut = SeedVisit(DateTime.Today.AddDays(-1), v => v.VisitTypeUid = SystemGuid.VisitType_StrikeOut);

            var visits = JObject.Parse(Get("api/v1/patients/" + _api.PatientUid + "/hd/recent-visits"))["visits"].Select(v => (Guid)v["visitId"]).ToList();

            // The newer visit must be listed and come before the older; the message lists the ids
            // returned.
            Assert.True(visits.IndexOf(newer) >= 0 && visits.IndexOf(newer) < visits.IndexOf(older), string.Join(",", visits));
            // The struck-out visit is left out even though it is the newest.
            Assert.DoesNotContain(struckOut, visits);
        }

        [Fact]
        public void AUserWithAProviderRowIsAProvider()
        {
            // SeedVisit ensures a Provider row for the user; the visit's date does not matter
            // here.
            SeedVisit(DateTime.Today, v => { });

            // The route answers a bare JSON true.
            Assert.Equal("true", Get("api/v1/patients/is-provider/hd/" + _api.UserUid));
        }

        [Fact]
        public void TheWaitingListTileListsItsPatientsByPriority()
        {
            // SeedWaitingList adds Routine (priority 5) before Urgent (priority 1), so urgent
            // coming first shows the details are ordered by priority value, not by insertion.
            Guid waitingList = SeedWaitingList(out Guid urgent, out Guid routine);

            JObject list = JObject.Parse(Get("api/v1/hd/waiting-list/" + waitingList));

            Assert.Equal(new[] { urgent, routine }, list["details"].Select(d => (Guid)d["waitingListDetailId"]).ToArray());
            Assert.Equal("Urgent", (string)list["details"][0]["priorityDescription"]);
        }

        [Fact]
        public void AnEntryTakenOffTheWaitingListIsDeleted()
        {
            Guid waitingList = SeedWaitingList(out Guid urgent, out Guid routine);

            // The entry is taken off with a POST that has no body.
            JObject deleted = JObject.Parse(Send(HttpMethod.Post, "api/v1/hd/waiting-list/delete/" + urgent, null));

            // The reply names the list the entry belonged to.
            Assert.Equal(waitingList, (Guid)deleted["waitingListId"]);
            JObject list = JObject.Parse(Send(HttpMethod.Post, "api/v1/hd/waiting-list/list", "{\"waitingListId\":\"" + waitingList + "\"}"));
            // Only the routine entry remains on the list.
            Assert.Equal(new[] { routine }, list["details"].Select(d => (Guid)d["waitingListDetailId"]).ToArray());
        }

        [Fact]
        public void TheSortTileListsTheWaitingListsSortItems()
        {
            JObject sort = JObject.Parse(Get("api/v1/hd/sort/WaitingList"));

            // The waiting list's sort items come back as these three columns, in this order.
            Assert.Equal(new[] { "Priority", "StartDateTime", "PatientName" }, sort["sortItems"].Select(i => (string)i["column"]).ToArray());
        }

        [Fact]
        public void TheAllergiesTileListsThePatientsAllergiesByGroup()
        {
            Guid group = SeedAllergyGroup(out Guid penicillin);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var history = new PatientHistoryFactory(ctx).CreateObject(Guid.NewGuid());
                history.PatientUid = _api.PatientUid;
                history.HistoryGroupUid = group;
                // The history is dated a year back and answers the penicillin question with Hives.
                history.ActiveDate = DateTime.Today.AddYears(-1);
                var detail = new PatientHistoryDetailFactory(ctx).CreateObject(Guid.NewGuid());
                detail.PatientHistoryUid = history.PatientHistoryUid;
                detail.QuestionUid = penicillin;
                detail.QuestionName = "Penicillin";
                detail.AnswerName = "Hives";
                ctx.SaveChanges();
            }

            JArray groups = JArray.Parse(Get("api/v1/patients/" + _api.PatientUid + "/hd/allergies"));

            // Each test creates a fresh group, so the group is picked by its own id among any
            // others.
            JToken drugs = groups.Single(g => (Guid)g["historyGroupId"] == group);
            Assert.Equal(AppService.Core.Models.Patients.PatientAllergyStatusEnum.HasAllergies, drugs["status"].ToObject<AppService.Core.Models.Patients.PatientAllergyStatusEnum>());
            Assert.Equal("Hives", (string)drugs["allergies"].Single()["reaction"]);
        }

        [Fact]
        public void AnAllergyRecordedOnTheNoteIsListed()
        {
            Guid group = SeedAllergyGroup(out Guid penicillin);
            Guid visit = SeedVisit(DateTime.Today, v => { });
            string url = "api/v1/patients/" + _api.PatientUid + "/visit/" + visit + "/fnd/allergies/";

            // The note route records the penicillin question as a Drug allergy with reaction Rash.
            Send(HttpMethod.Post, url + "update", "{\"questionUid\":\"" + penicillin + "\",\"type\":\"Drug\",\"reaction\":\"Rash\"}");

            JToken drugs = JArray.Parse(Get(url + "list")).Single(g => (Guid)g["historyGroupId"] == group);
            // The list is read from the same visit route and must hold the Rash reaction for that
            // question.
            Assert.Equal("Rash", (string)drugs["allergies"].Single(a => (Guid)a["questionUid"] == penicillin)["reaction"]);
        }

        [Fact]
        public void TheEAndMTileCountsEachProvidersLevels()
        {
            SeedVisit(DateTime.Today, v =>
            {
                // Four procedures go onto one visit; IsEM is true only for codes beginning with
                // "992", so 36415 is not counted.
                foreach (var code in new[] { "99213", "99214", "99214", "36415" })
                {
                    var procedure = new VisitProcedureFactory(v.Context).CreateObject(Guid.NewGuid());
                    procedure.VisitUid = v.VisitUid;
                    procedure.ProcedureUid = Guid.NewGuid();
                    procedure.Code = code;
                    procedure.IsEM = code.StartsWith("992");
                }
            });

            JObject levels = JObject.Parse(Send(HttpMethod.Post, "api/v1/hd/eandm/provider/list", "{\"providerIds\":[\"" + _api.UserUid + "\"]}"));

            JToken provider = levels["providers"].Single();
            // The counts give 99213 once at level3 and 99214 twice at level4, and zero at every
            // other level.
            Assert.Equal(new[] { 0, 0, 1, 2, 0 }, new[] { "level1", "level2", "level3", "level4", "level5" }.Select(l => (int)provider[l]).ToArray());
        }

        [Fact]
        public void AClaimsBatchListsItsClaims()
        {
            // One batch uid ties the rows together: each claim's ClaimBatchUid and each detail's
            // BatchProcessUid are set to it.
            Guid batch = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var type = new ListBatchProcessTypeFactory(ctx).CreateObject(Guid.NewGuid());
                type.Name = "Claims";
                var batchProcess = new BatchProcessFactory(ctx).CreateObject(batch);
                batchProcess.BatchProcessTypeUid = type.BatchProcessTypeUid;
                batchProcess.Name = "Claims of today";
                batchProcess.CreatedDateTime = DateTime.Now;
                // The second claim is inserted before the first, with DisplayOrder 2 and 1; only
                // the first has generated XML.
                foreach (var (uid, order, generated) in new[] { (second, 2, false), (first, 1, true) })
                {
                    var superbill = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
                    superbill.PatientUid = _api.PatientUid;
                    superbill.AccountUid = Guid.NewGuid();
                    superbill.ExternalID = "SB" + order;
                    var claim = new ClaimBatchDetailFactory(ctx).CreateObject(uid);
                    claim.ClaimBatchUid = batch;
                    claim.SuperbillUid = superbill.SuperbillUid;
                    claim.InsurancePlanUid = Guid.NewGuid();
                    claim.Status = "Pending";
                    claim.DisplayOrder = order;
                    // The batch detail shares its uid with the claim and points at the superbill
                    // through Uid.
                    var detail = new BatchProcessDetailFactory(ctx).CreateObject(uid);
                    detail.BatchProcessUid = batch;
                    detail.Uid = superbill.SuperbillUid;
                    // A detail with non-null DetailXml counts as generated.
                    detail.DetailXml = generated ? "<Claim/>" : null;
                }
                ctx.SaveChanges();
            }

            JObject batchProcessDto = JObject.Parse(Get("api/v1/batchprocess/" + batch));
            JArray claims = JArray.Parse(Get("api/v1/batchprocess/" + batch + "/claimsdetail"));

            // Both totals come back as strings: 2 detail items, of which 1 is generated.
            Assert.Equal(("Claims", "2", "1"), ((string)batchProcessDto["batchProcessType"], (string)batchProcessDto["totalDetailItems"], (string)batchProcessDto["totalGeneratedItems"]));
            // The claims are listed by DisplayOrder, SB1 before SB2, despite the order they were
            // inserted in.
            Assert.Equal(new[] { "SB1", "SB2" }, claims.Select(c => (string)c["superbillId"]).ToArray());
            Assert.Equal("Test, Pat", (string)claims[0]["patientName"]);
        }

        /// <summary>
        /// The callback runs before SaveChanges, so its changes, and any rows it creates through
        /// the visit's context, are saved together with the visit.
        /// </summary>
        private Guid SeedVisit(DateTime date, Action<Visit> set)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The Provider row for the fixture user is created only if it is missing, so
                // repeated calls do not duplicate it.
                if (new ProviderFactory(ctx).FindObject(_api.UserUid) == null) new ProviderFactory(ctx).CreateObject(_api.UserUid);
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = date;
                visit.FinancialCenterUid = Guid.NewGuid();
                // The fixture user is both the provider and the rendering provider of every seeded
                // visit.
                visit.ProviderUid = visit.RenderingProviderUid = _api.UserUid;
                set(visit);
                ctx.SaveChanges();
                return visit.VisitUid;
            }
        }

        private Guid SeedWaitingList(out Guid urgent, out Guid routine)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var list = new WaitingListFactory(ctx).CreateObject(Guid.NewGuid());
                // The list's uid is appended to its name, so each seeded list has a name of its
                // own.
                list.Name = "Dermatology " + list.WaitingListUid;
                // The local function uses the outer context and list; each call adds a priority
                // level, a detail for the fixture patient and the row linking that detail to the
                // list.
                Guid Entry(string priority, int value)
                {
                    var level = new ListWaitingListPriorityFactory(ctx).CreateObject(Guid.NewGuid());
                    level.Name = priority;
                    level.Priority = value;
                    var detail = new WaitingListDetailFactory(ctx).CreateObject(Guid.NewGuid());
                    detail.PatientUid = _api.PatientUid;
                    detail.WaitingListPriorityUid = level.WaitingListPriorityUid;
                    detail.CreatedDateTime = DateTime.Now;
                    var link = new RelWaitingListWaitingListDetailFactory(ctx).CreateObject(Guid.NewGuid());
                    link.WaitingListUid = list.WaitingListUid;
                    link.WaitingListDetailUid = detail.WaitingListDetailUid;
                    return detail.WaitingListDetailUid;
                }
                routine = Entry("Routine", 5);
                urgent = Entry("Urgent", 1);
                ctx.SaveChanges();
                return list.WaitingListUid;
            }
        }

        /// <summary>
        /// Each call creates a new "Drug Allergies" group with a single Penicillin question, and
        /// returns the question's uid through the out parameter.
        /// </summary>
        private Guid SeedAllergyGroup(out Guid penicillin)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var group = new ListHistoryGroupFactory(ctx).CreateObject(Guid.NewGuid());
                group.Name = "Drug Allergies";
                group.QuestionHeader = "Allergen";
                var question = new ListQuestionFactory(ctx).CreateObject(Guid.NewGuid());
                question.HistoryGroupUid = group.HistoryGroupUid;
                question.Name = "Penicillin";
                penicillin = question.QuestionUid;
                ctx.SaveChanges();
                return group.HistoryGroupUid;
            }
        }

        private string Get(string url) => Send(HttpMethod.Get, url, null);

        /// <summary>
        /// Every call sends a new staff token and optional JSON, fails the test on a non-200 reply
        /// with the body in the message, and returns the body.
        /// </summary>
        private string Send(HttpMethod method, string url, string json)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
