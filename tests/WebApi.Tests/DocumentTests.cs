/*
 * Drives the attachment routes end to end through the shared ApiHost fixture. AddAttachment writes
 * an attachment type, plus a PlanOfCare_Edit grant for the fixture user, straight into the
 * database. It then posts the attachment as base64 JSON and finds its id by walking the patient's
 * group list, then the group's detail. The tests fetch that id in its stored format, through a
 * link with no token, as a resized TIFF page, or under another patient's route. Two further tests
 * call patient-portal routes with hand-built tokens: the practice consent and an observation-order
 * PDF that cannot be found.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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
    /// Documents and attachments: a patient's attachment is added, listed and served (its original, a TIFF page as an
    /// image, a generated-document link).
    /// </summary>
    public class DocumentTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// xUnit hands every test of this class the same fixture instance, so rows seeded by one
        /// test stay visible to the others.
        /// </summary>
        private readonly ApiHost _api;

        public DocumentTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void ThePortalsPracticeConsentIsReadUnacceptedWhileThePracticePublishedNone()
        {
            // The patient route needs a patient-portal token for the fixture patient, so the token
            // is minted through the JWT handler rather than taken from StaffToken; CachePartition
            // and ClientId both take ApiHost.ClientId.
            string token = _api.Container.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().GetToken(new AppService.Core.Models.Users.CurrentUser
            {
                CachePartition = ApiHost.ClientId, ClientId = ApiHost.ClientId, DeviceId = Guid.NewGuid().ToString(),
                UserId = _api.PatientUid, Username = @"PRM\ptest", TokenType = AppService.Core.Models.Security.TokenType.PatientPortalLogin
            });

            var response = _api.Send(HttpMethod.Get, "api/patient/v1/consents/" + _api.PatientUid + "/practiceconsent", token);
            string body = response.Content.ReadAsStringAsync().Result;

            // The failure message carries the status and the body, so a refused call shows the
            // server's reply.
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            Assert.False((bool)JObject.Parse(body)["isAccepted"]);
        }

        [Fact]
        public void APatientsAttachmentIsAddedListedAndServed()
        {
            string token = _api.StaffToken();
            // The text is encoded as ASCII, so the bytes read back as a string compare equal to
            // the same literal.
            Guid attachmentId = AddAttachment(token, "Intake form", "txt", System.Text.Encoding.ASCII.GetBytes("allergic to penicillin"));

            // retainOriginalFormat=true asks for the stored bytes unchanged; the body is compared
            // as text.
            var original = _api.Send(HttpMethod.Get, "api/v1/attachments/" + attachmentId + "?retainOriginalFormat=true", token);
            Assert.Equal("allergic to penicillin", original.Content.ReadAsStringAsync().Result);

            // The link the desktop hands out is redeemed without the caller's token.
            string url = JsonConvert.DeserializeObject<string>(_api.Send(HttpMethod.Get, "api/v1/attachments-url/" + attachmentId, token).Content.ReadAsStringAsync().Result);
            var linked = _api.Send(HttpMethod.Get, url);
            // The link is sent with no token argument; its body must equal the bytes stored
            // through the authenticated route.
            Assert.Equal("allergic to penicillin", linked.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void APatientsAttachmentGroupIsNotServedUnderAnotherPatient()
        {
            string token = _api.StaffToken();
            AddAttachment(token, "Referral letter", "txt", System.Text.Encoding.ASCII.GetBytes("to cardiology"));
            // The second patient is created and saved in a context of its own before the request,
            // so its row is committed when the server reads it.
            Guid otherPatientUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                otherPatientUid = new PatientFactory(ctx).CreateObject(ClinicalSeed.Person(ctx, "Olga", "Other").PersonUid).PersonUid;
                ctx.SaveChanges();
            }
            var groups = JArray.Parse(_api.Send(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/attachments", token).Content.ReadAsStringAsync().Result);
            // GetValue with OrdinalIgnoreCase matches the property whatever casing the serializer
            // used; Single needs exactly one group of that name on the patient.
            var group = (JObject)groups.Single(g => (string)((JObject)g).GetValue("name", StringComparison.OrdinalIgnoreCase) == "Referral letter");

            // The first patient's group id is asked for under the second patient's route.
            var response = _api.Send(HttpMethod.Get, "api/v1/patients/" + otherPatientUid + "/attachments/" + (Guid)group.GetValue("relAttachmentGroupId", StringComparison.OrdinalIgnoreCase), token);
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // The mismatch is answered with 200 and a JSON null body, not with an error status.
            Assert.Equal(JTokenType.Null, JToken.Parse(body).Type);
        }

        [Fact]
        public void ATiffPageIsServedAsAnImageOfTheAskedSizeAndAPagePastTheLastIsNotFound()
        {
            string token = _api.StaffToken();
            byte[] tiff;
            // A blank 200 by 100 bitmap saved as TIFF gives a single-page image to upload.
            using (var bitmap = new Bitmap(200, 100))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Tiff);
                tiff = stream.ToArray();
            }
            Guid attachmentId = AddAttachment(token, "Scan", "tif", tiff);

            // Page 1 is the first page; the 50 by 50 pair bounds the image returned.
            var page = _api.Send(HttpMethod.Get, "api/v1/attachments/" + attachmentId + "?height=50&width=50&page=1", token);
            Assert.Equal("image/png", page.Content.Headers.ContentType.MediaType);
            using (var image = Image.FromStream(new MemoryStream(page.Content.ReadAsByteArrayAsync().Result)))
            {
                // The expected size keeps the 2:1 aspect ratio: fitting 200 by 100 into 50 by 50
                // scales by min(50/200, 50/100) = 0.25, giving 50 by 25.
                Assert.Equal(new Size(50, 25), image.Size);
            }

            // The TIFF has one page, so page 2 is past the end and is answered 404.
            Assert.Equal(HttpStatusCode.NotFound, _api.Send(HttpMethod.Get, "api/v1/attachments/" + attachmentId + "?height=50&width=50&page=2", token).StatusCode);
        }

        // A lab result the lookup cannot give (here no result id) is answered as the route's failure, not as a crash.
        [Fact]
        public void AnObservationOrderThatCannotBeFoundIsAnsweredAsAFailureNotACrash()
        {
            // Guid.Empty is passed as the result id, so the lookup finds nothing.
            var request = new HttpRequestMessage(HttpMethod.Get, "api/patient/v1/person/" + _api.PatientUid + "/observation-order-pdf/" + Guid.Empty);
            request.Headers.Add("Auth-Token", ClinicalSeed.Token(_api, AppService.Core.Models.Security.TokenType.PatientPortalLogin, _api.PatientUid));
            // Error detail is forced on for this request, so an unhandled exception would put
            // exceptionType into the body; its absence shows the 500 was produced by the route
            // itself.
            request.Properties[System.Web.Http.Hosting.HttpPropertyKeys.IncludeErrorDetailKey] = new Lazy<bool>(() => true);
            // The request goes through the raw client rather than Send, because the header and the
            // error-detail property have to be set by hand.
            var response = _api.Client.SendAsync(request).Result;
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.DoesNotContain("exceptionType", body);
        }

        /// <summary>Adds the attachment to the patient through the REST API and answers its id from the patient's attachment list.</summary>
        private Guid AddAttachment(string token, string name, string extension, byte[] content)
        {
            // Each call makes a fresh type uid, so every attachment gets its own "Clinical
            // documents" type row.
            Guid typeUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                new ListAttachmentTypeFactory(ctx).CreateObject(typeUid).Name = "Clinical documents";
                ctx.SaveChanges();
                // The PlanOfCare_Edit right is created only on the first call in a database; later
                // calls reuse that row and its grant.
                if (new ListSecurityFactory(ctx).FindFirst("Id={0}", "PlanOfCare_Edit") == null)
                {
                    var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                    security.Id = security.Name = "PlanOfCare_Edit";
                    security.SecurityGroupUid = Guid.NewGuid();
                    var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    // The grant points at the security row through both SecurityUid and ObjectUid,
                    // names it by the security Id, and gives the fixture user the full mask.
                    grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                    grant.ObjectName = security.Id;
                    grant.UserPRMUid = _api.UserUid;
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                    ctx.SaveChanges();
                }
            }
            string patient = "api/v1/patients/" + _api.PatientUid + "/attachments";
            // The content travels base64-encoded in the Image field, beside the patient, the new
            // type and the name with its extension.
            var added = _api.Send(HttpMethod.Post, patient, token, JsonConvert.SerializeObject(new { PatientId = _api.PatientUid, AttachmentTypeId = typeUid, Name = name, Extension = extension, Image = Convert.ToBase64String(content) }));
            Assert.True(added.IsSuccessStatusCode, added.StatusCode + " " + added.Content.ReadAsStringAsync().Result);

            var groups = JArray.Parse(_api.Send(HttpMethod.Get, patient, token).Content.ReadAsStringAsync().Result);
            // Single fails if two attachments share a name, so the tests of this class pass
            // distinct names into the shared patient.
            var group = (JObject)groups.Single(g => (string)((JObject)g).GetValue("name", StringComparison.OrdinalIgnoreCase) == name);
            // The list answers the patient's attachment groups; a group's route its attachments with their ids.
            var detail = JObject.Parse(_api.Send(HttpMethod.Get, patient + "/" + (Guid)group.GetValue("relAttachmentGroupId", StringComparison.OrdinalIgnoreCase), token).Content.ReadAsStringAsync().Result);
            // The group is expected to hold exactly one attachment, whose attachmentId is
            // returned.
            return (Guid)detail["attachments"].Single()["attachmentId"];
        }
    }
}
