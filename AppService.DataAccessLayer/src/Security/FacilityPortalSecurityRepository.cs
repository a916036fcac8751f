/*
 * Checks and changes facility portal passwords, decides whether the current user may reach a
 * patient or message, and reports whether the registration licence XML lists an Asset named
 * FACPORT. Password changes compare SHA-1 hex digests from the injected security service, so
 * stored passwords and lookups must both use that hash. The access checks return early for PRM
 * users and otherwise ask a scalar SQL function about the user taken from the injected user
 * context. Each public method opens and disposes its own object context, and SaveNewPassword works
 * inside the context its caller already opened.
 */
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using Neo.Extensions;
using System;
using System.Data;
using System.Xml;

namespace AppService.DataAccessLayer.Security
{
    public class FacilityPortalSecurityRepository : IFacilityPortalSecurityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFacilityPortalSecurityService _facilityPortalSecurityService;
        private readonly ICurrentUserContext _currentUserContext;

        public FacilityPortalSecurityRepository(IAppServerDbContext dbContextProvider,
            IFacilityPortalSecurityService facilityPortalSecurityService,
            ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _facilityPortalSecurityService = facilityPortalSecurityService;
            _currentUserContext = currentUserContext;

        }
        /// <summary>
        /// The outcomes run in order. Identical old and new passwords fail before any query. A row
        /// matching the id and the old-password hash is updated only when it has facility portal
        /// web access. An existing id with a wrong password gives "Invalid password.", and an
        /// unknown id falls through to the generic message.
        /// </summary>
        public CommandResult ChangeFacilityPortalPassword(Core.Models.Security.ChangeFacilityPortalPasswordDto changeFacilityPortalPasswordDto)
        {
            // This is an ordinal, case-sensitive comparison of the plain strings, so changing
            // "Pass1" to "pass1" is allowed.
            if (changeFacilityPortalPasswordDto.OldPassword == changeFacilityPortalPasswordDto.NewPassword)
            { 
                  return CommandResult.Failure("New password cannot match old password.");
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Facility Portal Security").AuditDescription("Change PersonWeb Password"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);

                // The old password is hashed before the query because the column is matched
                // against digests, not plain text.
                var personWeb = personWebFactory.FindFirst("PersonUid = {0} and Password = {1}", changeFacilityPortalPasswordDto.Id, _facilityPortalSecurityService.GenerateStringHash(changeFacilityPortalPasswordDto.OldPassword));
                if (personWeb != null)
                {
                    if (personWeb.FacilityPortalWebAccess)
                    {
                        return SaveNewPassword(objectContext, personWeb, changeFacilityPortalPasswordDto.NewPassword);
                    }
                    
                    return CommandResult.Failure("Not a facility portal user.");
                }
                else
                {
                    // This second lookup by id alone only tells a wrong password apart from an
                    // unknown person, and it changes nothing.
                    personWeb = personWebFactory.FindFirst("PersonUid = {0}", changeFacilityPortalPasswordDto.Id);
                    if (personWeb != null)
                    {
                        return CommandResult.Failure("Invalid password.");
                    }
                }
            }
            return CommandResult.Failure("One or more answers were incorrect. Please try again or contact your practice for further assistance.");
        }

        /// <summary>
        /// PRM users skip the database entirely and get allowPrmUsers back, so passing false denies
        /// them.
        /// </summary>
        public bool CanFacilityUserAccessPatient(Guid patientId, bool allowPrmUsers = true)
        {
            if (_currentUserContext.CurrentUser.IsPRMUser)
                return allowPrmUsers;

            var facilityPortalUserUid = _currentUserContext.CurrentUser.UserId;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Facility Portal Security").AuditDescription("CanFacilityUserAccessPatient"))
            {
                var execScalarCmd = new DataStoreCommand
                {
                    CommandText = "SELECT dbo.CanAccessFacilityPatient(@facilityPortalUserUid, @patientUid, default)",
                    CommandType = CommandType.Text
                };

                execScalarCmd.AddParameter("@facilityPortalUserUid", facilityPortalUserUid);
                execScalarCmd.AddParameter("@patientUid", patientId);

                // The scalar comes back as object. Anything that is not a boxed bool, such as
                // DBNull, becomes null and so false, which denies access.
                var ret = objectContext.ExecuteScalar(execScalarCmd) as bool?;
                return ret ?? false;
            }
        }

        /// <summary>
        /// This follows the same flow as CanFacilityUserAccessPatient, but the SQL function takes
        /// only the user and message ids.
        /// </summary>
        public bool CanFacilityUserAccessMessage(Guid messageId, bool allowPrmUsers = true)
        {
            if (_currentUserContext.CurrentUser.IsPRMUser)
                return allowPrmUsers;

            var facilityPortalUserUid = _currentUserContext.CurrentUser.UserId;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Facility Portal Security").AuditDescription("CanFacilityUserAccessMessage"))
            {
                var execScalarCmd = new DataStoreCommand
                {
                    CommandText = "SELECT dbo.CanAccessFacilityMessage(@facilityPortalUserUid, @messageUid)",
                    CommandType = CommandType.Text
                };

                execScalarCmd.AddParameter("@facilityPortalUserUid", facilityPortalUserUid);
                execScalarCmd.AddParameter("@messageUid", messageId);

                var ret = objectContext.ExecuteScalar(execScalarCmd) as bool?;
                return ret ?? false;
            }
        }

        /// <summary>
        /// This must run with the context that loaded personWeb, since SaveChanges on that context
        /// is what persists the edits. With the defaults, which the one call here uses, the
        /// password gets no expiration date and is not limited-time. Clearing RequireNew means no
        /// further change is forced.
        /// </summary>
        private CommandResult SaveNewPassword(ObjectContext objectContext, PersonWeb personWeb, string newPassword, DateTime? expirationDate=null, bool limitedTimePassword=false)
        {
            personWeb.Password = _facilityPortalSecurityService.GenerateStringHash(newPassword);
            personWeb.RequireNew = false;
            personWeb.ExpirationDate = expirationDate;
            personWeb.LimitedTimePassword = limitedTimePassword;
            objectContext.SaveChanges();
            return CommandResult.Success();
        }

        public bool HasAsset()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FacilityPortalSecurityRepository"))
            {
                // The FindFirst result is used directly, so this relies on the
                // RegistrationCustomerLicense parameter existing with XML in its XMLValue.
                var serverSettings = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", "RegistrationCustomerLicense");
                var doc = new XmlDocument();
                doc.LoadXml(serverSettings.XMLValue);
                // The XPath // searches the whole document, so an Asset element named FACPORT at
                // any depth counts.
                return doc.SelectSingleNode("//Asset[@Name='FACPORT']") != null;
            }
        }
    }
}
