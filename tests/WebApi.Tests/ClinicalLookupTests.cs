/*
 * Drives the web API's clinical lookups against the shared ApiHost fixture. Most tests seed rows
 * through an ObjectContext and save them, then send a request with a staff token and check the
 * answer or read the stored result back. The constructor grants the staff user PrmAdministration
 * before any request. ClinicalSeed.Grant skips a permission whose security id already exists, so
 * the per-test construction xUnit does adds it only once. The barcode test calls the parser
 * directly and touches neither the host nor the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Xml.Serialization;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Models.Lists;
using AppService.Core.Models.NoteObject;
using AppService.DataAccessLayer.AddIn.NoteProcessors;
using AppService.DataAccessLayer.History;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// What the server looks up for a visit's records: the ordering provider of a procedure by one id, an attachment's
    /// raw content, a vaccine barcode's GTIN and the insurance plans a note processor add-in runs for.
    /// </summary>
    public class ClinicalLookupTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public ClinicalLookupTests(ApiHost api)
        {
            _api = api;
            ClinicalSeed.Grant(_api, "PrmAdministration");
        }

        /// <summary>
        /// Each row pairs an id type with the request field that carries it. The NPI row stores
        /// 1234567893 as an NPI claim format value and posts it as providerNPI; the UPIN row does
        /// the same with A12345 and providerUPIN.
        /// </summary>
        [Theory]
        [InlineData("NPI", "providerNPI", "1234567893")]
        [InlineData("UPIN", "providerUPIN", "A12345")]
        public void AProcedureIsAddedForTheProviderItsOneIdNames(string type, string field, string id)
        {
            Guid visitUid, procedureUid, providerUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var provider = ClinicalSeed.Provider(ctx, "Ann", type);
                providerUid = provider.PersonUid;
                var value = new ClaimFormatValueFactory(ctx).CreateObject(Guid.NewGuid());
                // Only the exact string NPI picks the NPI type; any other row type gets the UPIN
                // type.
                value.ClaimFormatValueTypeUid = type == "NPI" ? SystemGuid.NPIClaimFormatValueTypeUid : SystemGuid.UPINClaimFormatValueTypeUid;
                value.Value = id;
                value.ProviderUid = providerUid;
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today;
                visit.ProviderUid = providerUid;
                visit.FinancialCenterUid = Guid.NewGuid();
                visitUid = visit.VisitUid;
                var procedure = new ListProcedureFactory(ctx).CreateObject();
                procedure.Code = "85025";
                procedure.ShortDescription = procedure.LongDescription = "Complete blood count";
                procedureUid = procedure.ProcedureUid;
                ctx.SaveChanges();
            }

            // The JSON key comes from the row, so the body holds visitId, procedureId and either
            // providerNPI or providerUPIN.
            var response = _api.Send(HttpMethod.Post, "api/v1/visitprocedure", _api.StaffToken(),
                new JObject { ["visitId"] = visitUid, ["procedureId"] = procedureUid, [field] = id }.ToString());

            // The message carries the status and body, so a failing post shows the server's
            // reason.
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
            // The visit was created in this test, so the order found for it was written by the
            // post, and its ordering provider must be the seeded one.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(providerUid, new ObservationOrderFactory(ctx).FindFirst("VisitUid = {0}", visitUid).OrderProviderUid);
        }

        [Fact]
        public void RawContentOfAnAttachmentWithoutOneIsABadRequest()
        {
            // A fresh random id names no attachment, and the route must answer BadRequest rather
            // than NotFound.
            var response = _api.Send(HttpMethod.Get, "api/v1/attachments/" + Guid.NewGuid() + "/content-raw", _api.StaffToken());

            Assert.True(response.StatusCode == HttpStatusCode.BadRequest, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void AVaccineBarcodesGtinKeepsItsCheckDigit()
        {
            // The expected GTIN is the 14 digits after the leading 01 of the scanned string, with
            // the last digit included.
            Assert.Equal("00349281912016", VaccineBarcodeParser.GTIN("0100349281912016172612311012AB34"));
        }

        [Fact]
        public void ADepressionScreeningFormRunsForANoteOnAnIncludedPlan()
        {
            Guid plan = Guid.NewGuid();
            // One listener covers scores 0 to 9 with code G8510 and no follow-up, and the config
            // lists just the one plan, which the note names below.
            var config = new DepressionScreeningFormProcessorConfiguration
            {
                EnableCpt = true,
                InsurancePlans = new List<InsurancePlanDto> { new InsurancePlanDto { Id = plan, Name = "Medicare" } },
                ListenerItems = new List<DepressionScreeningFormListener>
                {
                    new DepressionScreeningFormListener { RangeStart = 0, RangeEnd = 9, FollowUp = false, CptCode = "G8510", CptCode2 = "" }
                }
            };
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var addIn = new ListAddInFactory(ctx).CreateObject(Guid.NewGuid());
                addIn.Name = "Depression Screening Form";
                addIn.Inactive = false;
                // The processor is named by the form class's assembly-qualified name, and its
                // settings are the config serialized to XML.
                addIn.AcquirerAssemblyQualifiedName = typeof(DepressionScreeningForm).AssemblyQualifiedName;
                var xml = new StringWriter();
                new XmlSerializer(typeof(DepressionScreeningFormProcessorConfiguration)).Serialize(xml, config);
                addIn.ConfigurationData = xml.ToString();
                var type = new RelAddInTypeFactory(ctx).CreateObject(Guid.NewGuid());
                type.AddInUid = addIn.AddInUid;
                type.AddInTypeUid = SystemGuid.AddInType_NoteProcessor;
                ctx.SaveChanges();
            }
            // The note names the patient, the included plan and today's visit date, plus a PHQ-9
            // entry whose answers 2 and 3 must score inside the listener's 0 to 9 range.
            var note = new JArray
            {
                new JObject { ["type"] = "PatientId", ["key"] = _api.PatientUid },
                new JObject { ["type"] = "InsurancePlan", ["key"] = plan },
                new JObject { ["type"] = "VisitStartDate", ["date"] = DateTime.Today },
                new JObject { ["key"] = SystemGuid.AddIn_PHQ9, ["date"] = DateTime.Today, ["value1"] = "<answers><answer value=\"2\"/><answer value=\"3\"/></answers>" }
            };

            var response = _api.Send(HttpMethod.Post, "api/v1/addin/noteprocessor", _api.StaffToken(), note.ToString());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // G8510 is the listener's code, so finding it in the body shows the form ran for this
            // note.
            Assert.Contains("G8510", body);
        }
    }
}
