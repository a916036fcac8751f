/*
 * Version 2.0 interface details that map message-function codes to message types and pick the
 * outgoing endpoint and credentials for each. Eligibility and medication-history traffic goes to
 * the RxHub URL with the RxHub username and password. Medication traffic goes to the main
 * messaging URL with its own credentials. Both MessageServiceURL overloads clear their ref outputs
 * first, so any case that isn't matched returns three empty strings. Both constructors only
 * forward their arguments to the base.
 */
using System;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;

using log4net;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSInterfaceDetails_V20 : eRxWSInterfaceDetails
        , cyviRix.Framework.eRxWS.Interface.IeRxWSInterfaceDetails_V20
    {
        public eRxWSInterfaceDetails_V20(Framework.eRxWS.Interface.UrlType p_UrlType, string p_sDirectoryServiceAQN, string p_sInterfaceDetails)
            : base(p_UrlType, p_sDirectoryServiceAQN, p_sInterfaceDetails)
        {
        }

        public eRxWSInterfaceDetails_V20(Framework.eRxWS.Interface.UrlType p_UrlType, string p_sDirectoryServiceAQN, string p_sInterfaceDetails,
            string p_sSureScriptsImplementationVersion, string p_sRootTag, string p_sDataFilePath)
            : base(p_UrlType, p_sDirectoryServiceAQN, p_sInterfaceDetails, p_sSureScriptsImplementationVersion, p_sRootTag, p_sDataFilePath)
        { 
        }

        /// <summary>
        /// Codes are compared exactly and case-sensitively. For example, "RXHRES-RxHub" maps to
        /// MedicationHistory, "ELGREQ" maps to Eligibility, and any other string, including null,
        /// falls through to Medication.
        /// </summary>
        public override Framework.eRxWS.Interface.MessageType ToMessageType(string sMessageFunction)
        {
            switch (sMessageFunction)
            {
                case "ELGREQ":
                case "ELGRES":
                    return Framework.eRxWS.Interface.MessageType.Eligibility;
                case "RXHREQ":
                case "RXHRES":
                case "RXHREQ-RxHub":
                case "RXHRES-RxHub":
                    return Framework.eRxWS.Interface.MessageType.MedicationHistory;
                default:
                    return Framework.eRxWS.Interface.MessageType.Medication;
            }
        }

        public override void MessageServiceURL(string sMessageFunction, ref string sPostURL, 
            ref string sHTTPUsername_Outgoing, ref string sHTTPPassword_Outgoing)
        {
            // Resetting first means callers never see values left over from an earlier call when
            // the switch matches nothing.
            sPostURL = string.Empty;
            sHTTPUsername_Outgoing = string.Empty;
            sHTTPPassword_Outgoing = string.Empty;
            switch (ToMessageType(sMessageFunction))
            {
                case Framework.eRxWS.Interface.MessageType.Eligibility:
                case Framework.eRxWS.Interface.MessageType.MedicationHistory:
                // This class's ToMessageType never yields MedicationHistory_RxHub, so this label
                // is reached only through a subclass that overrides ToMessageType.
                case Framework.eRxWS.Interface.MessageType.MedicationHistory_RxHub:
                    sHTTPUsername_Outgoing = HTTPRxHubUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPRxHubPassword_Outgoing;
                    sPostURL = RxHubPostUrl;
                    break;
                case Framework.eRxWS.Interface.MessageType.Medication:
                    sHTTPUsername_Outgoing = HTTPUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPPassword_Outgoing;
                    sPostURL = PostUrl;
                    break;
                default:
                    break;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Holds no resources of its own, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Chooses the endpoint by URL type instead of message function. MessagingService gets the
        /// main URL and credentials, and RXBenefitService gets the RxHub ones. Any other value,
        /// such as the ReportService type used by the track-response service, yields empty strings.
        /// </summary>
        public virtual void MessageServiceURL(Framework.eRxWS.Interface.UrlType p_UrlType, ref string sPostURL,
            ref string sHTTPUsername_Outgoing, ref string sHTTPPassword_Outgoing)
        {
            sPostURL = string.Empty;
            sHTTPUsername_Outgoing = string.Empty;
            sHTTPPassword_Outgoing = string.Empty;
            switch (p_UrlType)
            {
                case Framework.eRxWS.Interface.UrlType.MessagingService:
                    sHTTPUsername_Outgoing = HTTPUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPPassword_Outgoing;
                    sPostURL = PostUrl;
                    break;
                case Framework.eRxWS.Interface.UrlType.RXBenefitService:
                    sHTTPUsername_Outgoing = HTTPRxHubUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPRxHubPassword_Outgoing;
                    sPostURL = RxHubPostUrl;
                    break;
                default:
                    break;
            }
        }
    }
}
