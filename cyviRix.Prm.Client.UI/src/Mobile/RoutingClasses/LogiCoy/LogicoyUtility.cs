/*
 * Fetches a controlled-substance report for one patient from the LogiCoy integration partner and
 * sends the result to a JS-bridged view. A caller first sets logicoyData with the patient,
 * provider, location, state, visit and message ids, then calls loadPage, which runs Load. Load
 * reads the partner's stored credential XML, migrates and saves it when it is not yet converted,
 * and deserializes it into logicoyCredentials. It then picks the config for the service site's
 * state, requests the report, and lets ProcessResponse turn the reply into "error" events or
 * "loadStates" and "loadReport" events. A report with an id is audited and stored as a
 * PDMPResponse row for the visit, with the args buffer and the report field shared across these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using cyviRix.Framework.Audit;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.LogiCoy;
using cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy;
using cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy.DTO;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using JsBridge.Interfaces;

using Neo.Core;
using Neo.Framework;

using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.LogiCoy
{
    public class LogicoyUtility : IDisposable
    {
        #region FIELDS

        protected IPrmForm _hostForm;
        protected IJsBridgeScopedContext _bridge;
        protected OptionsDto LogicoyIDs;
        /// <summary>
        /// Two-slot buffer reused for every "error" event: slot 0 holds the headline and slot 1 the
        /// advice. Each error branch overwrites both slots before firing.
        /// </summary>
        public string[] args;

        /// <summary>
        /// Assigned only on the JSON path of ProcessResponse, either to the parsed report or to
        /// null when parsing fails. Load reads it afterwards to decide whether to audit and store
        /// the report id.
        /// </summary>
        private FrameworkBO.WebServices.RestClients.LogiCoy.DTO.ReportDTO report;
        /// <summary>
        /// Filled by PopulateLogicoyCredentials and left untouched when the partner's stored XML is
        /// empty. While it is null, Load returns without firing any event.
        /// </summary>
        private FrameworkBO.WebServices.RestClients.LogiCoy.DTO.LogicoyCredentials logicoyCredentials;
        private LogicoyCredentialsUtility lcu;

        #endregion

        ///<summary>
        ///Constructor
        ///</summary>
        public LogicoyUtility(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            _bridge = bridge;
            // Two slots, matching the headline and advice messages written in ProcessResponse.
            args = new string[2];
        }

        ///<summary>
        ///Load LogiCoy data
        ///</summary>
        public void Load()
        {
            //Get Partner
            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
            // The XPath selects the IntegrationPartners/Partner element whose Uid attribute equals
            // the LogiCoy system guid. When the user's settings have no such element, Load does
            // nothing.
            XmlElement elmLogicoy = ((ICurrentUserBase)currentUser).GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerLogicoyUid + "\"]", false);

            if(elmLogicoy != null) 
            {
                // One object context spans the credential migration, the report request and the
                // PDMPResponse save, so they all work through the same context.
                using(ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) 
                {
                    string logicoyCreds = elmLogicoy.GetAttribute("AdditionalOutboundXml");
                    lcu = new LogicoyCredentialsUtility();
                    // Unconverted credential text is rewritten by MigrateCredentials and saved to
                    // the partner record. The save must come first because
                    // PopulateLogicoyCredentials opens its own context and reads the record from
                    // the database, not this attribute.
                    if(!lcu.IsConverted(logicoyCreds))
                    {
                        ListIntegrationPartner logicoyPartner = new ListIntegrationPartnerFactory(oc).FindUnique("IntegrationPartnerUid = {0}", SystemGuid.ListIntegrationPartnerLogicoyUid);
                        logicoyPartner.AdditionalOutboundXML = lcu.MigrateCredentials(logicoyCreds);
                        oc.SaveChanges(true, 30);
                    }
                    
                    PopulateLogicoyCredentials();
                    // GetAttribute returns an empty string when TestMode is absent, and that
                    // selects PROD below.
                    string testmode = elmLogicoy.GetAttribute("TestMode");

                    if (logicoyCredentials != null)
                    {
                        string serviceSiteState = logicoyData.serviceSiteState;
                        // Matching is by the exact state abbreviation held in logicoyData. A null
                        // result means no config covers this state.
                        Config credentialsForState = FindCredentialsForState(serviceSiteState);
                        string appendedstates;
                        
                        if (credentialsForState != null)
                        {
                            string statenames = credentialsForState.State.Name;
                            // The config's state name may list several names separated by commas.
                            // For example, "Ohio,Indiana" becomes ["Ohio","Indiana"] for the
                            // service call, while the unsplit string goes to the view through
                            // loadStates.
                            List<string> states = statenames.Split(',').ToList();

                            //Test vs Production
                            string endpoint;
                            // Lowercasing before Contains means "True" or "TRUE" also pick TEST.
                            // Any other value, including empty, picks PROD.
                            if (testmode.ToLower().Contains("true"))
                            {
                                endpoint = "TEST";
                            }
                            else
                            {
                                endpoint = "PROD";
                            }

                            LogicoyService logicoyService = new LogicoyService(logicoyCredentials.Url, credentialsForState.UserName, credentialsForState.Password, endpoint);
                            // The raw response text is returned here and classified by
                            // ProcessResponse.
                            appendedstates = logicoyService.GetLogicoyReport(oc, logicoyData.locationId, logicoyData.patientId, logicoyData.providerId, states);

                            ProcessResponse(appendedstates, statenames);

                            // Auditing and storing happen only when ProcessResponse left a report
                            // with a non-empty ReportID.
                            if (report != null && !string.IsNullOrEmpty(report.ReportID))
                            {
                                Auditing.WriteAudit("LogiCoy Report requested successfully. Report ID is  " + report.ReportID, "user", logicoyData.patientId);
                                UpdateVisitPDMPID(oc, report.ReportID, logicoyData.visitUid, logicoyData.messageId);
                            }
                        }
                        else
                        {
                            // No config for the state, so no service call is made. The "NO
                            // REQUEST" sentinel makes ProcessResponse fire the "no valid partner"
                            // error.
                            appendedstates = "NO REQUEST";
                            ProcessResponse(appendedstates);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stored PDMP Credentials into a serialized class with the specific states information.
        /// </summary>
        public void PopulateLogicoyCredentials()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(LogicoyCredentials));
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartner logicoyPartner = new ListIntegrationPartnerFactory(oc)
                        .FindUnique("IntegrationPartnerUid = {0}", SystemGuid.ListIntegrationPartnerLogicoyUid);

                // An empty stored XML leaves logicoyCredentials as it was, which is null on a
                // first call.
                if (!string.IsNullOrEmpty(logicoyPartner.AdditionalOutboundXML))
                {
                    using (StringReader reader = new StringReader(logicoyPartner.AdditionalOutboundXML))
                    {
                        logicoyCredentials = (LogicoyCredentials)serializer.Deserialize(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the credentials from logicoyCredentials based on selected state.
        /// </summary>
        /// <param name="state">State abbreviation.</param>
        /// <returns>The config with the username/password/state name.</returns>
        public Config FindCredentialsForState(string state)
        {
            // This placeholder is either replaced by a matching entry or discarded, because null
            // is returned when nothing matches.
            Config configForState = new Config();
            for (int i = 0; i < logicoyCredentials.Config.Count; i++)
            {
                // Entries are scanned in list order and the first matching abbreviation wins.
                // String.Equals here is ordinal and case-sensitive.
                if (logicoyCredentials.Config[i].State.Abbreviation.Equals(state))
                {
                    configForState = logicoyCredentials.Config[i];
                    return configForState;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns all settings relating to PDMPCredentials.
        /// </summary>
        /// <returns>PDMP Credentials per state.</returns>
        public LogicoyCredentials GetLogicoyCredentials()
        {
            return logicoyCredentials;
        }
        /// <summary>
        /// Takes the returned JSON response from Corepoint and converts it to a report.
        /// Fires events to load the states and report respectfully.
        /// </summary>
        /// <param name="corepointResponse"></param>
        public void ProcessResponse(string corepointResponse, string states = "")
        {
            // The phrases are checked in order as substrings, and the first match decides the
            // error shown. JSON parsing is attempted only when no phrase matches; an empty or null
            // response fires the generic error instead.
            if (!string.IsNullOrEmpty(corepointResponse))
            {
                if (corepointResponse.Contains("NO REQUEST"))
                {
                    args[0] = "Error. No valid partner found.";
                    args[1] = "Please check partner settings.";
                    _bridge.FireEvent("error", args);
                    Logging.LogError(Logging.MyAppLogger, "LogiCoy Report request failed. No response from Corepoint.");
                }
                else if (corepointResponse.Contains("credentials are invalid"))
                {
                    args[0] = "Error. Access denied.";
                    args[1] = "User credentials are invalid.";
                    _bridge.FireEvent("error", args);
                    Logging.LogError(Logging.MyAppLogger, "LogiCoy Report request failed. Response from Corepoint: " + corepointResponse);
                }
                else if (corepointResponse.Contains("not supported at this endpoint"))
                {
                    args[0] = "Error. Incorrect endpoint.";
                    args[1] = "Make sure that TestMode is off.";
                    _bridge.FireEvent("error", args);
                    Logging.LogError(Logging.MyAppLogger, "LogiCoy Report request failed. Response from Corepoint: " + corepointResponse);
                }
                else
                {
                    try
                    {
                        // Only JsonReaderException, thrown for malformed JSON, is caught below.
                        // Any other exception from deserialization propagates to the caller.
                        report = JsonConvert.DeserializeObject<FrameworkBO.WebServices.RestClients.LogiCoy.DTO.ReportDTO>(corepointResponse);
                    }
                    catch (JsonReaderException)
                    {
                        report = null;
                        args[0] = "Error. Could not display report.";
                        args[1] = "Please contact support for assistance.";
                        _bridge.FireEvent("error", args);
                        Logging.LogError(Logging.MyAppLogger, "LogiCoy Report request failed. Response from Corepoint: " + corepointResponse);
                    }
                    // If the JSON parses but ReportID is empty, no event is fired, so the view
                    // receives nothing.
                    if (report != null && !string.IsNullOrEmpty(report.ReportID))
                    {
                        string _report = report.Body;
                        // loadStates fires before loadReport. The states argument defaults to an
                        // empty string when the caller passes none.
                        _bridge.FireEvent("loadStates", states);
                        _bridge.FireEvent("loadReport", _report);
                    }
                }
            }
            else
            {
                args[0] = "Error, could not complete request.";
                args[1] = "Please contact support for assistance.";
                _bridge.FireEvent("error", args);
                Logging.LogError(Logging.MyAppLogger, "LogiCoy Report request failed. No response from Corepoint.");
            }
        }

        /// <summary>
        /// Create a new PDMPResponse BO object and store the report id for a visit.
        /// </summary>
        /// <param name="oc"></param>
        /// <param name="reportID"></param>
        /// <param name="visitUid"></param>
        public void UpdateVisitPDMPID(ObjectContext oc, string reportID, Guid visitUid, Guid messageUid)
        {
            // Each call creates a new row keyed by a fresh random Guid. CreatedDate uses local
            // time, and ServicedBy records which partner produced the report.
            PDMPResponse newPDMPResponse = (new PDMPResponseFactory(oc).CreateObject(Guid.NewGuid()));
            newPDMPResponse.VisitUid = visitUid;
            newPDMPResponse.ReportID = reportID;
            newPDMPResponse.CreatedDate = DateTime.Now;
            newPDMPResponse.ServicedBy = "LogiCoy";
            newPDMPResponse.MessageUid = messageUid;
            // Persists through the caller's context, the same one used for the report request in
            // Load.
            oc.SaveChanges(true, 30);
        }

        /// <summary>
        /// Begins to load the page after the controlled substance history view has been initialized.
        /// </summary>
        public void loadPage()
        {
            // Bridge-facing entry point, reached from the route's "loadPage" listener. Everything
            // happens synchronously inside Load.
            Load();
        }

        public void Dispose()
        {
        }

        public void Unload()
        {
        }

        /// <summary>
        /// Looks up the service site by uid and returns its address state, or an empty string when
        /// that state is null or empty.
        /// </summary>
        public string GetServiceSiteState(ObjectContext oc, Guid locationId) 
        {
            ListServiceSite serviceSite = new ListServiceSiteFactory(oc).FindFirst("ServiceSiteUid = {0}", locationId);
            if(string.IsNullOrEmpty(serviceSite.Address.State)) { return ""; }
            return serviceSite.Address.State;
        }

        #region PROPERTIES

        ///<summary>
        ///Options
        ///</summary>
        public OptionsDto logicoyData
        {
            // Must be set before loadPage, because Load reads serviceSiteState and the ids from it
            // without a null check.
            get { return LogicoyIDs; }
            set { LogicoyIDs = value; }
        }

        #endregion

        ///<summary>
        ///Options to send to view
        ///</summary>
        public class OptionsDto
        {
            public Guid patientId { get; set; }
            public Guid providerId { get; set; }
            public Guid locationId { get; set; }
            public string serviceSiteState { get; set; }
            public Guid visitUid { get; set; }
            /// <summary>
            /// Stored as MessageUid on the PDMPResponse. Like visitUid, it is Guid.Empty when
            /// PDPMPUtility launches the view for that case.
            /// </summary>
            public Guid messageId { get; set; }
        }
    }
}
