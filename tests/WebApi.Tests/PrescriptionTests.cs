/*
 * Covers two prescription paths against the fixture's database. The screening test posts a drug
 * for the seeded patient to the NDD screening route with a staff token and expects an OK answer.
 * That answer must echo the drug's description as the proposed drug's name and carry an error
 * mentioning NDD_Load. The discontinue test seeds a medication SIG and a patient medication active
 * since thirty days ago, then calls IRxDiscontinueCancelService directly from a nested container
 * acting as the staff user. It checks input validation, the stored reason and notes, and that a
 * second discontinue is refused.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using AppService.Core.Services.History;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The drug routes and the visit's prescription routes: a drug screened for the seeded patient through the
    /// NDD drug knowledge base, whose procedures this data store doesn't have (the screening reports that as its
    /// error, as the desktop's does); a history medication discontinued by the request's discontinue service (its
    /// controller waits on IPrescribeClientService).
    /// </summary>
    public class PrescriptionTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PrescriptionTests(ApiHost api)
        {
            _api = api;
            // Runs before each test, since xUnit builds the class anew for each one.
            _api.AdmitUser(_api.UserUid, true);
        }

        [Fact]
        public void ADrugScreenedForThePatientReportsTheKnowledgeBasesError()
        {
            var response = _api.Send(HttpMethod.Post, "api/v1/patients/" + _api.PatientUid + "/nddscreening", _api.StaffToken(),
                "{\"drug\":{\"medId\":4711,\"name\":\"Aspirin\",\"description\":\"Aspirin 325 mg tablet\"},\"otherDrugs\":[]}");
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            JToken result = JToken.Parse(body);
            // The answer gives back the drug's description, not its name, as the proposed drug's
            // name.
            Assert.Equal("Aspirin 325 mg tablet", (string)result["proposedDrug"]["name"]);
            // The screening fails inside the knowledge base, yet the route still answers OK and
            // reports the failure in the error field.
            Assert.Contains("NDD_Load", (string)result["error"]);
        }
    
        [Fact]
        public void ADiscontinuedMedicationEndsWithItsReasonAndCantBeDiscontinuedAgain()
        {
            Guid rpmUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var sig = new MedicationSIGFactory(ctx).CreateObject(Guid.NewGuid());
                sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = false;
                sig.IsRevised = sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
                sig.LastModifiedDate = DateTime.Now;
                sig.Name = sig.DrugName = "Lisinopril 10 mg tablet";
                sig.FDB_MEDID = 1;
                sig.UserDefined = 0;
                var rpm = new RelPatientMedicationFactory(ctx).CreateObject(rpmUid);
                rpm.MedicationSIGUid = sig.MedicationSIGUid;
                rpm.PatientUid = _api.PatientUid;
                // Active from thirty days back. The discontinue date tried in the validation call
                // below is thirty-one days back, one day before that.
                rpm.ActiveDate = new NeoDate(DateTime.Today.AddDays(-30));
                ctx.SaveChanges();
            }

            // The nested container gives the service its own request scope. The scope's current
            // user is set from the staff token, as a request would set it, before the service is
            // used.
            using (var request = _api.Container.GetNestedContainer())
            {
                var context = request.GetInstance<AppService.Core.Services.Users.ICurrentUserContext>();
                context.CurrentUser = request.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().ValidateAndExtractToken(_api.StaffToken()).Result.User;
                var service = request.GetInstance<IRxDiscontinueCancelService>();
                using (var ctx = new ObjectContext(_api.Db.ConnectString))
                {
                    var rpm = new RelPatientMedicationFactory(ctx).FindObject(rpmUid);
                    var errors = new List<string>();
                    // Only validates the inputs. With an end date one day before the medication's
                    // start and a null argument, exactly two errors must be collected into the
                    // list.
                    service.CanDiscontinueRxMedicationValidateInputParams(service.GetMedicationStartDate(rpm), DateTime.Today.AddDays(-31), null, errors);
                    Assert.Equal(2, errors.Count);
                    // Discontinues as of today with the DC reason, a reason text and a note. The
                    // reloaded Notes hold the two joined as "Cough; Dry cough".
                    service.DiscontinueRxMedication(ctx, rpm, null, SystemGuid.DiscontinueReason_DC, "Cough", DateTime.Today, new List<Guid>(), "Dry cough");
                    ctx.SaveChanges();
                }
                // A fresh context reloads from the database, so the assertions see what was saved
                // rather than objects held in memory.
                using (var ctx = new ObjectContext(_api.Db.ConnectString))
                {
                    var rpm = new RelPatientMedicationFactory(ctx).FindObject(rpmUid);
                    Assert.Equal(SystemGuid.DiscontinueReason_DC, rpm.MedicationSIG.DiscontinueReasonUid);
                    Assert.Equal("Cough; Dry cough", rpm.Notes);
                    // Tomorrow falls after today's discontinue date, so the drug must no longer be
                    // active then.
                    Assert.False(rpm.IsActiveDrug(DateTime.Today.AddDays(1)));
                    // Asked again on the reloaded, already discontinued medication, the check must
                    // return exactly the one error below.
                    service.CanDiscontinueRxMedication(rpm, null, out List<string> again);
                    Assert.Equal("The medication is already discontinued.", Assert.Single(again));
                }
            }
        }
    }
}
