/*
 * Seeds batch processes straight into the ApiHost database through ObjectContext, then reads their
 * details back over the REST routes with a staff token. All three tests share one ApiHost through
 * the class fixture, so rows pile up across tests. Each test creates its own batch and queries it
 * by its uid, which keeps the results apart. Detail rows point to the patient through Uid and to a
 * visit through Uid2, while a statements detail carries the statement detail's uid.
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
    /// The details of batch processes, one detail per patient: a health information export and a patient documents
    /// batch whose detail names a visit and holds its generated document; a statements batch's summary, one detail per
    /// statement.
    /// </summary>
    public class BatchProcessDetailTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public BatchProcessDetailTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheExportsDetailsNameItsPatients()
        {
            // An export detail with no visit and no detail XML; the route still names the patient
            // and reports the detail as not generated.
            Guid batchUid = Batch("EHI Export", Guid.Empty, null);

            var details = JObject.Parse(Get($"api/v1/batchprocess/{batchUid}/ehiextract/details"));

            var detail = Assert.Single(details["details"]);
            Assert.Equal(_api.PatientUid, (Guid)detail["patientUid"]);
            // The name is built as last name, comma, first name from the seeded person Pat Test.
            Assert.Equal("Test, Pat", (string)detail["patientName"]);
            Assert.False((bool)detail["generated"]);
        }

        [Fact]
        public void ThePatientDocumentsDetailsNameThePatientTheVisitAndTheDocumentsStatus()
        {
            Guid visitUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The visit is saved first so its uid can go into the detail's Uid2.
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today.AddDays(-1);
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = ClinicalSeed.Provider(ctx, "Ann", "Lee").PersonUid;
                visitUid = visit.VisitUid;
                ctx.SaveChanges();
            }
            // The detail XML holds the generated document, whose DocumentStatus the route reports
            // as documentStatus.
            Guid batchUid = Batch("Visit summaries", visitUid, "<GeneratedPatientDocument><DocumentStatus>Incomplete</DocumentStatus></GeneratedPatientDocument>");

            var details = JObject.Parse(Get($"api/v1/batchprocess/{batchUid}/patientdocument/details"));

            Assert.True((bool)details["showVisitDate"]);
            var detail = Assert.Single(details["details"]);
            Assert.Equal(_api.PatientUid, (Guid)detail["patientUid"]);
            Assert.Equal(visitUid, (Guid)detail["visitUid"]);
            Assert.Equal("Incomplete", (string)detail["documentStatus"]);
            // Unlike the export detail, which has no XML, this one reports generated as true.
            Assert.True((bool)detail["generated"]);
        }

        [Fact]
        public void TheStatementsSummaryCountsASelectedPrintedStatement()
        {
            Guid batchUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var party = new AccountResponsiblePartyFactory(ctx).CreateObject();
                party.PersonUid = _api.PatientUid;
                var statement = new StatementBatchDetailFactory(ctx).CreateObject();
                statement.StatementBatchUid = Guid.NewGuid();
                statement.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
                // Printed is the completion status counted in totalProcessed below.
                statement.CompletionStatus = StatementBatchDetailBase.CompletionStatuss.Printed;
                var batch = new BatchProcessFactory(ctx).CreateObject();
                // Uses the system's statements batch type uid, not a new list type as Batch does.
                batch.BatchProcessTypeUid = SystemGuid.StatementsBatchProcessTypeUid;
                batch.Name = "Statements";
                // The detail's key and its Uid are both the statement detail's uid, which ties the
                // batch row to the statement.
                var detail = new BatchProcessDetailFactory(ctx).CreateObject(statement.StatementBatchDetailUid);
                detail.BatchProcessUid = batchUid = batch.BatchProcessUid;
                detail.Uid = statement.StatementBatchDetailUid;
                // Selected makes the detail count in totalSelected.
                detail.Selected = true;
                ctx.SaveChanges();
            }

            var summary = JObject.Parse(Get($"api/v1/batchprocess/{batchUid}/getsummarystatements"));

            Assert.Equal(1, (int)summary["totalSelected"]);
            Assert.Equal(1, (int)summary["totalProcessed"]);
            // No amounts are seeded, so the balance is zero.
            Assert.Equal(0m, (decimal)summary["totalBalance"]);
        }

        /// <summary>
        /// Each call creates a new batch type with the given name, one batch of that type and one
        /// detail for the seeded patient. visitUid and detailXml fill Uid2 and DetailXml as given,
        /// and the batch uid is returned for use in the route.
        /// </summary>
        private Guid Batch(string name, Guid visitUid, string detailXml)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var type = new ListBatchProcessTypeFactory(ctx).CreateObject();
                type.Name = name;
                var batch = new BatchProcessFactory(ctx).CreateObject();
                batch.BatchProcessTypeUid = type.BatchProcessTypeUid;
                batch.Name = name;
                var detail = new BatchProcessDetailFactory(ctx).CreateObject();
                detail.BatchProcessUid = batch.BatchProcessUid;
                detail.Uid = _api.PatientUid;
                detail.Uid2 = visitUid;
                detail.DetailXml = detailXml;
                ctx.SaveChanges();
                return batch.BatchProcessUid;
            }
        }

        private string Get(string route)
        {
            // StaffToken logs in again on every call, so each request carries its own token.
            var response = _api.Send(HttpMethod.Get, route, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            // On failure, the status and the body become the assertion message.
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
