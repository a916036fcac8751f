using System;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace WebApi.Tests
{
    /// <summary>What the tests of the patient's clinical records seed: grants, persons, providers, tokens of other kinds.</summary>
    internal static class ClinicalSeed
    {
        /// <summary>Grants the staff user the permissions (a security whose id is the permission's name).</summary>
        public static void Grant(ApiHost api, params string[] permissions)
        {
            using (var ctx = new ObjectContext(api.Db.ConnectString))
            {
                foreach (var permission in permissions)
                {
                    if (new ListSecurityFactory(ctx).FindFirst("Id = {0}", permission) != null)
                        continue;
                    var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                    security.Id = security.Name = permission;
                    security.SecurityGroupUid = Guid.NewGuid();
                    var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                    grant.ObjectName = permission;
                    grant.UserPRMUid = api.UserUid;
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                }
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Saves the context as the app server does, on its own server (a patient's external id is checked for
        /// uniqueness there).
        /// </summary>
        public static void SaveOnServer(ApiHost api, ObjectContext ctx)
        {
            PRMServerContext.Current = new PRMServerContext("PRM", 2520, api.Db.Server, api.Db.Database, true);
            try
            {
                ctx.SaveChanges();
            }
            finally
            {
                PRMServerContext.Current = null;
            }
        }

        public static Person Person(ObjectContext ctx, string first, string last)
        {
            var person = new PersonFactory(ctx).CreateObject(Guid.NewGuid());
            person.FirstName = first;
            person.LastName = last;
            return person;
        }

        public static Patient Patient(ObjectContext ctx, string first, string last, string externalId)
        {
            var patient = new PatientFactory(ctx).CreateObject(Person(ctx, first, last).PersonUid);
            patient.ExternalID = externalId;
            return patient;
        }

        public static Provider Provider(ObjectContext ctx, string first, string last)
        {
            return new ProviderFactory(ctx).CreateObject(Person(ctx, first, last).PersonUid);
        }

        /// <summary>A token of the kind for the user (the sign-ons that make them need what the data here lacks).</summary>
        public static string Token(ApiHost api, TokenType type, Guid userId)
        {
            return api.Container.GetInstance<IJsonWebTokenHandler>().GetToken(new CurrentUser
            {
                CachePartition = ApiHost.ClientId, ClientId = ApiHost.ClientId, DeviceId = Guid.NewGuid().ToString(),
                UserId = userId, Username = @"PRM\dstaff", TokenType = type
            });
        }
    }
}
