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

            var response = _api.Send(HttpMethod.Post, "api/v1/visitprocedure", _api.StaffToken(),
                new JObject { ["visitId"] = visitUid, ["procedureId"] = procedureUid, [field] = id }.ToString());

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(providerUid, new ObservationOrderFactory(ctx).FindFirst("VisitUid = {0}", visitUid).OrderProviderUid);
        }

        [Fact]
        public void RawContentOfAnAttachmentWithoutOneIsABadRequest()
        {
            var response = _api.Send(HttpMethod.Get, "api/v1/attachments/" + Guid.NewGuid() + "/content-raw", _api.StaffToken());

            Assert.True(response.StatusCode == HttpStatusCode.BadRequest, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
        }
    }
}
