/*
 * Seeds a visit whose prescription comment is RTF holding visible text plus a hidden ink stream,
 * reads it through the visit comment endpoint expecting only the text, posts an edit, then reloads
 * the stored RTF to check both the new text and the ink. Seeding uses one ObjectContext saved
 * before any request, and checking uses a new context so it sees what the API wrote.
 */
using System;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// A visit's comment as the note's pages read and edit it (FNC.VisitCommentController, the visit comment
    /// service): its text as HTML without the handwriting the comment keeps, and an edit that keeps it.
    /// </summary>
    public class VisitCommentTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// A hidden (\v) RTF group that the final assertion matches verbatim, so the edit must
        /// leave it byte for byte.
        /// </summary>
        private const string Ink = @"{\par\v InkStream:BitmapSize:000004500:000001440:AAEC}";
        private readonly ApiHost _api;

        public VisitCommentTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheRxCommentIsReadAsHtmlAndAnEditKeepsItsInk()
        {
            Guid visitUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Gives the host's user a LogInEmr grant with every permission bit set; the
                // security row and the grant share one uid.
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = "LogInEmr";
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today;
                visit.FinancialCenterUid = Guid.NewGuid();
                var doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                // The visit's provider is the person created just above, registered as a provider
                // under that same uid.
                visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                visitUid = visit.VisitUid;
                var comment = new VisitCommentFactory(ctx).CreateObject();
                comment.VisitUid = visitUid;
                // Only "Take with food" is visible here, so the read below passes only if the
                // hidden group is left out of the returned text.
                comment.RXComment = @"{\rtf1\ansi Take with food\par " + Ink + "}";
                ctx.SaveChanges();
            }
            string token = _api.StaffToken();

            var read = _api.Send(HttpMethod.Get, "api/v1/visitcomment/" + visitUid + "?visitComment=RXComment", token);
            string body = read.Content.ReadAsStringAsync().Result;
            Assert.True(read.StatusCode == HttpStatusCode.OK, read.StatusCode + " " + body);
            // The property name is matched case-insensitively, so either camel or Pascal casing in
            // the JSON passes.
            Assert.Equal("Take with food", (string)JObject.Parse(body).GetValue("visitComment", StringComparison.OrdinalIgnoreCase));

            var edit = _api.Send(HttpMethod.Post, "api/v1/visitcomment/update", token,
                new JObject { ["visitId"] = visitUid, ["visitCommentType"] = "RXComment", ["visitComment"] = "Take with water" }.ToString());
            Assert.True(edit.StatusCode == HttpStatusCode.OK, edit.StatusCode + " " + edit.Content.ReadAsStringAsync().Result);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Reads the raw RXComment column rather than the API's HTML, which is the only
                // place the ink can be seen.
                string rtf = (string)new VisitCommentFactory(ctx).FindFirst("VisitUid = {0}", visitUid).GetProperty("RXComment");
                Assert.Contains("Take with water", rtf);
                Assert.Contains(Ink, rtf);
            }
        }
    }
}
