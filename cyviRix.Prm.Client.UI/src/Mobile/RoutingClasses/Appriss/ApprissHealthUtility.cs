/*
 * Fetches a prescription-monitoring report from Appriss Health for the patient, provider and
 * location in ApprissData, and sends either the report or a message to the web page through the
 * bridge. Load reads the Appriss integration partner from the current user and migrates the stored
 * credentials XML if it is not yet converted. It then deserializes the credentials, picks the
 * configuration whose state matches the service site state, requests the report, and passes the
 * response to ProcessRXResponse. When a report with an id comes back, a PDMPResponse row is saved
 * for the visit. ApprissData must be set before Load runs.
 */
using cyviRix.Framework.Audit;
using cyviRix.Framework.DataBaseUtility;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.Appriss;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using JsBridge.Interfaces;
using Neo.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Appriss
{
    public class ApprissHealthUtility : IDisposable
    {
        protected IJsBridgeScopedContext _bridge;
        protected IPrmForm _hostForm;
        protected OptionsDto apprissData;
        /// <summary>
        /// A two-slot array that is reused for every "error" and "disallowed" event: slot 0 holds
        /// the heading and slot 1 holds the detail.
        /// </summary>
        public string[] args;
        /// <summary>
        /// Set by ProcessRXResponse when a response deserializes as a report. Load clears it before
        /// each request, so a report from an earlier call cannot lead to another PDMP record.
        /// </summary>
        public ReportDTO report;
        private ApprissCredentials apprissCredentials;
        /// <summary>
        /// The per-state configuration picked in Load. When it is null, the "No partner found."
        /// fallback is used.
        /// </summary>
        private Config credentials;
        private ApprissCredentialsUtility acu;
        /// <summary>
        /// A Guid.Empty location, patient or provider id makes Load skip the service request.
        /// </summary>
        public class OptionsDto
        {
            public Guid patientId { get; set; }
            public Guid providerId { get; set; }
            public Guid locationId { get; set; }
            public string serviceSiteState { get; set; }
            public Guid visitUid { get; set; }
            public Guid messageId { get; set; }
        }
        public OptionsDto ApprissData
        {
            get { return apprissData; }
            set { apprissData = value; }
        }
        public ApprissHealthUtility(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
            args = new string[2];
        }
        /// <summary>
        /// Does nothing at all when the current user has no Appriss partner element, and no bridge
        /// event is fired in that case.
        /// </summary>
        public void Load()
		{
            var user = PrmApplication.ApplicationContext.CurrentUser;
            var appriss = user.GetElement(@"IntegrationPartners/Partner[@Uid=""" + SystemGuid.ListIntegrationPartnerAppriussUid.ToString() + @"""]", false);
            if (appriss != null)
            {
                using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var xmlString = appriss.GetAttribute("AdditionalOutboundXml");

                    acu = new ApprissCredentialsUtility();
                    if(!acu.IsConverted(xmlString))
                    {
                        // The stored credentials are not converted yet; migrate them.
                        var appGuid = SystemGuid.ListIntegrationPartnerAppriussUid;
                        // The migrated XML is saved before PopulateApprissCredentials runs. That
                        // method reads the partner row through its own context, so it sees the
                        // converted XML.
                        var update = FNCFactory.Instance.GetObjectFactory<ListIntegrationPartnerFactory, ListIntegrationPartner>(oc, h => h.FindUnique("IntegrationPartnerUid = {0}", appGuid));
                        update.AdditionalOutboundXML = acu.MigrateCredentials(xmlString);
                        oc.SaveChanges();
                    }

                    PopulateApprissCredentials();

                    // Any TestMode value containing "true" in any letter case, such as "True",
                    // selects TEST. Every other value selects PROD.
                    var testMode = appriss.GetAttribute("TestMode");

                    // Track down the proper credentials for the selected service site.
                    if (apprissCredentials != null)
                    {
                        // Pull the state from the service site.
                        var state = apprissData.serviceSiteState;

                        // Matching is exact, so the service site state must equal the configured
                        // abbreviation string.
                        credentials = FindCredentialsForState(state);

                        if (credentials != null)
                        {
                            // credentials.State.Abbreviation may hold several states as a comma-separated
                            // string; all of them are passed on to the report request.
                            var state_string = credentials.State.Abbreviation;
                            // Split has no trimming, so "KY,TN" gives "KY" and "TN", while "KY,
                            // TN" keeps the leading space on " TN".
                            List<string> stateList = state_string.Split(',').ToList();

                            string modeFlag;
                            if (testMode.ToLower().Contains("true"))
                            {
                                // We are trying the test url
                                modeFlag = "TEST";
                            }
                            else
                            {
                                // We are using the production url
                                modeFlag = "PROD";
                            }

                            // Pass everything, so that when a TEST flag is in place, it will use the
                            // correct mode.
                            var apprissHealthService = new ApprissHealthService(apprissCredentials.Url, credentials.UserName, credentials.Password, modeFlag);

                            string corepointResponse;

                            // Any of the three ids being Guid.Empty skips the call to the service.
                            if ((apprissData.locationId == Guid.Empty || apprissData.patientId == Guid.Empty || apprissData.providerId == Guid.Empty))
                            {
                                corepointResponse = "No partner found.";
                            }
                            else
                            {
                                report = null;
                                corepointResponse = apprissHealthService.GetApprissReport(oc, apprissData.locationId, apprissData.patientId, apprissData.providerId, stateList);
                                // The single service site state is what ProcessRXResponse sends to
                                // the page in the "loadStates" event.
                                this.ProcessRXResponse(corepointResponse, state);
                                if (report != null)
                                {
                                    // Only a report that carries a ReportID is audited and stored
                                    // as a PDMP record.
                                    if (report.ReportID != null)
                                    {
                                        Auditing.WriteAudit("Appriss RX Report Requested Successfully. Report ID is  " + report.ReportID, "user", ApprissData.patientId);

                                        UpdateVisitPDMPID(oc, report.ReportID, apprissData.visitUid, apprissData.messageId);
                                    }
                                }
                            }
                        }
                    }
                    // This covers credentials XML that is missing or empty, and a state with no
                    // matching configuration. ProcessRXResponse turns the canned text into the
                    // "could not find partner" error with an empty state list.
                    if ((apprissCredentials == null) || (credentials == null))
                    {
                        var corepointResponse = "No partner found.";
                        var stateList = "";
                        ProcessRXResponse(corepointResponse, stateList);
                    }
                }
            }
        }

        public void Unload()
		{
		}

		/// <summary>
		/// Nothing is held to release. The object contexts are disposed inside Load and
		/// PopulateApprissCredentials.
		/// </summary>
		public void Dispose()
		{
		}
        #region LoadHelperMethods
        /// <summary>
        /// Method to process CorePoint response
        /// Need to parse through response and determine if it is an error, disallowed past request, good request etc
        /// If report is good, bind report. If not show a message and do not create a visit PDMP ID
        /// </summary>
        /// <param name="corepointRequestResponse"></param>
        public void ProcessRXResponse(string corepointRequestResponse, string stateList)
        {
            string bodyTag;
            // A response counts as a report only when it is non-empty and contains none of the
            // seven marker substrings. Otherwise the else branch checks the markers in this order:
            // "Access denied", "Disallowed", "(404)", "No partner found.", "(418)", and finally a
            // generic parsed error.
            if ((corepointRequestResponse != null) && (corepointRequestResponse != "")
                && !(corepointRequestResponse.Contains("ERROR: Element")) && !(corepointRequestResponse.Contains("Invalid xml")) && !(corepointRequestResponse.Contains("Disallowed"))
                && !(corepointRequestResponse.Contains("Access denied")) && !(corepointRequestResponse.Contains("(404)")) && !(corepointRequestResponse.Contains("(418)")) && !(corepointRequestResponse.Contains("No partner found.")))
            {
                report = JsonConvert.DeserializeObject<ReportDTO>(corepointRequestResponse);
                bodyTag = report.Body;
                // Links with href="#" become javascript:void(0), so clicking them in the loaded
                // report does not change the page address.
                bodyTag = bodyTag.Replace("href=\"#\"", "href=\"javascript:void(0)\"");

                if ((bodyTag != null) && (bodyTag != ""))
                {
                    // The state list is sent before the report body.
                    _bridge.FireEvent("loadStates", stateList);
                    _bridge.FireEvent("loadReport", bodyTag);
                }
                else
                {
                    args[0] = "Could Not Complete Request";
                    args[1] = "No Response XML Available";

                    _bridge.FireEvent("error", args);
                }
            }
            else
            {
                //corepointRequestResponse contains Invalid XML or Disallowed Patient request
                if (corepointRequestResponse.Contains("Access denied"))
                {
                    args[0] = "Could Not Complete Request";
                    args[1] = "Access denied. Please check to be sure username and password are valid.";

                    _bridge.FireEvent("error", args);
                }
                else
                {
                    if (corepointRequestResponse.Contains("Disallowed"))
                    {
                        // The JSON Body holds gateway XML, which ParseDisallowedText reads. The
                        // full raw response goes to the page as the detail and is also logged.
                        var disallowedresponse = JsonConvert.DeserializeObject<ReportDTO>(corepointRequestResponse);
                        var stratoRxMessage = ParseDisallowedText(disallowedresponse.Body);

                        args[0] = stratoRxMessage;
                        args[1] = corepointRequestResponse;

                        _bridge.FireEvent("disallowed", args);

                        Logging.LogError(Logging.MyAppLogger, "Appriss Report Request Failed. Patient Request Response is: " + corepointRequestResponse);
                    }
                    else
                    {
                        if (corepointRequestResponse.Contains("(404)"))
                        {
                            args[0] = "Could Not Complete Request";
                            args[1] = "HTTP 404: The page you were looking for doesn't exist. Please contact support for additional assistance. ";

                            _bridge.FireEvent("error", args);
                        }
                        else
                        {
                            if (corepointRequestResponse.Contains("No partner found."))
                            {
                                args[0] = "Could not find partner to make request for state.";
                                args[1] = "Please verify settings are correct.";

                                _bridge.FireEvent("error", args);
                            }
                            else
                            {
                                if (corepointRequestResponse.Contains("(418)"))
                                {
                                    args[0] = "Report request was not successful.";
                                    args[1] = "Please verify settings are correct.";

                                    _bridge.FireEvent("error", args);
                                }
                                else
                                {
                                    // Reached for the remaining markers, "ERROR: Element" and
                                    // "Invalid xml". The JSON body goes through ParseErrorText,
                                    // which falls back to "Could Not Complete Request" when the
                                    // body is not XML.
                                    var errorResponse = JsonConvert.DeserializeObject<ReportDTO>(corepointRequestResponse);
                                    var errorMessage = ParseErrorText(errorResponse.Body);

                                    args[0] = errorMessage;
                                    args[1] = corepointRequestResponse;
                                    _bridge.FireEvent("error", args);

                                    Logging.LogError(Logging.MyAppLogger, "Appriss Report Request Failed. Patient Request Response is: " + corepointRequestResponse);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates a new PDMPResponse under a fresh Guid, using the caller's context and the local
        /// time. It then saves that context, which also commits anything else pending in it.
        /// </summary>
        public void UpdateVisitPDMPID(ObjectContext oc, string reportID, Guid visitUid, Guid messageUid)
        {
            var pdmp = FNCFactory.Instance.GetObjectFactory<PDMPResponseFactory, PDMPResponse>(oc, h => h.CreateObject(Guid.NewGuid()));
            pdmp.VisitUid = visitUid;
            pdmp.ReportID = reportID;
            pdmp.CreatedDate = System.DateTime.Now;
            pdmp.ServicedBy = "Appriss Health";
            pdmp.MessageUid = messageUid;
            oc.SaveChanges();
        }
        /// <summary>
        /// Runs exactly what Load runs.
        /// </summary>
        public void loadPage()
        {
            Load();
        }
        /// <summary>
        /// Method to Populate Appriss Credentials
        /// </summary>
        private void PopulateApprissCredentials()
        {
 
            // Reads the partner row fresh on each call. When its XML is empty, apprissCredentials
            // keeps its previous value, which is null on the first Load.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ApprissCredentials));

            using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var dtoPartner = FNCFactory.Instance.GetObjectFactory<ListIntegrationPartnerFactory, ListIntegrationPartner>(oc, h => h.FindUnique("IntegrationPartnerUid = {0}", SystemGuid.ListIntegrationPartnerAppriussUid));

                if (!string.IsNullOrEmpty(dtoPartner.AdditionalOutboundXML))
                {
                    // The reader refuses DTDs and has no resolver, so XML containing a DTD throws
                    // instead of being read, and no external references are loaded.
                    using (StringReader textReader = new StringReader(dtoPartner.AdditionalOutboundXML))
                    using (XmlReader xmlReader = XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        apprissCredentials = (ApprissCredentials)xmlSerializer.Deserialize(xmlReader);
                    }
                }

            }
        }

        /// <summary>
        /// Method to get Config - Credentials for a given state
        /// </summary>
        /// <returns></returns>
        private Config FindCredentialsForState(string state)
        {
            // Scans in list order and returns the first configuration whose abbreviation equals
            // the state under case-sensitive comparison, or null if none does. For example, "ky"
            // does not match "KY".
            var credentials = new Config();

            for (var i = 0; i < apprissCredentials.Config.Count; i++)
            {
                if (apprissCredentials.Config[i].State.Abbreviation.Equals(state))
                {
                    credentials = apprissCredentials.Config[i];
                    return credentials;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses the body as gateway XML in the v5 namespace. It returns the first Disallowed
        /// element's text joined by a space with the first Details element found anywhere in the
        /// document, only the Disallowed text if there is no Details element, or an empty string if
        /// there is no Disallowed element. A body that is not well-formed XML makes XDocument.Parse
        /// throw, and that exception is not caught here.
        /// </summary>
        private string ParseDisallowedText(string patientResponse)
        {
            string messageText = "";

            XNamespace xmlns = "http://xml.appriss.com/gateway/v5";
            XDocument xDoc = XDocument.Parse(patientResponse);

            var disallowedNode = xDoc.Descendants(xmlns + "Disallowed").FirstOrDefault();

            if (disallowedNode != null)
            {
                var detailsNode = xDoc.Descendants(xmlns + "Details").FirstOrDefault();

                if (detailsNode != null)
                {
                    messageText = disallowedNode.Value.ToString() + " " + detailsNode.Value.ToString();
                }
                else
                {
                    messageText = xDoc.Descendants(xmlns + "Disallowed").Select(x => x.Value).FirstOrDefault();
                }

            }

            return messageText;
        }

        /// <summary>
        /// Builds the message the same way as ParseDisallowedText, but from the Error element. Any
        /// failure while parsing gives "Could Not Complete Request" instead of an exception.
        /// </summary>
        private string ParseErrorText(string patientResponse)
        {
            string messageText = "";

            XNamespace xmlns = "http://xml.appriss.com/gateway/v5";

            try
            {
                XDocument xDoc = XDocument.Parse(patientResponse);

                var errorNode = xDoc.Descendants(xmlns + "Error").FirstOrDefault();

                if (errorNode != null)
                {
                    var detailsNode = xDoc.Descendants(xmlns + "Details").FirstOrDefault();

                    if (detailsNode != null)
                    {
                        messageText = errorNode.Value.ToString() + " " + detailsNode.Value.ToString();
                    }
                    else
                    {
                        messageText = xDoc.Descendants(xmlns + "Error").Select(x => x.Value).FirstOrDefault();
                    }

                }
            }
            catch
            {
                messageText = "Could Not Complete Request";
            }

            return messageText;
        }
        #endregion
    }
}
