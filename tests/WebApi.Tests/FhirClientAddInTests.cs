/*
 * Seeds FHIR-client add-ins and a user setting straight into the database, then calls the
 * fhir-clients user-setting route to see which add-ins it lists. The first test also edits the
 * cached current-user XML, so the user's record names the new setting without a fresh login. The
 * second test logs a brand-new user in through ILoginService; that user has no setting, and the
 * route must answer an empty list. AddIn only creates rows; the caller saves them.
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
    /// <summary>The FHIR client add-ins the user's settings name (not every active one), through the add-in route with a staff token.</summary>
    public class FhirClientAddInTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public FhirClientAddInTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void TheUserSettingRouteListsTheFhirClientsOfTheUsersSettings()
        {
            Guid chosen, userSetting = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Both add-ins are active FHIR clients, but only the first is put into the
                // setting, so the route must filter by the setting and not list every active
                // client.
                chosen = AddIn(ctx, "Growth charts");
                AddIn(ctx, "Risk scores");
                var setting = new ListUserSettingFactory(ctx).CreateObject(userSetting);
                setting.Name = "Staff";
                // The collection is taken, given one item holding the chosen uid, and set back on
                // the setting.
                var addIns = setting.FHIRClientAddIns;
                addIns.Additems().Uid = chosen;
                setting.FHIRClientAddIns = addIns;
                new UserPRMFactory(ctx).FindObject(_api.UserUid).UserSettingUid = userSetting;
                ctx.SaveChanges();
            }
            _api.AdmitUser(_api.UserUid);
            var document = _api.Container.GetInstance<AppService.Caching.InMemory.IDralanoCache>()
                .Get<Tuple<cyviRix.Framework.Xml.PartialThreadSafeXmlDocument, DateTime>>("prmCurrentUserXml:" + _api.UserUid).Item1;
            // A UserSettingUid element is appended under the Properties node of the cached
            // current-user document, so the server's cached view of the user names the new
            // setting.
            document.SelectSingleNode("//Properties").AppendChild(document.CreateElement("UserSettingUid")).InnerText = userSetting.ToString();

            var response = _api.Send(HttpMethod.Get, "api/v1/addin/fhir-clients/user-setting?patientContext=true&visitContext=true", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var clients = JArray.Parse(body);
            // Single shows the unchosen add-in is left out.
            Assert.Equal(chosen, clients.Single()["addInUid"].ToObject<Guid>());
        }

        [Fact]
        public void TheUserSettingRouteAnswersAnEmptyListToAUserWhoseSettingsNameNoFhirClient()
        {
            Guid userUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Only the Person and UserPRM rows are created, so this user's record names no
                // setting at all.
                var person = new PersonFactory(ctx).CreateObject(userUid);
                person.FirstName = "Lee";
                person.LastName = "Clerk";
                new UserPRMFactory(ctx).CreateObject(userUid).Login = @"PRM\lclerk";
                ctx.SaveChanges();
            }
            _api.AdmitUser(userUid);
            // The token comes from a desktop login against the fixture database's server and
            // database.
            string token = _api.Container.GetInstance<AppService.Core.Services.Security.ILoginService>()
                .DesktopLogin(userUid, "webapi-tests", "workstation", _api.Db.Server, _api.Db.Database, false).JsonWebToken;

            var response = _api.Send(HttpMethod.Get, "api/v1/addin/fhir-clients/user-setting?patientContext=true&visitContext=true", token);
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // A user with no setting gets 200 and an empty array, not an error.
            Assert.Empty(JArray.Parse(body));
        }

        private static Guid AddIn(ObjectContext ctx, string name)
        {
            // Inactive is set to false explicitly so the add-in counts as active.
            var addIn = new ListAddInFactory(ctx).CreateObject(Guid.NewGuid());
            addIn.Name = name;
            addIn.Inactive = false;
            var type = new RelAddInTypeFactory(ctx).CreateObject(Guid.NewGuid());
            type.AddInUid = addIn.AddInUid;
            // The RelAddInType row marks the add-in as a FHIR client.
            type.AddInTypeUid = SystemGuid.AddInType_FHIR_Client;
            return addIn.AddInUid;
        }
    }
}
