/*
 * Builds a single sign-on URL into the Telehealth portal for one appointment, for users who pass
 * the "ClinicalInformation" access check. GenerateSSOLoginUrl opens its own object context and
 * disposes it when it finishes. Inside it, GetTelehealthServerUrl reads the server base from the
 * product parameter table. The appointment's internal URL and a display name are then added to
 * that base. Expected problems come back as failed CommandResults, while a null context or a
 * missing server parameter throws exceptions.
 */
using System;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Telehealth
{
    internal class TelehealthClientService : ITelehealthClientService
    {
        public bool IsUserEnabled()
        {
            var isUserEnabled = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation");
            return isUserEnabled;
        }

        /// <summary>
        /// Used for SSO login into Telehealth portal. 
        /// Gets from list product parameters: TelehealthServerUrl
        /// </summary>
        public CommandResult<string> GenerateSSOLoginUrl(IPrmCurrentUser currentUser, Guid appointmentId)
        {
            var url = "";
            
            if (IsUserEnabled())
            {
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The server URL is read first, so a missing parameter throws out of this
                    // method and never becomes a Failure result; the using block still disposes
                    // the context.
                    var serverUrl = GetTelehealthServerUrl(objectContext);
                    var appointment = new AppointmentFactory(objectContext).FindFirst("AppointmentUid = {0}", appointmentId);
                    var provider =  new ViewProviderFactory(objectContext).FindFirst("PersonUid = {0}", currentUser.CurrentUserUid);

                    // The two strings are joined with no separator, so the stored values must
                    // carry any slash; server "S" and internal "/r" give "S/r".
                    url = serverUrl + appointment?.TelehealthInternalUrl;

                    if (string.IsNullOrEmpty(appointment?.TelehealthInternalUrl))
                    {
                        return CommandResult.Failure<string>("Unable to complete Telehealth request. Unable to find url.");
                    }

                    // The provider's full name takes priority over the current user's; "S/r" with
                    // name "X" becomes "S/r?displayName=X".
                    url = string.Format("{0}?displayName={1}", url, provider?.FullName ?? currentUser.FullName);

                    return CommandResult.Success(url);
                }
            }
            else
            {
                return CommandResult.Failure<string>("Current user is not configured for Telehealth.");
            }
        }

        /// <summary>
        /// Throws rather than returning null, so callers get either a non-empty URL or an
        /// exception.
        /// </summary>
        public string GetTelehealthServerUrl(ObjectContext objectContext)
        {
            if (objectContext == null)
            {
                throw new Exception("GetTelehealthServerUrl called with null object context.");
            }
            // Only the first row whose ParameterName matches is used.
            var url = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", "TelehealthServerUrl");

            if (url == null || string.IsNullOrEmpty(url.StringValue))
            {
                throw new Exception("TelehealthServerUrl missing from ListProductParameter.");
            }

            return url.StringValue;
        }
    }
}
