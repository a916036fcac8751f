/*
 * Runs as a scheduled job that pulls pharmacy records from the PlatformRx directory search and
 * writes each valid one into the master pharmacy directory through a stored procedure. Start reads
 * the Surescripts clearinghouse settings (last download date, area codes, zip codes and pharmacy
 * IDs), then runs a mail-order search, paged area-code and zip-code searches, and a final lookup
 * by NCPDPID, each through DownloadSurescriptsPharmacies. That method pages through the results
 * and hands each pharmacy to UpdatePharmacyDirectory, which builds service-level and specialty
 * bitmasks, phone and address XML, and a GUID derived from the NCPDPID. A list of locally known
 * NCPDPIDs is built only on a full download and is shared by all searches. It shrinks as
 * pharmacies are found, so the final lookup fetches only the ones no search returned. The run ends
 * by storing a new last download date and saving the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApplicationServer.Interfaces.Jobs;
using Dralerex.ServiceContracts.ErxDirectoryApi;
using SurescriptsPharmacy = Dralerex.ServiceContracts.ErxDirectoryApi.Models.Pharmacy;
using Phone = Dralerex.ServiceContracts.ErxDirectoryApi.Models.Phone;
using Neo.Core;
using Neo.Database;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.PlatformRx;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using System.Xml.Linq;
using StructureMap;
using static FrameworkBO.Server.PlatformRx.PlatformRxUtil;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// Job which executes the synchronisation of data with PlatformRx
    /// </summary>
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PlatformRxDownloadPharmacyDirectoryJob : IDependencyInjectionJob
    {
        /// <summary>
        /// Passed as the Timeout of the stored procedure command in UpdatePharmacyDirectory, so
        /// each per-pharmacy update gets this limit.
        /// </summary>
        public const int _MaxTimeout = 3636;   // 1 hour timeout

        /// <summary>
        /// Supplies the object context that Start opens and disposes once per run; every other
        /// method receives that context as a parameter.
        /// </summary>
        private IAppServerDbContext _dbContextProvider = null;
        /// <summary>
        /// Consulted only when PlatformRxUtil.VALIDATE_IDENTITY is set, to obtain the access token
        /// passed to every directory search.
        /// </summary>
        IIdentityService _identityService = null;

        // Dependency Injection constructor
        public PlatformRxDownloadPharmacyDirectoryJob(IAppServerDbContext dbContextProvider, IIdentityService identityService)
        {
            _dbContextProvider = dbContextProvider;
            _identityService = identityService;
        }

        /// <summary>
        /// Begins the synchronisation process
        /// </summary>
        /// <param name="jobHost">The job host.</param>
        public void Start(IJobHost jobHost)
        {
            // Locking the instance serialises overlapping Start calls on the same job object, so
            // two runs cannot read and then overwrite the same last download date at the same
            // time.
            lock (this)
            {
                // All entity changes made during the run, including the new last download date,
                // stay pending in this context until the single SaveChanges at the end.
                using (var context = (ObjectContext)_dbContextProvider.GetDefaultObjectContext("PlatformRxTests"))
                {
                    // Validate identity
                    var prescriberAccessToken = string.Empty;
                    if (PlatformRxUtil.VALIDATE_IDENTITY)
                    {
                        // Result blocks until the token request completes, because Start itself is
                        // synchronous.
                        var accessTokenResult = _identityService.GetDralanoIdentityAccessToken(context).Result;
                        if (!accessTokenResult.IsSuccess)
                        {
                            // On a token failure the error is appended to the job history and the
                            // job is marked as Error. The method returns before the last download
                            // date is read or changed, so the next run starts from the same point.
                            UpdateDownloadPharmacyJobHistory(jobHost.JobHistory, accessTokenResult.GetErrorDescription());
                            jobHost.JobHistory.Status = (short)JobState.Error;
                            return;
                        }

                        // This token is reused for every search request in the run.
                        prescriberAccessToken = accessTokenResult.Result;
                    }

                    // Get last download datetime
                    var lastDownloadDate = GetLastDownloadDate(context);
                    // Records which mode was chosen: a null date gives "Requesting pharmacy full
                    // download", and a stored date gives "Requesting pharmacy daily <short date>
                    // download".
                    UpdateDownloadPharmacyJobHistory(jobHost.JobHistory, $"Requesting pharmacy {(lastDownloadDate == null ? "full" : $"daily {lastDownloadDate.Value.ToShortDateString()}")} download");

                    // Build fetch NCPDPID list
                    var ncpdpIDList = GetNCPDPDCodeList(context, lastDownloadDate);

                    // Find Surescripts pharmacies based upon area code
                    var areaCodeList = GetAreaCodeList(context);
                    // Area codes come back as trimmed 3-character entries and zip codes as trimmed
                    // 5-character entries, with duplicates removed; an empty list skips that
                    // search block.
                    var zipCodeList = GetZipCodeList(context);
                    // Configured pharmacy IDs are 7-character entries. The first download below
                    // asks only for mail-order pharmacies with no area filter, while the area-code
                    // and zip-code searches exclude mail order, so the two kinds do not overlap.
                    var pharmacyIDList = GetPharmacyIDList(context);

                    // Download all pharmacies
                    var pharmacyCount = DownloadSurescriptsPharmacies(context,
                        prescriberAccessToken,
                        lastDownloadDate,
                        ncpdpIDList,
                        new PrmSurescriptsPharmaciesSearchRequest
                        {
                            RequireSpecialties = SpecialtyType.MailOrder
                        })?.Count ?? 0;

                    // Search by area code
                    if (areaCodeList.Count > 0)
                    {
                        // Area codes are sent in pages of at most 500. The page count rounds up:
                        // 1203 codes give 1203/500 = 2 plus 1 for the remainder of 203, so 3
                        // requests.
                        int pageSize = 500;
                        var count = ((areaCodeList.Count / pageSize) + (areaCodeList.Count % pageSize > 0 ? 1 : 0));
                        for (var i = 0; i < count; i++)
                        {
                            // Items left from this page's start. For the third page of 1203 this
                            // is 1203 - 1000 = 203, and earlier pages are clamped to 500 below.
                            var requestSize = areaCodeList.Count - (i * pageSize);
                            if (requestSize > pageSize)
                            {
                                requestSize = pageSize;
                            }
                            // GetRange needs the start plus the size to stay within the list,
                            // which the clamp above guarantees.
                            var areaCodes = areaCodeList.GetRange(i * pageSize, requestSize);

                            // Each call returns the distinct IDs it processed, so a pharmacy
                            // returned by more than one search or page batch is counted once per
                            // call in the running total.
                            pharmacyCount += DownloadSurescriptsPharmacies(context,
                            prescriberAccessToken,
                            lastDownloadDate,
                            ncpdpIDList,
                            new PrmSurescriptsPharmaciesSearchRequest
                            {
                                AreaCodes = areaCodes,
                                ExcludeSpecialties = SpecialtyType.MailOrder,
                            })?.Count ?? 0;

                        }
                    }

                    // Search by zip code
                    if (zipCodeList.Count > 0)
                    {
                        // Same paging as the area-code block: 501 zip codes give requests of 500
                        // and 1.
                        int pageSize = 500;
                        var count = ((zipCodeList.Count / pageSize) + (zipCodeList.Count % pageSize > 0 ? 1 : 0));
                        for (var i = 0; i < count; i++)
                        {
                            var requestSize = zipCodeList.Count - (i * pageSize);
                            if (requestSize > pageSize)
                            {
                                requestSize = pageSize;
                            }
                            var zipCodes = zipCodeList.GetRange(i * pageSize, requestSize);

                            // Zip-code searches also exclude mail-order pharmacies, which the
                            // first request already covered.
                            pharmacyCount += DownloadSurescriptsPharmacies(context,
                            prescriberAccessToken,
                            lastDownloadDate,
                            ncpdpIDList,
                            new PrmSurescriptsPharmaciesSearchRequest
                            {
                                Zip = zipCodes,
                                ExcludeSpecialties = SpecialtyType.MailOrder,
                            })?.Count ?? 0;
                        }
                    }


                    // Merge NCPDP pharmacy list with special include pharmacy list
                    foreach (var ncpdpID in ncpdpIDList)
                    {
                        // Adds the locally known IDs that no earlier search returned to the
                        // configured IDs, skipping duplicates. For example, configured ["1111111"]
                        // and leftover ["1111111","2222222"] give ["1111111","2222222"].
                        if (!pharmacyIDList.Contains(ncpdpID))
                        {
                            pharmacyIDList.Add(ncpdpID);
                        }
                    }
                    // Lookup specific pharmacies
                    if (pharmacyIDList.Count > 0)
                    {
                        // The merged IDs are looked up directly in pages of 500, with no specialty
                        // filter.
                        int pageSize = 500;
                        var count = ((pharmacyIDList.Count / pageSize) + (pharmacyIDList.Count % pageSize > 0 ? 1 : 0));
                        for (var i = 0; i < count; i++)
                        {
                            var requestSize = pharmacyIDList.Count - (i * pageSize);
                            if (requestSize > pageSize)
                            {
                                requestSize = pageSize;
                            }
                            // The ID list is passed again as the shared list, so lookups still
                            // remove what they find; it is not read again after this loop.
                            var ncpdpids = pharmacyIDList.GetRange(i * pageSize, requestSize);

                            pharmacyCount += DownloadSurescriptsPharmacies(context,
                            prescriberAccessToken,
                            lastDownloadDate,
                            ncpdpIDList,
                            new PrmSurescriptsPharmaciesSearchRequest
                            {
                                Ncpdpids = ncpdpids,
                            })?.Count ?? 0;
                        }
                    }

                    // The total appended here is the sum of the per-call counts above, so it can
                    // count a pharmacy more than once.
                    UpdateDownloadPharmacyJobHistory(jobHost.JobHistory, $"{pharmacyCount} pharmacies processed.");

                    // Update last download date
                    SetLastDownloadDate(context);

                    // The new last download date is only set on the entity above, so it is
                    // persisted here. The per-pharmacy stored procedure calls were already run
                    // directly against the context.
                    if (context.HasChanges)
                    {
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Updates download pharmacy job history
        /// </summary>
        /// <param name="history">The history.</param>
        /// <param name="status">The status.</param>
        public static void UpdateDownloadPharmacyJobHistory(JobHistory history, string status)
        {
            // A null history or an empty status leaves JobInfo unchanged.
            if (history == null) return;
            if (string.IsNullOrEmpty(status)) return;

            var text = (history.JobInfo ?? "").Trim();
            // A separator is added after existing text that does not end in '.' or '!': "Started"
            // plus "Done" gives "Started.  Done". "Started." gives "Started.  Done", and empty
            // text gives "  Done".
            history.JobInfo = $"{text}{(text.Length > 0 && !text.EndsWith(".") && !text.EndsWith("!") ? ".  " : "  ")}{status}";
        }

        /// <summary>
        /// Determines whether if the given string is composed of digits only.
        /// </summary>
        /// <param name="str"> The string to be tested.</param>
        /// <returns> True if the string is composed of digits only; otherwise, false.</returns>
        private static bool IsDigitsOnly(string str)
        {
            // Only ASCII '0' to '9' pass. An empty string has no characters and returns true, but
            // the caller checks for length 7 first.
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Pages through one search and updates the master directory for each pharmacy whose
        /// NCPDPID is exactly 7 ASCII digits. It returns the distinct IDs processed in this call
        /// and removes each of them from pharmacyIDList, which the caller shares across calls.
        /// </summary>
        public List<string> DownloadSurescriptsPharmacies(ObjectContext oc,
            string PlatformRxKey,
            DateTime? lastDownloadDate,
            List<string> pharmacyIDList,
            PrmSurescriptsPharmaciesSearchRequest searchRequest)
        {

            var list = new List<string>();

            int pageSize = 500;
            // Starting at int.MaxValue makes the loop run at least once. After the first response,
            // the loop bound is the server's reported total.
            var total = int.MaxValue;
            var startIndex = 0;
            while (startIndex < total)
            {
                // Search for pharmacies
                var response = new PlatformRxUtil.SearchResult<SurescriptsPharmacy>();
                // The request URL is the configured PlatformRx base URL followed by the query
                // string, which carries this page's start index, the page size and the last
                // download date from the request object.
                var results = response.Search(PlatformRxKey,
                    (PlatformRxUrl(oc, false) + searchRequest.GetQueryString(startIndex, pageSize, lastDownloadDate)));
                total = results.TotalCount;
                // Advances by the number of items received. An empty page still moves ahead by
                // 500, so the loop ends even if the server reports more items than it returns.
                // With a total of 1200 and pages of 500, 500 and 200, the start index goes 500,
                // 1000, 1200 and then the loop stops.
                startIndex += results.Items.Length > 0 ? results.Items.Length : pageSize;

                // Update master pharmacy directory
                foreach (var surescriptsPharmacy in results.Items)
                {
                    // Validate NCPDPID
                    if (!string.IsNullOrEmpty(surescriptsPharmacy.Ncpdpid) && surescriptsPharmacy.Ncpdpid.Length == 7 && IsDigitsOnly(surescriptsPharmacy.Ncpdpid))
                    {
                        // Update master pharmacy
                        UpdatePharmacyDirectory(oc, surescriptsPharmacy);

                        // Update lists 
                        if (pharmacyIDList.Contains(surescriptsPharmacy.Ncpdpid))
                            pharmacyIDList.Remove(surescriptsPharmacy.Ncpdpid);
                        

                        // The returned list stays distinct even when the same pharmacy appears on
                        // more than one page.
                        if (!list.Contains(surescriptsPharmacy.Ncpdpid))
                            list.Add(surescriptsPharmacy.Ncpdpid);

                        
                    }
                }

            }

            // Callers use only the Count of this list.
            return list;
        }

        /// <summary>
        /// Reads the Surescripts clearinghouse record's comma-separated area codes. A missing
        /// record or an empty field gives an empty list.
        /// </summary>
        public List<string> GetAreaCodeList(ObjectContext oc)
        {
            var list = new List<string>();

            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return list;

            if (string.IsNullOrEmpty(pharmacyClearinghouse.AreaCodes))
                return list;

            foreach (string areaCode in pharmacyClearinghouse.AreaCodes.Split(','))
            {
                if (!string.IsNullOrEmpty(areaCode))
                {
                    // Only entries that are 3 characters after trimming are kept, whatever those
                    // characters are. For example, " 212, 212,12,646" gives ["212","646"].
                    if (areaCode.Trim().Length == 3)
                    {
                        if (!list.Contains(areaCode.Trim()))
                            list.Add(areaCode.Trim());
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same parsing as GetAreaCodeList, applied to the zip code field.
        /// </summary>
        public List<string> GetZipCodeList(ObjectContext oc)
        {
            var list = new List<string>();

            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return list;

            if (string.IsNullOrEmpty(pharmacyClearinghouse.ZipCodes))
                return list;

            foreach (string zipCode in pharmacyClearinghouse.ZipCodes.Split(','))
            {
                if (!string.IsNullOrEmpty(zipCode))
                {
                    // Only entries that are 5 characters after trimming are kept, so "12345-6789"
                    // is dropped.
                    if (zipCode.Trim().Length == 5)
                    {
                        if (!list.Contains(zipCode.Trim()))
                            list.Add(zipCode.Trim());
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same parsing as GetAreaCodeList, applied to the pharmacy ID field.
        /// </summary>
        public List<string> GetPharmacyIDList(ObjectContext oc)
        {
            var list = new List<string>();

            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return list;

            if (string.IsNullOrEmpty(pharmacyClearinghouse.PharmacyIDs))
                return list;

            foreach (string pharmacyId in pharmacyClearinghouse.PharmacyIDs.Split(','))
            {
                if (!string.IsNullOrEmpty(pharmacyId))
                {
                    // Keeps 7-character entries to match the NCPDPID length. Digits are not
                    // checked here, but returned pharmacies are still validated before any update.
                    if (pharmacyId.Trim().Length == 7)
                    {
                        if (!list.Contains(pharmacyId.Trim()))
                            list.Add(pharmacyId.Trim());
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Lists the NCPDPIDs of the master pharmacies already linked to the Surescripts
        /// clearinghouse, but only on a full download.
        /// </summary>
        public List<string> GetNCPDPDCodeList(ObjectContext oc, DateTime? lastDownloadDate)
        {
            var list = new List<string>();

            // Should have already downloaded full list
            if (lastDownloadDate != null)
                return list;

            // The query runs in a child context that is disposed here, so the fetched ListPharmacy
            // objects are not kept in the main context.
            using (var childOC = ObjectContextFactory.CreateChildContext(oc, "GetNCPDPDCodeList"))
            {
                // Selects active ListPharmacy rows whose master pharmacy belongs to the
                // Surescripts clearinghouse and is itself active. The span loads MasterPharmacy
                // with each row, because the loop reads its PharmacyID.
                var pharmaciesList = new FetchSpecification<ListPharmacy>(childOC)
                {
                    Qualifier = Qualifier.Format("MasterPharmacy.PharmacyClearinghouseUid = {0} and Inactive = 0 and MasterPharmacy.Inactive = 0",
                        SystemGuid.PharmacyClearinghouseSureScriptsUid),
                    Spans = new[] { "MasterPharmacy" }
                }.GetObjects(false);

                foreach (var pharmacy in pharmaciesList)
                {
                    // Several local pharmacy rows can point to one master pharmacy, so IDs are
                    // deduplicated.
                    if (!list.Contains(pharmacy.MasterPharmacy.PharmacyID))
                    {
                        list.Add(pharmacy.MasterPharmacy.PharmacyID);

                    }
                }
            }

            return list;
        }

        /// <summary>
        /// A null result selects a full download in Start. This happens when the clearinghouse
        /// record is missing or its stored text does not parse as a date.
        /// </summary>
        public DateTime? GetLastDownloadDate(ObjectContext oc)
        {

            var listParameterFactory = new ListProductParameterFactory(oc);
            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return null;

            // TryParse uses the current culture. The value written by SetLastDownloadDate uses the
            // sortable yyyy-MM-ddTHH:mm:ss form.
            if (DateTime.TryParse(pharmacyClearinghouse.LastPlatformRxDownloadDate, out DateTime lastDownloadDateUTC1))
            {
                return lastDownloadDateUTC1;
            }

            return null;
        }

        /// <summary>
        /// Only sets the field on the clearinghouse entity. Start persists it with SaveChanges, so
        /// a run that fails before that point keeps the previous date.
        /// </summary>
        public void SetLastDownloadDate(ObjectContext oc)
        {
            var listParameterFactory = new ListProductParameterFactory(oc);
            var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (pharmacyClearinghouse == null)
                return;

            // Stores local time minus one day, so a run at 2:00 on the 10th records 2:00 on the
            // 9th. The next run's date filter then reaches back a day before this run.
            pharmacyClearinghouse.LastPlatformRxDownloadDate = (DateTime.Now.AddDays(-1)).ToString("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// Maps one directory pharmacy onto the parameters of the UpdateMasterPharmacy_V6R1 stored
        /// procedure and runs it immediately. The master pharmacy row is keyed by a GUID built from
        /// the NCPDPID.
        /// </summary>
        public void UpdatePharmacyDirectory(ObjectContext oc, SurescriptsPharmacy surescriptsPharmacy)
        {
            var ncpdpid = surescriptsPharmacy.Ncpdpid;
            var pharmacyName = surescriptsPharmacy.StoreName;
            var address1 = surescriptsPharmacy.AddressLine1;
            var address2 = surescriptsPharmacy.AddressLine2;
            var city = surescriptsPharmacy.City;
            var state = surescriptsPharmacy.State;
            var zip = surescriptsPharmacy.Zip;
            var email = surescriptsPharmacy.Email;
            // The locals from here on that are set to string.Empty stay empty. Their parameters
            // below therefore receive DBNull, except @partnerAccount, which receives the empty
            // string itself.
            var fileID = string.Empty;
            var crossStreet = surescriptsPharmacy.CrossStreet;
            var npi = surescriptsPharmacy.NPI;
            var stateLicenseNumber = string.Empty;
            var medicareNumber = string.Empty;
            var medicaidNumber = string.Empty;
            var ppoNumber = string.Empty;
            var payerID = string.Empty;
            var binLocationNumber = string.Empty;
            var deaNumber = string.Empty;
            var hin = string.Empty;
            var secondaryCoverage = string.Empty;
            var naicCode = string.Empty;
            var promotionNumber = string.Empty;
            var socialSecurityNumber = string.Empty;
            var DEA_State_XPIRE = string.Empty;
            var mutuallyDefined = string.Empty;
            var organizationId = string.Empty;
            var parentOrganizationId = string.Empty;
            var directAddress = string.Empty;
            long ServiceLevelCode = 0;
            XDocument ServiceLevelCodeXml = null;

            // Service level names and bits are recorded in XML for every level. Only the levels
            // counted as ePrescribe add their bit to the numeric code; for example,
            // New (1) plus EPCS (2048) gives 2049.
            if (surescriptsPharmacy.ServiceLevel != null && surescriptsPharmacy.ServiceLevel != ServiceLevel.None)
            {
                // The XML has one Service element per level reported for the pharmacy. It is only
                // created when a level other than None is present, otherwise the parameter is
                // DBNull.
                ServiceLevelCodeXml = XDocument.Parse("<ServiceLevel/>");
                // The pharmacy's ServiceLevel value is expanded into individual levels by
                // PlatformRxUtil.GetSurescriptsServiceLevelList.
                foreach (var serviceLevel in PlatformRxUtil.GetSurescriptsServiceLevelList(surescriptsPharmacy.ServiceLevel))
                {
                    // Get the name based on the cosmetic name
                    var name = serviceLevel.ToString();
                    // Four levels are stored under different names, for example EPCS as
                    // "ControlledSubstance". Every other level keeps its enum name.
                    switch (serviceLevel)
                    {
                        case ServiceLevel.EPCS:
                            name = "ControlledSubstance";
                            break;
                        case ServiceLevel.Fill:
                            name = "RxFill";
                            break;
                        case ServiceLevel.SpecialtyPatientEnrollment:
                            name = "Specialty Patient Enrollment";
                            break;
                        case ServiceLevel.Resupply:
                            name = "ReSupp";
                            break;
                    }

                    // Get the serviceLevel bit value if not already set
                    var flag = 0;
                    // Levels without a case here keep a bit value of 0, so they appear in the XML
                    // with BitValue 0 and add nothing to the code.
                    switch (serviceLevel)
                    {
                        case ServiceLevel.New:
                            flag = 1;
                            break;
                        case ServiceLevel.Refill:
                            flag = 2;
                            break;
                        case ServiceLevel.Change:
                            flag = 4;
                            break;
                        case ServiceLevel.Fill:
                            flag = 8;
                            break;
                        case ServiceLevel.Cancel:
                            flag = 16;
                            break;
                        case ServiceLevel.MedHistory:
                            flag = 32;
                            break;
                        case ServiceLevel.Eligibility:
                            flag = 64;
                            break;
                        case ServiceLevel.ePA:
                            flag = 128;
                            break;
                        case ServiceLevel.Resupply:
                            flag = 256;
                            break;
                        case ServiceLevel.Census:
                            flag = 512;
                            break;
                        case ServiceLevel.CCR:
                            flag = 1024;
                            break;
                        case ServiceLevel.EPCS:
                            flag = 2048;
                            break;
                        case ServiceLevel.IDProofSM:
                            flag = 8192;
                            break;
                        case ServiceLevel.CIMessage:
                            flag = 16384;
                            break;
                        case ServiceLevel.CIEvent:
                            flag = 32768;
                            break;
                    }

                    // Is ePrescribe capable?
                    var isePrescribe = 0;
                    // Only these eight levels count as ePrescribe. MedHistory, Eligibility, ePA,
                    // CCR and the remaining levels are recorded in the XML but left out of
                    // ServiceLevelCode.
                    if (serviceLevel == ServiceLevel.New || serviceLevel == ServiceLevel.Refill || serviceLevel == ServiceLevel.Change || serviceLevel == ServiceLevel.Fill || serviceLevel == ServiceLevel.Cancel || serviceLevel == ServiceLevel.Resupply || serviceLevel == ServiceLevel.Census || serviceLevel == ServiceLevel.EPCS)
                    {
                        isePrescribe = 1;
                    }


                    // Produces, for example, <Service Name="ControlledSubstance" BitValue="2048"
                    // ePrescribe="true" />.
                    ServiceLevelCodeXml.Root.Add(new XElement("Service",
                        new XAttribute("Name", name),
                        new XAttribute("BitValue", flag),
                        new XAttribute("ePrescribe", isePrescribe == 1 ? true : false)
                        ));

                    if (isePrescribe != 0)
                    {
                        ServiceLevelCode += flag;
                    }
                }
            }

            // Update directory specialties
            var inStore = false;
            var dispensingPharmacy = false;
            long DirectorySpecialtyCode = 0;
            XDocument DirectorySpecialtyCodeXml = null;
            // Works like the service-level block, but every specialty's bit is added to the code.
            if (surescriptsPharmacy.Specialty != null && surescriptsPharmacy.Specialty != SpecialtyType.None)
            {
                DirectorySpecialtyCodeXml = XDocument.Parse("<DirectorySpecialty/>");
                foreach (var specialty in PlatformRxUtil.GetSurescriptsSpecialtyList(surescriptsPharmacy.Specialty))
                {
                    var name = specialty.ToString();
                    if (specialty == SpecialtyType.InStoreClinic)
                    {
                        name = "inStoreClinic";
                    }

                    long flag = 0;
                    // Two cases also set flags that become stored procedure parameters: MailOrder
                    // sets inStore, which is sent as @MailOrderEnabled, and FaxPharmacySurescripts
                    // sets dispensingPharmacy, which is sent as @IsFaxOnly.
                    switch (specialty)
                    {
                        case SpecialtyType.MailOrder:
                            flag = 1;
                            // Specialty
                            inStore = true;
                            break;
                        case SpecialtyType.FaxPharmacySurescripts:
                            flag = 2;
                            // Specialty
                            dispensingPharmacy = true;
                            break;
                        case SpecialtyType.MedReconciliation:
                            flag = 4;
                            break;
                        case SpecialtyType.Retail:
                            flag = 8;
                            break;
                        case SpecialtyType.Specialty:
                            flag = 16;
                            break;
                        case SpecialtyType.LongTermCare:
                            flag = 32;
                            break;
                        case SpecialtyType.TwentyFourHourStore:
                            flag = 64;
                            break;
                        case SpecialtyType.Doctor:
                            flag = 128;
                            break;
                        case SpecialtyType.PA:
                            flag = 256;
                            break;
                        case SpecialtyType.NP:
                            flag = 512;
                            break;
                        case SpecialtyType.Resident:
                            flag = 1024;
                            break;
                        case SpecialtyType.InStoreClinic:
                            flag = 2048;
                            break;
                        case (SpecialtyType)4096:
                            flag = 4096;
                            break;
                        case SpecialtyType.FaxPharmacyExternal:
                            flag = 8192;
                            break;
                    }

                    // The Name attribute is the enum value's own text, for example <Specialty
                    // Name="Retail" BitValue="8" />.
                    DirectorySpecialtyCodeXml.Root.Add(new XElement("Specialty",
                        new XAttribute("Name", specialty),
                        new XAttribute("BitValue", flag)
                    ));

                    // Each specialty's bit is added once, so the result is a bitmask. For example,
                    // MailOrder (1) plus Specialty (16) gives 17.
                    DirectorySpecialtyCode += flag;
                }
            }

            // Update pharmacy physical contracts
            var PhysicalContactList = new List<string>();
            // Phone entries fill three stored procedure slots in order: phone, fax and other
            // phone.
            if (surescriptsPharmacy.Phones != null)
            {
                foreach (Phone phone in surescriptsPharmacy.Phones)
                {
                    var factory = new ListPhoneTypeFactory(oc);
                    if (!string.IsNullOrEmpty(phone.NumberWithExtension))
                    {
                        var number = phone.NumberWithExtension;
                        var typeID = Guid.Empty;
                        // The type depends on position among non-empty numbers, not on the
                        // reported qualifier. The first is labelled Work and the second Fax, and
                        // only the third and later use MapPhoneType. Numbers after the third are
                        // built but never sent.
                        switch (PhysicalContactList.Count)
                        {
                            case 0:
                                typeID = SystemGuid.PhoneType_Work;
                                break;
                            case 1:
                                typeID = SystemGuid.PhoneType_Fax;
                                break;
                            default:
                                typeID = MapPhoneType(phone.PhoneQualifier);
                                break;

                        }
                        // The type name is looked up only for a non-empty GUID. MapPhoneType
                        // returns Guid.Empty only for a null qualifier, and in that case the name
                        // is null.
                        var typeName = typeID == Guid.Empty ? null : factory.FindObject(typeID)?.Name;

                        PhysicalContactList.Add(eRxMessageXML.PhoneToXml(number, typeName, typeID));
                    }
                }
            }

            // Update pharmacy physical contracts
            var AddressXml = eRxMessageXML.AddressToXml(address1, address2, city, state, zip);

            // Set next date time query
            var lastModifiedDate = surescriptsPharmacy.LastModifiedDate.HasValue ? surescriptsPharmacy.LastModifiedDate.Value.UtcDateTime : DateTime.UtcNow;
            var lastChangedDate = lastModifiedDate.ToString("yyyy-MM-ddTHH:mm:ss");
            var deletedDate = surescriptsPharmacy.IsActive == false && surescriptsPharmacy.LastModifiedDate.HasValue ? surescriptsPharmacy.LastModifiedDate.Value.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss") : null;
            var modifiedDate = surescriptsPharmacy.LastModifiedDate != null ? surescriptsPharmacy.LastModifiedDate.Value.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss") : null;
            var nLastChangedDate = string.IsNullOrEmpty(lastChangedDate) ? DateTime.MinValue : Convert.ToDateTime(lastChangedDate);
            var nDeletedDate = string.IsNullOrEmpty(deletedDate) ? DateTime.MaxValue : Convert.ToDateTime(deletedDate);

            // Create MasterPharmacy ID based off of NCPDP code
            var inactive = surescriptsPharmacy.IsActive == false;
            // A GUID string's last group holds 12 hex digits, so idOffset is the number of padding
            // characters needed before the NCPDPID. For a 7-digit ID such as "1234567" it is 5.
            var idOffset = 12 - ncpdpid.Length;
            // The same NCPDPID always yields the same UID, so repeated downloads target the same
            // master row. The Guid constructor throws a FormatException unless the final group is
            // exactly 12 hex digits.
            var MasterPharmacy_UID = new Guid("00000000-0000-0000-0001-" + new cyviRix.FrameworkBO.Util.formatting().GetZeroPad(idOffset) + ncpdpid);
            var updateToMasterPharmacy_spCmd = new DbObjectContextCommand("UpdateMasterPharmacy_V6R1");
            updateToMasterPharmacy_spCmd.CommandType = System.Data.CommandType.StoredProcedure;
            updateToMasterPharmacy_spCmd.AddParameter("@masterPharmacyUid", (object)MasterPharmacy_UID);
            updateToMasterPharmacy_spCmd.AddParameter("@pharmacyName", string.IsNullOrEmpty(pharmacyName) ? (object)System.DBNull.Value : (object)pharmacyName);
            updateToMasterPharmacy_spCmd.AddParameter("@address", string.IsNullOrEmpty(AddressXml) ? (object)System.DBNull.Value : (object)AddressXml);
            // A missing phone, fax or other phone becomes DBNull. With two numbers, @phoneOther is
            // null.
            updateToMasterPharmacy_spCmd.AddParameter("@phone", PhysicalContactList.Count <= 0 ? (object)System.DBNull.Value : (object)PhysicalContactList[0]);
            updateToMasterPharmacy_spCmd.AddParameter("@fax", PhysicalContactList.Count <= 1 ? (object)System.DBNull.Value : (object)PhysicalContactList[1]);
            updateToMasterPharmacy_spCmd.AddParameter("@phoneOther", PhysicalContactList.Count <= 2 ? (object)System.DBNull.Value : (object)PhysicalContactList[2]);
            updateToMasterPharmacy_spCmd.AddParameter("@pharmacyClearinghouseUid", SystemGuid.PharmacyClearinghouseSureScriptsUid);
            updateToMasterPharmacy_spCmd.AddParameter("@NCPDPID", ncpdpid);
            updateToMasterPharmacy_spCmd.AddParameter("@inactive", inactive);
            // The ePrescribe-only bitmask built above, for example 2049 for New plus EPCS.
            updateToMasterPharmacy_spCmd.AddParameter("@serviceLevelCode", ServiceLevelCode);
            updateToMasterPharmacy_spCmd.AddParameter("@partnerAccount", fileID);
            updateToMasterPharmacy_spCmd.AddParameter("@NPI", string.IsNullOrEmpty(npi) ? (object)System.DBNull.Value : (object)npi);
            updateToMasterPharmacy_spCmd.AddParameter("@Email", string.IsNullOrEmpty(email) ? (object)System.DBNull.Value : (object)email);
            updateToMasterPharmacy_spCmd.AddParameter("@CrossStreet", string.IsNullOrEmpty(crossStreet) ? (object)System.DBNull.Value : (object)crossStreet);
            updateToMasterPharmacy_spCmd.AddParameter("@LastChangedDate", lastModifiedDate);
            // The specialty bitmask built above, for example 17 for MailOrder plus Specialty.
            updateToMasterPharmacy_spCmd.AddParameter("@SpecialtyID", DirectorySpecialtyCode);
            updateToMasterPharmacy_spCmd.AddParameter("@FileID", string.IsNullOrEmpty(stateLicenseNumber) ? (object)System.DBNull.Value : (object)stateLicenseNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@StateLicenseNumber", string.IsNullOrEmpty(medicareNumber) ? (object)System.DBNull.Value : (object)medicareNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@MedicareNumber", string.IsNullOrEmpty(medicaidNumber) ? (object)System.DBNull.Value : (object)medicaidNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@MedicaidNumber", string.IsNullOrEmpty(ppoNumber) ? (object)System.DBNull.Value : (object)ppoNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@PPONumber", string.IsNullOrEmpty(payerID) ? (object)System.DBNull.Value : (object)payerID);
            updateToMasterPharmacy_spCmd.AddParameter("@PayerID", string.IsNullOrEmpty(binLocationNumber) ? (object)System.DBNull.Value : (object)binLocationNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@BINLocationNumber", string.IsNullOrEmpty(deaNumber) ? (object)System.DBNull.Value : (object)deaNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@DEANumber", string.IsNullOrEmpty(hin) ? (object)System.DBNull.Value : (object)hin);
            updateToMasterPharmacy_spCmd.AddParameter("@HIN", string.IsNullOrEmpty(secondaryCoverage) ? (object)System.DBNull.Value : (object)secondaryCoverage);
            updateToMasterPharmacy_spCmd.AddParameter("@SecondaryCoverage", string.IsNullOrEmpty(naicCode) ? (object)System.DBNull.Value : (object)naicCode);
            updateToMasterPharmacy_spCmd.AddParameter("@NAICCode", string.IsNullOrEmpty(promotionNumber) ? (object)System.DBNull.Value : (object)promotionNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@PromotionNumber", string.IsNullOrEmpty(socialSecurityNumber) ? (object)System.DBNull.Value : (object)socialSecurityNumber);
            updateToMasterPharmacy_spCmd.AddParameter("@SocialSecurity", string.IsNullOrEmpty(DEA_State_XPIRE) ? (object)System.DBNull.Value : (object)DEA_State_XPIRE);
            updateToMasterPharmacy_spCmd.AddParameter("@PriorAuthorization", string.IsNullOrEmpty(mutuallyDefined) ? (object)System.DBNull.Value : (object)mutuallyDefined);
            updateToMasterPharmacy_spCmd.AddParameter("@MutuallyDefined", string.IsNullOrEmpty(directAddress) ? (object)System.DBNull.Value : (object)directAddress);
            // The XML documents are sent as strings. A pharmacy with no service levels or no
            // specialties sends DBNull instead.
            updateToMasterPharmacy_spCmd.AddParameter("@ServiceLevelCodeXML", ServiceLevelCodeXml == null ? (object)System.DBNull.Value : (object)ServiceLevelCodeXml.ToString());
            updateToMasterPharmacy_spCmd.AddParameter("@SpecialtyTypeXML", DirectorySpecialtyCodeXml == null ? (object)System.DBNull.Value : (object)DirectorySpecialtyCodeXml.ToString());
            updateToMasterPharmacy_spCmd.AddParameter("@OrganizationID", string.IsNullOrEmpty(organizationId) ? (object)System.DBNull.Value : (object)organizationId);
            updateToMasterPharmacy_spCmd.AddParameter("@ParentOrganizationID", string.IsNullOrEmpty(parentOrganizationId) ? (object)System.DBNull.Value : (object)parentOrganizationId);
            updateToMasterPharmacy_spCmd.AddParameter("@DirectAddress", string.IsNullOrEmpty(organizationId) ? (object)System.DBNull.Value : (object)organizationId);
            // Only the record's version is sent as the download XML, for example <Pharmacy
            // Version="3" />.
            updateToMasterPharmacy_spCmd.AddParameter("@DownloadXML", $"<Pharmacy Version=\"{surescriptsPharmacy.Version}\" />");
            updateToMasterPharmacy_spCmd.AddParameter("@MailOrderEnabled", inStore);
            updateToMasterPharmacy_spCmd.AddParameter("@IsFaxOnly", dispensingPharmacy);
            updateToMasterPharmacy_spCmd.AddParameter("@updateToLocalPharmacyList", true);
            // The long timeout applies to this one command only.
            updateToMasterPharmacy_spCmd.Timeout = cyviRix.Framework.Utility.PlatformRxDownloadPharmacyDirectoryJob._MaxTimeout;
            // Runs at once against the context's connection rather than waiting for SaveChanges. A
            // failure here propagates out through DownloadSurescriptsPharmacies and Start before
            // the last download date is saved.
            oc.ExecuteNonQuery(updateToMasterPharmacy_spCmd);

        }

        /// <summary>
        /// Translates a directory phone qualifier into a local phone-type GUID. A null qualifier
        /// gives Guid.Empty, and any qualifier without a case gives PhoneType_Other.
        /// </summary>
        public static Guid MapPhoneType(PhoneQualifierType? phoneType)
        {
            if (phoneType == null)
                return Guid.Empty;

            switch (phoneType)
            {
                case PhoneQualifierType.Fax:
                    return SystemGuid.PhoneType_Fax;
                case PhoneQualifierType.Work:
                    return SystemGuid.PhoneType_Work;
                case PhoneQualifierType.Cellular:
                    return SystemGuid.PhoneType_Cell;
                case PhoneQualifierType.Beeper:
                    return SystemGuid.PhoneType_Pager;
                case PhoneQualifierType.Home:
                    return SystemGuid.PhoneType_Home;
                case PhoneQualifierType.Night:
                    return SystemGuid.PhoneType_Night;
                default:
                    return SystemGuid.PhoneType_Other;
            }
        }
    }
}
