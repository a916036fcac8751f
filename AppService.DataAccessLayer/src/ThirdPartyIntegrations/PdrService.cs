/*
 * Fetches drug information HTML from the PDR network for a medication and returns it wrapped in a
 * minimal page. GetPdrDocumentationForMedication loads the current user's settings and checks that
 * the PDR connection is active and that an NDC or positive medication id is given. It then builds
 * a relative query URL from the request, the current user, and the provider and patient records
 * read through a database context. The request goes through a staging or production HTTP client
 * chosen by the test-mode setting. The XML reply is parsed into a success with HTML or a failure
 * carrying a PdrServiceError code.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using AppService.Core.Http;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Services.ThirdPartyIntegrations;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Extensions;
using Xml = cyviRix.Framework.Xml;

namespace AppService.DataAccessLayer.ThirdPartyIntegrations
{
    public class PdrService : IPdrService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;
        private readonly IAppServerDbContext _dbContextProvider;

        /// <summary>
        /// Sent as the pid and plk query parameters; the three application ids below are chosen by
        /// BriefMode in BuildUrl and sent as aid.
        /// </summary>
        private const string PartnerId = "YOUR_PDR_PARTNER_ID";
        private const string LicenseKey = "YOUR_PDR_LICENSE_KEY";
        private const string ApplicationIdNewRx = "YOUR_PDR_APP_ID_NEW_RX";
        private const string ApplicationIdRefillRx = "YOUR_PDR_APP_ID_REFILL_RX";
        private const string ApplicationIdHistoryRx = "YOUR_PDR_APP_ID_HISTORY_RX";
        protected string EmptyHtml = "<html></html>";

        public PdrService(
            ICurrentUserContext currentUserContext, 
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
            IAppServerDbContext dbContextProvider
            )
        {
            _currentUserContext = currentUserContext;
            _currentUserSettingsRepository = currentUserSettingsRepository;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<PdrDrugHtmlDto>> GetPdrDocumentationForMedication(PdrDocumentationRequestDto request)
        {
            // init user settings to see if inactive or test mode.
            string errorMsg;
            // Init must run first: Inactive and TestMode both read the medicationpdrnetwork
            // element from the settings it loads.
            if (!_currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId, out errorMsg))
            {
                var err = "Count not get user settings: " + errorMsg ;
                return CommandResult.Failure<PdrDrugHtmlDto>(err, errorCode: null);
            }

            if (Inactive)
            {
                return CommandResult.Failure<PdrDrugHtmlDto>(null, "PDR Connection is Inactive", (int)PdrServiceError.Inactive);
            }

            // This check fails only when the NDC is empty and MedId is missing or not positive,
            // for example MedId 0 with no NDC. Past it, BuildUrl always finds a path, which
            // matters because BuildUrl runs outside the try in GetHtmlFromPDRNetwork and its
            // exception would reach the caller.
            if (!request.MedId.HasValue || request.MedId <= 0)
            {
                if (string.IsNullOrEmpty(request.NDC))
                    return CommandResult.Failure<PdrDrugHtmlDto>(null, "PDR requires a medication id or NDC code.", (int)PdrServiceError.InvalidInputModel);
            }

            // TestMode is read once and passed to both steps so the URL's iid and the chosen
            // client agree.
            var testMode = TestMode;
            var url = BuildUrl(request, testMode);
            var result = await GetHtmlFromPDRNetwork(url, testMode);
            return result;
        }

        private XmlNamespaceManager CreateNamespaceManager(XmlDocument doc)
        {
            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            // Add namespaces without prefixes
            if (doc.DocumentElement != null)
            {
                // XPath names without a prefix match only elements in no namespace, so the root's
                // default namespace is bound to the df prefix used by the lookups in
                // ProcessResponse.
                nsmgr.AddNamespace("df", doc.DocumentElement.NamespaceURI);
            }
            return nsmgr;
        }

        private string GetNodeTextValue(XmlElement root, string xPath, XmlNamespaceManager nsmgr)
        {
            // Returns an empty string when the root or node is missing, so a success reply without
            // BRIEF_HTML yields a page with an empty body.
            var result = "";
            if (root != null)
            {
                var node = root.SelectSingleNode(xPath, nsmgr);
                if (node != null)
                {
                    result = node.InnerText;
                }
            }
            return result;
        }

        private CommandResult<PdrDrugHtmlDto> ProcessResponse(string response)
        {
            var doc = new XmlDocument();
            // With no resolver, the parser does not fetch external resources such as DTDs or
            // entities referenced by the response.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            var rootElement = doc.DocumentElement;

            var nsmgr = CreateNamespaceManager(doc);
                
            if (rootElement != null)
            {
                // "status" is selected with the "df" prefix, so it matches a child element in the
                // root's namespace.
                var statusNode = rootElement.SelectSingleNode("df:status", nsmgr);
                if (statusNode != null && statusNode.Attributes != null)
                {
                    var statusCode = statusNode.Attributes["code"].Value;
                    var message = statusNode.Attributes["message"].Value;
                    // Status code 0 means success and 1 means no brief information; any other code
                    // returns the reply's own message with the Unknown error.
                    if (statusCode == "0")
                    {
                        var innerText = GetNodeTextValue(rootElement, "df:BRIEF_HTML", nsmgr);
                        // Any literal CDATA markers left in the text are removed before it is
                        // placed inside the body of a page with a UTF-8 meta tag and zero margin.
                        innerText = innerText.Replace("<![CDATA[", "").Replace("]]>", "");

                        innerText = string.Format(@"<html> <meta charset=""utf8"" http-equiv=""X-UA-Compatible"" content=""IE=edge;chrome=1"" ><body style=""margin: 0px;"">{0}</body></html>", innerText);
                        var dto = new PdrDrugHtmlDto()
                        {
                            Html = innerText,
                        };
                        return CommandResult.Success<PdrDrugHtmlDto>(dto);
                    }
                    if (statusCode == "1")
                    {
                        return CommandResult.Failure<PdrDrugHtmlDto>(null, String.Format("No PDR BRIEF Information found."), (int)PdrServiceError.NoBriefInformation);
                    }
                    return CommandResult.Failure<PdrDrugHtmlDto>(null, message, (int)PdrServiceError.Unknown);
                }
            }
            // Reached when there is no root element or no status child with attributes.
            var msg = "Invalid XML Result";
            return CommandResult.Failure<PdrDrugHtmlDto>(null, msg, (int)PdrServiceError.XmlResult);
        }

        private async Task<CommandResult<PdrDrugHtmlDto>> GetHtmlFromPDRNetwork(Uri url, bool testMode)
        {
            // Test mode uses the staging client and otherwise the production one; the relative Uri
            // from BuildUrl is passed straight to it.
            var client = testMode ? (StaticHttpClient)PdrStagingClient.Instance : PdrProdClient.Instance;
            try
            {
                using (HttpResponseMessage httpResponse = await client.GetAsync(url))
                {
                    // The body is parsed whatever the HTTP status. Any exception here, including
                    // an XmlException from LoadXml on a non-XML body, becomes an UnexpectedError
                    // failure carrying the exception message.
                    var content = await httpResponse.Content.ReadAsStringAsync();
                    return ProcessResponse(content);
                }
            }
            catch (Exception ex)
            {
                return CommandResult.Failure<PdrDrugHtmlDto>(null, ex.Message, (int)PdrServiceError.UnexpectedError);
            }
        }

        private Uri BuildUrl(PdrDocumentationRequestDto request, bool testMode)
        {
            // FDB_NDC/[NDC NUMBER]
            // FDB_MEDID/[MEDID]
            string url;
            // A non-empty NDC wins over MedId; for MedId 42 and no NDC the path is FDB_MEDID/42.
            if (!string.IsNullOrEmpty(request.NDC))
                url = $"FDB_NDC/{request.NDC}";
            else if (request.MedId != null && request.MedId != 0)
                url = $"FDB_MEDID/{request.MedId}";
            else
                throw new Exception("Cannot build URL with missing MedID or NDC code.");

            string appId = "";

            var iid = _currentUserContext.CurrentUser.ClientId;
            var userId = _currentUserContext.CurrentUser.UserId;
            // If UserId prints as a Guid, removing the dashes leaves 32 hex digits, and this keeps
            // the 30 at positions 1 to 30, dropping the first and last.
            var prId = userId.ToString().Replace("-", "").Substring(1, 30);
            // Test mode replaces the client id sent as iid with a fixed value.
            if (testMode) { iid = "999999999"; }

            // A BriefMode not listed here leaves appId empty, so aid is sent as an empty string.
            switch (request.BriefMode)
            {
                case PDRBriefMode.NEW_RX:
                    appId = ApplicationIdNewRx;
                    break;
                case PDRBriefMode.REFILL_RX:
                    appId = ApplicationIdRefillRx;
                    break;
                case PDRBriefMode.HISTORY_RX:
                    appId = ApplicationIdHistoryRx;
                    break;
            }

            var queryString = new Dictionary<string, string>
            {
                { "pid", PartnerId},
                { "plk", LicenseKey},
                { "aid", appId },
                { "iid", iid},
                { "prid", prId },
                { "srf", "HX"}
            };

            // Optional params below
            using (var context = _dbContextProvider.GetDefaultObjectContext("PDRService"))
            {
                // Provider Specialty + Provider Zip
                // Seems Provider is "Session User"
                var provider = context.GetObject<Provider>(_currentUserContext.CurrentUser.UserId, "Specialty", "Person");
                // The provider is loaded by the current user's id and counts only if its PersonUid
                // equals that id; then ipr is Y and specialty, zip and NPI may be added, otherwise
                // ipr is N and none of them are.
                if (provider != null && _currentUserContext.CurrentUser.UserId == provider.PersonUid)
                {
                    var specialty = provider.Specialty?.ANSICode;
                    if (!string.IsNullOrEmpty(specialty))
                    {
                        queryString.Add("ps", specialty);
                    }
                    // Address1's zip is preferred, then Address2's; zc is added even when both are
                    // empty, as an empty value.
                    var zip = "";
                    var zip2 = provider.Person?.Address1?.Zip;
                    var zip3 = provider.Person?.Address2?.Zip;
                    if (!string.IsNullOrEmpty(zip2))
                        zip = zip2;
                    else if (!string.IsNullOrEmpty(zip3))
                        zip = zip3;
                    queryString.Add("zc", zip);
                    queryString.Add("ipr", "Y");
                    var npi = provider.NPI;
                    // The NPI is sent only when it has exactly 10 characters.
                    if (!string.IsNullOrEmpty(npi) && npi.Length == 10)
                    {
                        queryString.Add("npi", npi);
                    }
                }
                else
                {
                    queryString.Add("ipr", "N");
                }

                // Patient Info
                cyviRix.Prm.BusinessObject.Patient patient = null;
                if (request.PatientId!=null)
                {
                    patient = context.GetObject<cyviRix.Prm.BusinessObject.Patient>(request.PatientId.Value, "Person.Gender");
                }
                if (patient != null)
                {
                    var externalId = patient.ExternalID;
                    if (!string.IsNullOrEmpty(externalId))
                        queryString.Add("pacd", externalId);

                    // age - works and has years
                    var age = patient.Person.AgeInYears;
                    // Age is sent only when positive, so a patient with AgeInYears 0 gets no age
                    // parameter.
                    if (age > 0)
                        queryString.Add("age", age.ToString());


                    string gender = patient.Person?.Gender?.ANSICode?.ToUpper();
                    // Gender is upper-cased first, so an ANSI code of f is sent as F; any value
                    // other than F, M or U is left out.
                    if (gender == "F" || gender == "M" || gender == "U")
                    {
                        queryString.Add("gndr", gender);
                    }
                }
            }

            var finalUrl = $"{AppService.Frameworks.Core.HttpUtilities.AddQueryString(url, queryString)}";
            return new Uri(finalUrl, UriKind.Relative);
        }

        private bool Inactive
        {
            get
            {
                // The connection counts as inactive when the medicationpdrnetwork element is
                // absent or its Name attribute is null or empty.
                var element = _currentUserSettingsRepository.GetElement("medicationpdrnetwork", false);
                string data = null;
                if (element != null)
                {
                    data = Xml.XmlUtil.GetAttributeValue<string>(element, "Name");
                }

                return string.IsNullOrEmpty(data);
            }
        }

        private bool TestMode
        {
            get
            {
                var element = _currentUserSettingsRepository.GetElement("medicationpdrnetwork", false);
                if (element != null)
                {
                    string data = Xml.XmlUtil.GetAttributeValue<string>(element, "Data");
                    // Data is trimmed and lower-cased, so " Test " also enables test mode; any
                    // other value, or no element, means production.
                    if (!string.IsNullOrEmpty(data) && data.Trim().ToLower() == "test")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }

   

}
