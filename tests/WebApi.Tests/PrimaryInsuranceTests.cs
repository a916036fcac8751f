/*
 * Checks the staff primary-insurance route for the fixture's patient. The first test grants the
 * fixture user AccessEclipseRx, then seeds a main account with a responsible party and a period
 * covering today. On that period it adds an insurance at display order 1, for the patient as Self,
 * on a plan of a carrier. The answer must carry the plan name, payer name and member id. The
 * second test creates another user, gets it a desktop login token and expects Forbidden.
 * GrantAccessEclipseRx only stages rows in the caller's context and leaves saving to the caller.
 */
using System;
using System.Net;
using System.Net.Http;
using AppService.Core.Services.Security;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The patient's primary insurance, which the REST API reads with the stored procedure LoadPatient behind the
    /// route's e-prescribing permission (the user's access control, stored procedure LoadAccessControl).
    /// </summary>
    public class PrimaryInsuranceTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PrimaryInsuranceTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void ThePatientsPrimaryInsuranceAnswersItsInsuredPlan()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Staged in the same context, so the grant is saved together with the insurance
                // rows below.
                GrantAccessEclipseRx(ctx, _api.UserUid);

                // The patient's main account, its current period, and the plan insured in it first.
                var responsible = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
                responsible.PersonUid = _api.PatientUid;
                var account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                account.PersonUid = _api.PatientUid;
                account.AccountResponsiblePartyUid = responsible.AccountResponsiblePartyUid;
                account.IsMain = true;
                var period = new AccountPeriodFactory(ctx).CreateObject(Guid.NewGuid());
                period.AccountUid = account.AccountUid;
                // The period runs from a year back to a year ahead, so today always falls inside
                // it.
                period.EffectiveDate = DateTime.Today.AddYears(-1);
                period.ExpirationDate = DateTime.Today.AddYears(1);
                var carrier = new CorporationFactory(ctx).CreateObject(Guid.NewGuid());
                carrier.Name = "Prairie Mutual";
                // The carrier row reuses the corporation's id. The answer's payer name is expected
                // to be that corporation's name.
                new InsuranceCarrierFactory(ctx).CreateObject(carrier.CorporationUid);
                var plan = new InsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                plan.Name = "Prairie Mutual PPO";
                plan.InsuranceCarrierUid = carrier.CorporationUid;
                var insured = new PersonInsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                insured.PersonUid = _api.PatientUid;
                insured.InsurancePlanUid = plan.InsurancePlanUid;
                insured.PlanMemberID = "PM-4471";
                var insurance = new AccountInsuranceFactory(ctx).CreateObject(Guid.NewGuid());
                insurance.AccountPeriodUid = period.AccountPeriodUid;
                insurance.PersonInsurancePlanUid = insured.PersonInsurancePlanUid;
                insurance.DisplayOrder = 1;
                insurance.RelationshipUid = SystemGuid.Relationship_Self;
                ctx.SaveChanges();
            }

            var response = _api.Send(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/primary-insurance", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // Fields are looked up case-insensitively, so the test holds whether the answer uses
            // camel or Pascal case.
            var planDto = (JObject)JObject.Parse(body).GetValue("plan", StringComparison.OrdinalIgnoreCase);
            Assert.Equal("Prairie Mutual PPO", (string)planDto.GetValue("planName", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("Prairie Mutual", (string)planDto.GetValue("payerName", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("PM-4471", (string)planDto.GetValue("memberId", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void AUserWithoutTheGrantIsRefused()
        {
            Guid otherUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The fixture user still gets the grant, so the security row exists. The refusal
                // can then only come from the other user lacking a grant on it.
                GrantAccessEclipseRx(ctx, _api.UserUid);
                new PersonFactory(ctx).CreateObject(otherUid).LastName = "Clerk";
                // The new user has a person and a user row under one id, and no grant.
                new UserPRMFactory(ctx).CreateObject(otherUid).Login = @"PRM\clerk";
                ctx.SaveChanges();
            }
            // The token comes from a real desktop login, so the refused user is authenticated and
            // the 403 concerns permission only.
            string token = _api.Container.GetInstance<ILoginService>()
                .DesktopLogin(otherUid, "webapi-tests", "workstation", _api.Db.Server, _api.Db.Database, false).JsonWebToken;

            var response = _api.Send(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/primary-insurance", token);

            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        }

        /// <summary>The user may read e-prescribing data (the route's permission), on a security of its own.</summary>
        private static void GrantAccessEclipseRx(ObjectContext ctx, Guid userUid)
        {
            // Each call makes a new security with a random id and group. The grant links the user
            // to it through both SecurityUid and ObjectUid, with every permission bit set.
            var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
            security.Id = security.Name = "AccessEclipseRx";
            security.SecurityGroupUid = Guid.NewGuid();
            var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
            grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
            grant.ObjectName = security.Id;
            grant.UserPRMUid = userUid;
            grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
        }
    }
}
