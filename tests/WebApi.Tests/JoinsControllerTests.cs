/*
 * Drives REST routes end to end through the shared ApiHost fixture: pharmacy-system (fenbenia)
 * patient, provider and list updates, a medication refill request, medical devices, provider
 * signatures, vitals, a visit tile comment and the attachment repository. Each test first writes
 * its rows straight into the host's database through an ObjectContext and saves them. Then it
 * calls a route with a staff token, or a login token for a user without the permission, and checks
 * the JSON or the rows left behind. Grant and SeedVisit add the user's permissions and a visit,
 * and Get turns any non-200 answer into a failure that shows the status and body.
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
    /// The REST API's classes under other names (medications, medical devices, FENBENIA, plans) and the services
    /// behind the provider, vitals and visit comment routes, through their routes with a staff token.
    /// </summary>
    public class JoinsControllerTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// One ApiHost is shared by every test in the class, so rows seeded on its PatientUid or
        /// UserUid build up across tests, and checks are written to find their own rows among them.
        /// </summary>
        private readonly ApiHost _api;

        public JoinsControllerTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheFenbeniaPatientReadListsItsVisitNotes()
        {
            // The visit is saved with a procedure performed, and the route is expected to list its
            // note with the status "Incomplete".
            Guid visitUid = SeedVisit(v => v.HasPerformedProcedure = true);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Grant only adds the rows to ctx, so the SaveChanges that follows is what makes
                // the permission visible to the route.
                Grant(ctx, "AllowAll");
                ctx.SaveChanges();
            }

            // The route is keyed by the fixture's PatientUid, and Contains looks for this visit
            // among any notes other tests have left on that patient.
            JArray notes = JArray.Parse(Get("api/v1/fenbenia/PatientVisitNotes/" + _api.PatientUid));

            Assert.Contains(notes, n => (Guid)n["visitUid"] == visitUid && (string)n["status"] == "Incomplete");
        }

        [Fact]
        public void AFenbeniaPatientUpdateFindsThePatientByItsRemoteIdAndRenamesIt()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Both permissions are granted, and a practice settings row is created, before the
                // update is sent.
                Grant(ctx, "EligibilityTaskCreate");
                Grant(ctx, "EditPatient");
                new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                ctx.SaveChanges();
            }

            // The patient is addressed by the same PatientUid in the URL, and only its names and a
            // MessageID are sent.
            var update = _api.Send(HttpMethod.Put, "api/v1/fenbenia/Patient/" + _api.PatientUid, _api.StaffToken(),
                "{\"MessageID\":\"M-1\",\"FirstName\":\"Patricia\",\"LastName\":\"Testa\"}");

            // The status and the response body go into the failure message, so a rejected update
            // shows why.
            Assert.True(update.StatusCode == HttpStatusCode.OK, update.StatusCode + " " + update.Content.ReadAsStringAsync().Result);
            // The rename is read back through the demographics route, not the database, and the
            // lastName key is matched case-insensitively.
            Assert.Equal("Testa", (string)JObject.Parse(Get("api/v1/patients/" + _api.PatientUid + "/demographics")).GetValue("lastName", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void AFenbeniaProviderUpdateNeedsTheTaskCreatePermission()
        {
            // The clerk is a person with a user login and no permission rows, and the provider is
            // a separate person whose name the clerk tries to change.
            Guid clerkUid, providerUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                clerkUid = ClinicalSeed.Person(ctx, "Cleo", "Clerk").PersonUid;
                // The user row takes the person's uid, so the clerk can sign in as that uid below.
                new UserPRMFactory(ctx).CreateObject(clerkUid).Login = @"PRM\cclerk";
                providerUid = ClinicalSeed.Provider(ctx, "Ann", "Lee").PersonUid;
                ctx.SaveChanges();
            }
            // DesktopLogin issues a real token for the clerk, so the route's own permission check
            // decides the answer, not a hand-built token.
            string token = _api.Container.GetInstance<AppService.Core.Services.Security.ILoginService>()
                .DesktopLogin(clerkUid, "webapi-tests", "workstation", _api.Db.Server, _api.Db.Database, false).JsonWebToken;

            var update = _api.Send(HttpMethod.Put, "api/v1/fenbenia/Provider/" + providerUid, token,
                "{\"MessageID\":\"M-2\",\"FirstName\":\"Ann\",\"LastName\":\"Leigh\"}");

            // Besides the 403, the provider's last name must still be "Lee", which proves the
            // refused update wrote nothing.
            Assert.Equal(HttpStatusCode.Forbidden, update.StatusCode);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal("Lee", new PersonFactory(ctx).FindObject(providerUid).LastName);
        }

        [Fact]
        public void AFenbeniaSystemListUpdateNeedsTheTaskCreatePermission()
        {
            Guid clerkUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                clerkUid = ClinicalSeed.Person(ctx, "Cora", "Clerk").PersonUid;
                new UserPRMFactory(ctx).CreateObject(clerkUid).Login = @"PRM\coclerk";
                ctx.SaveChanges();
            }
            // This grant is saved through the fixture before the clerk logs in, and the clerk's
            // requests below are still refused.
            ClinicalSeed.Grant(_api, "EligibilityTaskCreate");
            string token = _api.Container.GetInstance<AppService.Core.Services.Security.ILoginService>()
                .DesktopLogin(clerkUid, "webapi-tests", "workstation", _api.Db.Server, _api.Db.Database, false).JsonWebToken;
            // The same body is posted with the clerk's token and then with the staff token, so
            // only the token differs between the refusal and the success.
            const string refund = "{\"MessageID\":\"M-3\",\"Type\":\"Refund\",\"Code\":\"RF-7\",\"Description\":\"Refund\"}";

            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Post, "api/v1/fenbenia/AdjustmentCode/", token, refund).StatusCode);
            // The insurance route is refused for a random uid, so the check happens before any
            // insurance is looked up.
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Put, "api/v1/fenbenia/Insurance/" + Guid.NewGuid(), token,
                "{\"MessageID\":\"M-4\",\"Name\":\"Gold\",\"Carrier\":\"Acme Health\"}").StatusCode);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Null(new ListCreditTypeFactory(ctx).FindFirst("Name = {0}", "RF-7"));

            // With the staff token the same post must return 200.
            var added = _api.Send(HttpMethod.Post, "api/v1/fenbenia/AdjustmentCode/", _api.StaffToken(), refund);
            Assert.True(added.StatusCode == HttpStatusCode.OK, added.StatusCode + " " + added.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void ARenewalOfThePatientsMedicationIsRequested()
        {
            Guid medicationUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Only the patient and a random SIG uid are set on the medication; the refill
                // request refers to it by medicationUid.
                var medication = new RelPatientMedicationFactory(ctx).CreateObject(medicationUid);
                medication.PatientUid = _api.PatientUid;
                medication.MedicationSIGUid = Guid.NewGuid();
                ctx.SaveChanges();
            }
            // The fixture user is both the recipient and the provider, and the single refill
            // detail names the seeded medication.
            string request = "{\"recipientId\":\"" + _api.UserUid + "\",\"refillDetails\":[{\"relPatientMedicationsId\":\"" + medicationUid + "\",\"providerId\":\"" + _api.UserUid + "\"}]}";

            var response = _api.Send(HttpMethod.Post, "api/v1/patients/" + _api.PatientUid + "/fnd/medication/rx-refill", _api.StaffToken(), request);
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The messageId in the response is the uid of the saved refill-request message,
                // and loading it as Message_Rx_Refill_Request checks its type.
                var message = ctx.GetObject<Message_Rx_Refill_Request>((Guid)JObject.Parse(body)["messageId"]);
                // Single() also requires the message's XML to hold exactly one refill item.
                Assert.Equal(medicationUid, message.MessageDataXML.RxRefillItems.Single().RelPatientMedicationUid);
            }
        }

        [Fact]
        public void TheMedicalDeviceOfThePatientIsListedActive()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var device = new PatientMedicalDeviceHistoryFactory(ctx).CreateObject(Guid.NewGuid());
                // The grouping uid is the row's own uid, which makes it a group of one, and
                // IsCurrentHistoryRow marks it as that group's current row.
                device.GroupingUid = device.PatientMedicalDeviceHistoryUid;
                device.PatientUid = _api.PatientUid;
                device.IsCurrentHistoryRow = true;
                device.ActiveDate = DateTime.Today;
                device.Sequence = DateTime.UtcNow;
                device.BrandName = "Cardia Pace";
                device.DeviceId = "(01)00643169007222";
                device.MedicalDeviceStatusUid = SystemGuid.MedicalDeviceStatus_Active;
                // companyName exists only in DeviceXml and lotNumber only in UniqueDeviceXml, so
                // the two assertions below show that the listing reads both XML columns.
                device.DeviceXml = "<gudid xmlns=\"http://www.fda.gov/cdrh/gudid\"><device><brandName>Cardia Pace</brandName><companyName>Acme Implants</companyName></device></gudid>";
                device.UniqueDeviceXml = "<NlmMedicalDeviceUdiDto><UniqueDeviceIdentifier>(01)00643169007222</UniqueDeviceIdentifier><LotNumber>L42</LotNumber></NlmMedicalDeviceUdiDto>";
                ctx.SaveChanges();
            }

            // The patient id is sent both in the path and as the PatientId query value.
            JObject devices = JObject.Parse(Get("api/v1/history/medical-device/patient/" + _api.PatientUid + "/?PatientId=" + _api.PatientUid));

            // Single() fails if more than one active device is listed for the shared patient; the
            // other device test here uses a patient of its own.
            var active = (JObject)devices["activeDevices"].Single();
            Assert.Equal("Acme Implants", (string)active["companyName"]);
            Assert.Equal("L42", (string)active["lotNumber"]);
            // The row is marked active, so nothing may be listed as deleted.
            Assert.Empty(devices["deletedDevices"]);
        }

        [Fact]
        public void AMedicalDeviceStoredWithoutItsUdiIsListedWithItsDeviceDetails()
        {
            // A fresh patient uid keeps this device apart from the one the previous test seeds on
            // the fixture's patient.
            Guid patientUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var device = new PatientMedicalDeviceHistoryFactory(ctx).CreateObject(Guid.NewGuid());
                device.GroupingUid = device.PatientMedicalDeviceHistoryUid;
                device.PatientUid = patientUid;
                device.IsCurrentHistoryRow = true;
                device.ActiveDate = DateTime.Today;
                device.Sequence = DateTime.UtcNow;
                device.BrandName = "Cardia Pace";
                device.DeviceId = "00643169007222";
                device.MedicalDeviceStatusUid = SystemGuid.MedicalDeviceStatus_Active;
                device.DeviceXml = "<gudid xmlns=\"http://www.fda.gov/cdrh/gudid\"><device><brandName>Cardia Pace</brandName><companyName>Acme Implants</companyName></device></gudid>";
                // UniqueDeviceXml is left unset, and the company name must still come through from
                // DeviceXml.
                ctx.SaveChanges();
            }

            JObject devices = JObject.Parse(Get("api/v1/history/medical-device/patient/" + patientUid + "/?PatientId=" + patientUid));

            Assert.Equal("Acme Implants", (string)((JObject)devices["activeDevices"].Single())["companyName"]);
        }

        [Fact]
        public void TheProviderSignsWithTodaysSignatureAndReadsItsCcmCpoLicensing()
        {
            Guid todayUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The provider row is created only if it is missing, because the shared database
                // may already hold it from an earlier test.
                if (new ProviderFactory(ctx).FindObject(_api.UserUid) == null) new ProviderFactory(ctx).CreateObject(_api.UserUid);
                new UserPRMFactory(ctx).FindObject(_api.UserUid).LicensedCPOCCMProfessional = true;
                // The permanent signature and today's signature differ only in
                // IsPermanentSignature and the signature byte, and the route must pick today's.
                var permanent = new ProviderSignatureFactory(ctx).CreateObject();
                permanent.ProviderUid = _api.UserUid;
                permanent.IsPermanentSignature = true;
                permanent.Signature = new byte[] { 1 };
                var today = new ProviderSignatureFactory(ctx).CreateObject();
                today.ProviderUid = _api.UserUid;
                today.Signature = new byte[] { 2 };
                // The uid is read before SaveChanges, because CreateObject() without an argument
                // has already assigned it.
                todayUid = today.ProviderSignatureUid;
                ctx.SaveChanges();
            }

            JObject signature = JObject.Parse(Get("api/v1/provider/signing-signature"));
            Assert.Equal(todayUid, (Guid)signature["providerSignatureUid"]);
            // The licence flag set above comes back as the raw body "true".
            Assert.Equal("true", Get("api/v1/provider/licensed-ccm-cpo-professional/"));
        }

        [Fact]
        public void ThePatientsVitalsListTheWeightTaken()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                Grant(ctx, "AccessEclipseRx");
                // The weight item may already exist under its system uid, so it is loaded, or
                // created if missing, and then given its vitals settings.
                var weight = new ListObservationItemFactory(ctx).FindObject(SystemGuid.Vital_MetricWeight) ?? new ListObservationItemFactory(ctx).CreateObject(SystemGuid.Vital_MetricWeight);
                weight.Name = "Weight (kg)";
                weight.IsVitals = true;
                weight.DataTypeID = ListObservationItem.DataTypeIDs.MetricValue;
                var order = new ObservationOrderFactory(ctx).CreateObject(Guid.NewGuid());
                order.PatientUid = _api.PatientUid;
                order.PerformDateTime = new DateTime(2024, 3, 5, 9, 30, 0);
                var value = new ObservationValueFactory(ctx).CreateObject(Guid.NewGuid());
                value.ObservationOrderUid = order.ObservationOrderUid;
                value.ObservationItemUid = SystemGuid.Vital_MetricWeight;
                // 70 kg is stored in metric units, and the route is expected to show it as "154 lb
                // 5.2 oz": 70 kg ≈ 154.32 lb, and 0.32 lb × 16 ≈ 5.2 oz.
                value.MetricValue1 = 70m;
                value.MetricUnits = "kg";
                ctx.SaveChanges();
            }

            JObject vitals = JObject.Parse(Get("api/v1/patients/" + _api.PatientUid + "/vitals"));

            // The row is named "Weight", not the item's "Weight (kg)", and Single() requires
            // exactly one such row, with one observation.
            var row = (JObject)vitals["rows"].Single(r => (string)r["name"] == "Weight");
            Assert.Equal("154 lb 5.2 oz", (string)row["observations"].Single()["value"]);
        }

        [Fact]
        public void AVitalsTileCommentIsUpdatedAndReadBack()
        {
            // The visit needs no extra fields, so the setter does nothing.
            Guid visitUid = SeedVisit(v => { });
            // The visit's comment routes share this prefix, and the update and read both add the
            // vitals tile uid after it.
            string tile = "api/v1/fnd/visitcomment/visit/" + visitUid + "/";

            // The content is posted as HTML.
            var update = _api.Send(HttpMethod.Post, tile + "update/tile/" + SystemGuid.FndVitalsTileUid, _api.StaffToken(), "{\"content\":\"<p>BP rechecked</p>\"}");
            Assert.True(update.IsSuccessStatusCode, update.Content.ReadAsStringAsync().Result);

            // Contains is used so that the check passes whatever markup the returned content keeps
            // around the text.
            Assert.Contains("BP rechecked", (string)JObject.Parse(Get(tile + "content/tile/" + SystemGuid.FndVitalsTileUid))["content"]);
        }

        /// <summary>
        /// The attachment routes' repository as a request builds it (its controllers also wait on the attachment
        /// document manager): the handler that opens a text attachment, and its edited text saved.
        /// </summary>
        [Fact]
        public void AnAttachmentsHandlerIsNamedAndItsEditedTextSaved()
        {
            Guid attachmentUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var handler = new ListAttachmentHandlerFactory(ctx).CreateObject(Guid.NewGuid());
                handler.Name = "Text";
                // The handler's wildcard covers *.txt, which matches the attachment's note.txt.
                handler.FileNameWildcard = "*.log;*.txt";
                handler.ViewerAQN = "TextViewer";
                handler.Priority = 1;
                var attachment = new AttachmentFactory(ctx).CreateObject(attachmentUid);
                attachment.FileName = "note.txt";
                // The stored bytes use the platform's default encoding.
                attachment.AttachmentData = System.Text.Encoding.Default.GetBytes("first draft");
                ctx.SaveChanges();
            }

            // The nested container stands in for one request's scope, so the current-user context
            // set below is the one the repository resolved from it sees.
            using (var request = _api.Container.GetNestedContainer())
            {
                // The request's user and database, as the authentication filter takes them from the token.
                var user = request.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().ValidateAndExtractToken(_api.StaffToken()).Result.User;
                var context = request.GetInstance<AppService.Core.Services.Users.ICurrentUserContext>();
                context.CurrentUser = user;
                context.SetServerDatabaseConfig(new AppService.Core.Models.Configuration.CustomerDatabaseConfig { DatabaseServerName = _api.Db.Server, DatabaseName = _api.Db.Database }, false);
                var attachments = request.GetInstance<AppService.Core.Repositories.IAttachmentRepository>();

                // The handler is found from the attachment's file name, so "TextViewer" comes back
                // from the handler seeded above.
                Assert.Equal("TextViewer", attachments.GetAttachmentHandlerAQN(attachmentUid).Result.ViewerAQN);
                Assert.True(attachments.SaveAttachment(attachmentUid, new AppService.Core.Models.Attachments.EditAttachmentDto { Content = "second draft" }).IsSuccess);
                // Reading the raw content back shows that the saved text replaced "first draft".
                Assert.Equal("second draft", attachments.GetAttachmentContentRaw(attachmentUid).Result);
            }
        }

        /// <summary>
        /// Sends a GET with the staff token, fails the test with the status and body unless the
        /// answer is 200, and returns the body unparsed for the caller to parse as it needs.
        /// </summary>
        private string Get(string url)
        {
            var response = _api.Send(HttpMethod.Get, url, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }

        /// <summary>
        /// Saves a visit for the fixture's patient and user, with today's date and a random
        /// financial center, and returns its uid. The caller's setter runs after those defaults and
        /// before SaveChanges, so it can override them.
        /// </summary>
        private Guid SeedVisit(Action<Visit> set)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The visit's provider must exist as a provider row, so one is created for the
                // user when it is missing.
                if (new ProviderFactory(ctx).FindObject(_api.UserUid) == null) new ProviderFactory(ctx).CreateObject(_api.UserUid);
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today;
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = _api.UserUid;
                set(visit);
                ctx.SaveChanges();
                return visit.VisitUid;
            }
        }

        /// <summary>Grants the user a route's permission, on a security of its own.</summary>
        private void Grant(ObjectContext ctx, string permission)
        {
            // Each call makes a new security row, even for a permission granted before, with Id
            // and Name set to the permission and a random security group.
            var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
            security.Id = security.Name = permission;
            security.SecurityGroupUid = Guid.NewGuid();
            var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
            // The grant points at the security by both SecurityUid and ObjectUid, and names it by
            // its Id.
            grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
            grant.ObjectName = security.Id;
            grant.UserPRMUid = _api.UserUid;
            // MASK_ALL gives the user every permission bit on that security. Nothing is saved
            // here; the caller's SaveChanges stores both rows.
            grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
        }
    }
}
