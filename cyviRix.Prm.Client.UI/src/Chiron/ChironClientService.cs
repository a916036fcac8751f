/*
 * Decides whether the current user may use the Chiron telemedicine integration and, if so, builds
 * a single sign-on login URL for them. A user qualifies when their provider record exists with
 * UseTelemedicine set and their integration partner settings for the Chiron partner carry an
 * AdditionalOutboundXml attribute. GenerateSSOLoginUrl repeats that check and deserializes the
 * attribute into ChironCredentials. It then asks the partner for providers through FetchProviders
 * and passes the first provider's user uuid to ChironAuthService. Outcomes are returned as
 * CommandResult values, and two static helpers format partner error details and check stored
 * patient consent.
 */
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron;
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Framework;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace cyviRix.Prm.Client.UI.Chiron
{
    /// <summary>
    /// Holds no fields; methods open their own object contexts or read the application's current
    /// user on each call.
    /// </summary>
    class ChironClientService : IChironClientService
    {
        public bool IsUserEnabled(IPrmCurrentUser currentUser)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Looks the provider up by the user's uid; a user with no provider record is never
                // enabled.
                Provider prmProvider = new ProviderFactory(objectContext).FindObject(currentUser.CurrentUserUid);
                if(prmProvider == null)
                {
                    return false;
                }

                // The partner settings come from the application's current user, not from the
                // currentUser argument, found by an XPath match on the partner Uid.
                XmlElement settings = PrmApplication.ApplicationContext.CurrentUser.GetElement(@"IntegrationPartners/Partner[@Uid=""" + SystemGuid.ListIntegrationPartnerChironUid + @"""]", false);
                // All three conditions must hold, so a true result means the settings element
                // exists, and GenerateSSOLoginUrl reads its attribute without a null check.
                return prmProvider.UseTelemedicine && settings != null && settings.HasAttribute("AdditionalOutboundXml");
            }
        }

        public CommandResult<string> GenerateSSOLoginUrl(IPrmCurrentUser currentUser)
        {
            // Starts empty so that any path that never sets a URL, such as a blank attribute or a
            // missing ClientId or ClientSecret, ends in the settings failure below.
            string sSoLoginUrl = "";
            if (IsUserEnabled(currentUser))
            {
                // Retrieve credentials from the integration partner settings
                XmlElement settings = currentUser.GetElement(@"IntegrationPartners/Partner[@Uid=""" + SystemGuid.ListIntegrationPartnerChironUid + @"""]", false);
                string credentialsXml = settings.GetAttribute("AdditionalOutboundXml");
                if (!string.IsNullOrEmpty(credentialsXml))
                {
                    // The attribute holds serialized ChironCredentials XML; malformed XML makes
                    // Deserialize throw, and this method does not catch it.
                    XmlSerializer serializer = new XmlSerializer(typeof(ChironCredentials));
                    ChironCredentials chironCredentials = null;
                    using (StringReader stringReader = new StringReader(credentialsXml))
                    {
                        chironCredentials = (ChironCredentials)serializer.Deserialize(stringReader);
                    }
                    string sProvUuId = "";
                    // Without both ClientId and ClientSecret no partner call is made and
                    // sSoLoginUrl stays empty.
                    if (!string.IsNullOrEmpty(chironCredentials.ClientId) && !string.IsNullOrEmpty(chironCredentials.ClientSecret))
                    {
                        ChironProvidersDto_In providersDto_In = FetchProviders(chironCredentials);

                        // A null from FetchProviders means the partner call reported an error;
                        // both that case and an empty list return Provider Not Found.
                        if (providersDto_In?.providers != null && providersDto_In.providers.Any())
                        {
                            // Only the first provider in the returned list is used, and its user
                            // uuid identifies who signs in.
                            var provider = providersDto_In.providers.First();
                            sProvUuId = provider.user.uuid;
                            ChironAuthService chironAuthService = new ChironAuthService(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl, "TEST");
                            try
                            {
                                sSoLoginUrl = chironAuthService.GenerateSSOLoginUrl(sProvUuId);
                            }
                            catch
                            {
                                // Any exception from the auth service becomes null, which the
                                // empty check below turns into a failure result.
                                sSoLoginUrl = null;
                            }
                        }
                        else
                        {
                            // No Provider >> abort                                                       
                            return CommandResult.Failure<string>("Unable to complete Chiron Telemedicine request. Provider Not Found.");
                        }
                    }
                }
                if (string.IsNullOrEmpty(sSoLoginUrl))
                {
                    return CommandResult.Failure<string>("Unable to complete Chiron Telemedicine request. Please check Chiron integration partner settings.");
                }
                else
                {
                    return CommandResult.Success<string>(sSoLoginUrl);
                }
            }
            else
            {
                return CommandResult.Failure<string>("Chiron Telemedicine is not configured for the current user. Please check Chiron integration partner settings.");
            }
        }

        /// <summary>
        /// Appends each error message followed by a CR LF pair; an empty errors list gives an empty
        /// string.
        /// </summary>
        public static string FormatErrorDetail(ChironErrorDetails errorDetails)
        {
            StringBuilder strbuilErr = new StringBuilder();
            foreach (var chironError in errorDetails.errors)
            {
                strbuilErr.Append(chironError.message + "\r\n");
            }
            return strbuilErr.ToString();
        }

        //check patient telemedicine consent
        public static bool CheckChironPatientConsent(Guid personUid)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Consent counts only when a record links the Chiron partner and this patient with
                // ConsentAgreed = 1; with no such record the method returns false.
                var pc = new RelHL7PartnerPatientConsentFactory(objectContext).FindUnique("IntegrationPartnerUid = {0} and PatientUid = {1} and ConsentAgreed = 1", SystemGuid.ListIntegrationPartnerChironUid, personUid);
                if (pc is null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Queries the partner for providers keyed by the practice settings Uid and the
        /// application's current user uid, and returns the data, or null when the result reports an
        /// error.
        /// </summary>
        private ChironProvidersDto_In FetchProviders(ChironCredentials chironCredentials)
        {
            var chironRepo = new ChironRepository(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl, "TEST");
            var userGUID = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid.ToString();
            var practiceGuid = PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<Guid>(PracticeSettingsField.PracticeSettingsUid.ToString());
            var result = chironRepo.GetProviders(practiceGuid.ToString(), userGUID);
            if (!result.hasError)
            {
                return result.data;
            }
            else
            {
                return null;
            }
        }
    }
}
