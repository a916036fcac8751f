/*
 * Builds and caches one user's settings as an XML document, and saves the settings back to the
 * database. Init reads the user row and either reuses a cached document whose timestamp still
 * matches the row's LastModifiedDate, or rebuilds it from license XML, user settings, practice
 * data, provider data and the user's stored Settings XML. Once Init has set the user id,
 * SetSetting edits the document, GetFormattingTemplate and GetConsentMedications read from it or
 * the database, and Save writes the Settings node back. Each cache entry has an absolute expiry:
 * five minutes for the document, one hour for consent medications and ten minutes for the license.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Caching;
using System.Xml;
using AppService.Caching.InMemory;
using AppService.Core.Exceptions;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using FrameworkBO.MobileLogging;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using FrameworkBO.Server.Interfaces.UserSettings;

namespace AppService.DataAccessLayer.Users
{
    /// <summary>
    /// This is a new implementation of CurrentUser for the AppService services. The original type was for global access through an arbitrary context and needed to be redesigned for the new APIs.
    /// This type includes any PRM related settings and stores them in an XML document. The new implementation of this type is scoped specifically for the user that is logged into the service and everything is accessed from through the context
    /// of this class.
    /// </summary>
    public class PrmCurrentUserSettingsRepository : CurrentUserBase, IPrmCurrentUserSettingsRepository
    {
        /// <summary>
        /// Prefix of every cache key this class builds, so the document, consent and license
        /// entries share one namespace in the cache.
        /// </summary>
        private const string CurrentUserXmlCacheKey = "prmCurrentUserXml:";
        private const string RxConsentMedicationsCacheKeyToken = "rxconsentmedications:";
        private const string LicenseCacheKey = "prmcustomerlicense";

        public const string ProductParameterCustomerLicense = "RegistrationCustomerLicense";

        /// <summary>
        /// Absolute lifetimes for the three cache entries, counted from the moment each entry is
        /// added.
        /// </summary>
        private readonly TimeSpan _currentUserExpiration = TimeSpan.FromMinutes(5);
        private readonly TimeSpan _rxConsentMedicationsExpiration = TimeSpan.FromHours(1);
        private readonly TimeSpan _prmLicenseExpiration = TimeSpan.FromMinutes(10);
        /// <summary>
        /// Logger taken once from the static MobileLogger.Current when the instance is created.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        /// <summary>
        /// True only after an Init call has completed successfully; Init clears it first, so any
        /// failure leaves it false.
        /// </summary>
        private bool Initialized;

        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDralanoCache _dralanoCache;
        private readonly Core.Services.Users.ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Set by Init before any loading is done, then used by the cache keys, ReloadUser and
        /// Save; it stays null until Init is first called.
        /// </summary>
        private Guid? _userId;


        /// <summary>
        /// Stores the dependencies only; no user is loaded until Init or InitIfNeeded runs.
        /// </summary>
        public PrmCurrentUserSettingsRepository(
            IAppServerDbContext dbContextProvider,
            IDralanoCache dralanoCache,
            Core.Services.Users.ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _dralanoCache = dralanoCache;
            _currentUserContext = currentUserContext;
        }

        private string CacheKey
        {
            get
            {
                // Per-user key, for example "prmCurrentUserXml:" followed by the user's Guid;
                // before Init it is just the prefix, because a null id interpolates as an empty
                // string.
                return $"{CurrentUserXmlCacheKey}{_userId}";
            }
        }

        private string RxConsentCacheKey
        {
            get
            {
                // Per-user key for the consent medication set, kept apart from the document key by
                // the extra token.
                return $"{CurrentUserXmlCacheKey}{RxConsentMedicationsCacheKeyToken}{_userId}";
            }
        }

        private static string PrmLicenseCacheKey
        {
            get
            {
                // Has no user part, so every instance that uses the same cache shares one license
                // entry.
                return $"{CurrentUserXmlCacheKey}{LicenseCacheKey}";
            }
        }

        public bool ReloadUser()
        {
            // Discards the message; failures are still logged by the overload.
            return ReloadUser(out _);
        }

        public bool ReloadUser(out string msg)
        {
            // Reload is only possible after an Init has recorded which user this instance serves.
            if (!_userId.HasValue)
            {
                msg = "Current userId is null";
                _logger.Error("Issues initing current user settings: " + msg);
                return false;
            }

            // Passes ignoreCache true, so the document is always rebuilt from the database, then
            // cached again.
            var returnValue = Init(_userId.Value, out msg, out _, true);

            if (!returnValue)
                _logger.Error("Issues initing current user settings: " + msg);

            return returnValue;
        }

        public bool InitIfNeeded(Guid userUid)
        {
            // Skips all loading when the same user is already initialized; after a failed Init,
            // Initialized is false, so the next call loads again.
            if (_userId == userUid && Initialized)
                return true;

            return Init(userUid);
        }

        public bool Init(Guid userUid)
        {
            // Uses the cache when it is still valid and logs the failure message, which the caller
            // cannot see.
            var returnValue = Init(userUid, out var msg, out _, false);

            if (!returnValue)
                _logger.Error("Issues initing current user settings: " + msg);

            return returnValue;
        }

        /// <summary>
        /// Loads and creates the document from database
        /// </summary>
        public override bool Init(Guid userUid, out string msg)
        {
            // Base-class entry point; it uses the cache and does not log.
            return Init(userUid, out msg, out _, false);
        }

        public bool Init(Guid userUid, out string msg, out bool loadedFromCache, bool ignoreCache, bool loginInitialLoad = false)
        {
            // Reset before the try so that every exit path, including exceptions, reports a
            // consistent state.
            loadedFromCache = false;
            Initialized = false;

            try
            {
                lock (loading)
                {
                    // The id is stored before the user row is checked, so a failed load still
                    // moves the cache keys and Save to the new user.
                    _userId = userUid;
                    // The cached tuple pairs the built document with the LastModifiedDate it was
                    // built from, which acts as a version stamp.
                    var cachedItem = _dralanoCache.Get<Tuple<PartialThreadSafeXmlDocument, DateTime>>(CacheKey);

                    // The context is disposed when the method leaves, whether it returns early,
                    // succeeds or throws.
                    using var objectContext = _dbContextProvider.GetDefaultObjectContext("PrmCurrentUser");
                    var userPRM = objectContext.GetObjectFromTable<UserPRM>(userUid);

                    // A missing user row ends Init with false; the cache is neither used nor
                    // touched.
                    if (userPRM == null)
                    {
                        msg = string.Format("The user {0} could not be loaded", userUid);
                        return false;
                    }

                    // The cache is used only if it was not bypassed, it holds a document, and its
                    // stamp equals the row's current LastModifiedDate; Save changes that date, so
                    // after any save the old entry no longer matches.
                    if (!ignoreCache && cachedItem?.Item1 != null && cachedItem.Item2 == userPRM.LastModifiedDate)
                    {
                        document = cachedItem.Item1;
                        msg = "Current User Loaded from cache";
                        loadedFromCache = true;
                        Initialized = true;
                        return true;
                    }

                    // Loads the row again through the named "LoadUserSettings" query before the
                    // document is built from it.
                    userPRM = objectContext.GetObject<UserPRM>("LoadUserSettings", userUid); // Clear out any changes

                    // License
                    if (!LoadLicense(objectContext, false, out msg, out var xmlLicense))
                        return false;

                    //Initializing document with all data from net server
                    document = new PartialThreadSafeXmlDocument(loading);

                    // Root element; Save later looks up ./CurrentUser/Settings under it.
                    var currentUserElement = document.CreateElement("CurrentUser");
                    document.AppendChild(currentUserElement);

                    // Append license values
                    currentUserElement.AppendChild(document.ImportNode(xmlLicense.DocumentElement, true));

                    var properties = document.CreateElement("Properties");
                    currentUserElement.AppendChild(properties);

                    // The provider object returned here is used at the end to load the signature
                    // and the KDB configuration.
                    var isProvider = userPRM.IsProvider(out var provider);

                    var xmlIsProvider = document.CreateElement("IsProvider");
                    properties.AppendChild(xmlIsProvider);

                    // Stored as "1" or "0" rather than as a boolean string.
                    xmlIsProvider.InnerText = isProvider ? "1" : "0";

                    // Empty means no KDB configuration; it is filled from user settings and may
                    // then be overridden by the provider.
                    var kbConfigurationUid = Guid.Empty;

                    SetAddIn(objectContext, "medicationpdrnetwork", currentUserElement, SystemGuid.AddIn_PDRNetwork);
                    SetAddIn(objectContext, "medicationepasurescript", currentUserElement, SystemGuid.AddIn_ePASurescripts);

                    var listUserSetting = userPRM.UserSetting;

                    // Without a user settings row, the Properties, generic items, practice
                    // settings and OtherSettings are all left out of the document.
                    if (listUserSetting != null)
                    {
                        kbConfigurationUid = listUserSetting.KdbConfigurationUid;

                        AddProperty(properties, listUserSetting, "FontSize");
                        AddProperty(properties, listUserSetting, "UserSettingUid");
                        AddProperty(properties, listUserSetting, "ClinicCenterUid");
                        AddProperty(properties, listUserSetting, "JobEngineStatus");
                        AddProperty(properties, listUserSetting, "MasterServerStatus");
                        AddProperty(properties, listUserSetting, "CacheServerStatus");
                        AddProperty(properties, listUserSetting, "SelectionColor", true);
                        AddProperty(properties, listUserSetting, "RequiredColor", true);
                        AddProperty(properties, listUserSetting, "PatientInputColor", true);
                        AddProperty(properties, listUserSetting, "BorderColor", true);
                        AddProperty(properties, listUserSetting, "AutoCapitalization");
                        AddProperty(properties, listUserSetting, "AutoComplete");
                        AddProperty(properties, listUserSetting, "TryDelete");
                        AddProperty(properties, listUserSetting, "VoiceRecording");
                        AddProperty(properties, listUserSetting, "InkInput");
                        AddProperty(properties, listUserSetting, "DockingStyle");
                        AddProperty(properties, listUserSetting, "NoteSingleColumn");
                        AddProperty(properties, listUserSetting, "MinWidth");
                        AddProperty(properties, listUserSetting, "VisitSaveAddInUid");
                        AddProperty(properties, listUserSetting, "WarnOnCancelNote");
                        AddProperty(properties, listUserSetting, "MaximizeForms");
                        AddProperty(properties, listUserSetting, "MultiWindow");
                        AddProperty(properties, listUserSetting, "FormattingTemplateUid");
                        AddProperty(properties, listUserSetting, "UseNewOPSRPN");
                        AddProperty(properties, listUserSetting, "UseNewOPS");
                        AddProperty(properties, listUserSetting, "DisplayPrinterDialog");
                        AddProperty(properties, listUserSetting, "ProcessHMRulesOnNoteSave");
                        AddProperty(properties, listUserSetting, "CheckoutPlanTemplateUid");
                        AddProperty(properties, listUserSetting, "RPNPrintButtonUid");
                        AddProperty(properties, listUserSetting, "OPSPrintButtonUid");
                        AddProperty(properties, listUserSetting, "BackgroundSave");
						AddProperty(properties, listUserSetting, "RxConsentFormattingTemplateUid");
                        AddProperty(properties, listUserSetting, "RxConsentAttachmentTypeUid");
                        AddProperty(properties, listUserSetting, "ShowRVUSearchingCPTUid");
                        AddProperty(properties, listUserSetting, "IncludeEMInMFU");

                        // These need to be there, at least in blank form
                        AddGenericItem(objectContext, currentUserElement,
                            listUserSetting.ClinicalNoteTypes.Document.DocumentElement, "clinicalnotetypes",
                            typeof(ListClinicalNoteType), SetClinicalNoteType);

                        // The SetRxConsentMedication callback copies each item's inner XML and,
                        // when present, its hicl_unique value.
                        AddGenericItem(objectContext, currentUserElement,
                            listUserSetting.RxConsentMedication.Document.DocumentElement, "rxconsentmedication",
                            typeof(FDB_DrugName), SetRxConsentMedication, false);
                        LoadPracticeSettings(currentUserElement, objectContext);

                        // OtherSettings
                        if (!string.IsNullOrEmpty(listUserSetting.OtherSettings))
                        {
                            var other = new XmlDocument();
                            // Malformed XML throws here, and the outer catch turns that into a
                            // failed Init.
                            other.LoadXml(listUserSetting.OtherSettings);

                            var otherElement = document.CreateElement("OtherSettings");
                            properties.AppendChild(otherElement);

                            XmlUtil.CopyAttributes(other.DocumentElement, otherElement, true);
                        }
                        else
                        {
                            // Fallback used only when the user has no OtherSettings; InfoButtonURL
                            // then comes from the product parameters, and if that parameter is
                            // missing, no OtherSettings element is added.
                            var listProductParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}", "InfoButtonURL");

                            if (listProductParameter != null)
                            {
                                var otherElement = document.CreateElement("OtherSettings");
                                otherElement.SetAttribute("InfoButtonURL", listProductParameter.StringValue);
                                properties.AppendChild(otherElement);
                            }
                        }
                    }

                    // Load These last in case they need to override some
                    if (isProvider)
                    {
                        LoadProviderSignature(provider, currentUserElement, objectContext);

                        // A provider's non-empty KDB uid replaces the user settings value; for
                        // example, user setting A and provider B give B, while user setting A and
                        // provider Empty keep A.
                        if (provider.KdbConfigurationUid != Guid.Empty)
                        {
                            kbConfigurationUid = provider.KdbConfigurationUid;
                        }
                    }

                    // The element is written only when some non-empty uid was found.
                    if (kbConfigurationUid != Guid.Empty)
                    {
                        var kbXmlProperty = document.CreateElement("KdbConfigurationUid");
                        properties.AppendChild(kbXmlProperty);
                        kbXmlProperty.InnerText = kbConfigurationUid.ToString();
                    }

                    if (!string.IsNullOrEmpty(userPRM.Settings))
                    {
                        // can append since it's an xml
                        currentUserElement.InnerXml = currentUserElement.InnerXml + userPRM.Settings;
                    }
                    else
                    {
                        // Ensures a Settings node always exists, because SetSetting and Save work
                        // under ./CurrentUser/Settings.
                        var sElement = document.CreateElement("Settings");
                        currentUserElement.AppendChild(sElement);
                    }

                    LoadRequiredFields(objectContext);

                    // Cached with the LastModifiedDate of the row this document was built from, so
                    // a later Init can tell whether the entry is stale.
                    _dralanoCache.Add(CacheKey, Tuple.Create(document, userPRM.LastModifiedDate), new CacheItemPolicy { AbsoluteExpiration = DateTime.UtcNow.Add(_currentUserExpiration) });

                    msg = "Current User Loaded";
                    Initialized = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading is logged, and its message is returned through msg
                // with a false result.
                _logger.Error("Error loading CurrentUser", ex);
                msg = ex.Message;
                return false;
            }
        }

        public void SetSetting(SettingType settingType, XmlElement element)
        {
            // Converts the enum to its element name and delegates; the nested lock on the same
            // object is re-entrant, so it cannot deadlock.
            lock (loading)
            {
                SetSetting(GetSettingType(settingType), element);
            }

        }
        public void SetSetting(string settingType, XmlElement element)
        {
            lock (loading)
            {
                // Finds the named element under the settings section; a null result here would
                // throw.
                var settingsElement = GetSettingElement(settingType);

                // RemoveAll clears both the child nodes and the attributes, so the new content
                // replaces the old content completely rather than merging with it.
                settingsElement.RemoveAll();

                // The loop casts each child node to XmlElement, so the source element must contain
                // only element children.
                foreach (XmlElement item in element.ChildNodes)
                {
                    if (settingsElement.OwnerDocument is not null)
                    {
                        // Nodes from another document must be imported before they can be
                        // appended; a deep import copies each whole subtree.
                        var itemNode = settingsElement.OwnerDocument.ImportNode(item, true);
                        settingsElement.AppendChild(itemNode);
                    }
                }
            }
        }

        public void Save()
        {
            // Without an Init, nothing is saved and no error is reported.
            if (!_userId.HasValue)
                return;

            using var objectContext = _dbContextProvider
                .GetDefaultObjectContext("CurrentUser")
                .AuditDescription("Saving User Settings");

            // The cached document is dropped first, so the next Init rebuilds it from the saved
            // row.
            _dralanoCache.Remove(CacheKey);
            var userPRM = objectContext.GetObjectFromTable<UserPRM>(_userId.Value); // Clear out any changes

            // Make sure document is set correctly
            var settings = document.SelectSingleNode("./CurrentUser/Settings");

            // When the document has no Settings node, the stored Settings value is left as it was.
            if (settings is not null)
                userPRM.Settings = settings.OuterXml;

            // Save desktop data
            SaveDesktopData(objectContext);

            // The new timestamp also invalidates any cached document stamped with the old date,
            // because Init compares these dates.
            userPRM.LastModifiedDate = DateTime.Now;

            // Records the user from the request context, which is a separate source from _userId.
            userPRM.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

            // The changes are written only here; everything before this only modifies the context.
            objectContext.SaveChanges(true, 30);
        }

        /// <summary>
        /// Get the preferred formatting template uid for the given note, checkoutplan or rpn.
        /// </summary>
        /// <param name="clinicalNoteTypeUid"></param>
        /// <param name="modelType">note, checkoutplan or rpn</param>
        /// <returns></returns>
        public Guid GetFormattingTemplate(Guid clinicalNoteTypeUid, String modelType)
        {
            var tempFmtTemplateUid = Guid.Empty;

            // Search items to see if we have anything for clinical note type
            foreach (var clinicalElement in GetItems("clinicalnotetypes", false))
            {
                var attClinicalNoteTypeUid = clinicalElement.GetAttributeValue(nameof(ListClinicalNoteType.Uid), Guid.Empty); // Do not use const as it is not consistent

                if (attClinicalNoteTypeUid == clinicalNoteTypeUid)
                {
                    var noteElement = XmlUtil.GetChildElement(clinicalElement, modelType);

                    // A matching note type with no child for this model type does not stop the
                    // search.
                    if (noteElement == null)
                        continue;

                    var noteTemplateUid = noteElement.GetAttributeValue(nameof(GeneralUidObject.Uid), Guid.Empty); // Do not use const as it is not consistent

                    if (noteTemplateUid != Guid.Empty)
                    {
                        tempFmtTemplateUid = noteTemplateUid;

                        if (tempFmtTemplateUid != Guid.Empty)
                            break;
                    }
                    continue;
                }

                // The first default found is kept, because later defaults see a non-empty
                // tempFmtTemplateUid; a later explicit match still replaces it.
                if (attClinicalNoteTypeUid == Guid.Empty && tempFmtTemplateUid == Guid.Empty)
                {
                    // This is a default, use it if we have nothing
                    var noteElement = XmlUtil.GetChildElement(clinicalElement, modelType);

                    if (noteElement != null)
                        tempFmtTemplateUid = noteElement.GetAttributeValue(nameof(GeneralUidObject.Uid), Guid.Empty);
                }
            }

            // Fallbacks by model type when the items gave no template; any other model type
            // returns Guid.Empty.
            if (tempFmtTemplateUid == Guid.Empty)
            {
                switch (modelType)
                {
                    case "visittext":
                        tempFmtTemplateUid = VisitAsTextTemplateUid;

                        if (tempFmtTemplateUid.Equals(Guid.Empty))
                            tempFmtTemplateUid = SystemGuid.DefaultVisitTemplate;
                        break;
                    case "noteapproval":
                        tempFmtTemplateUid = SystemGuid.DefaultRPNTemplate;
                        break;
                    case "rpn":
                        // First check user settings
                        tempFmtTemplateUid = GetSetting("Medications", "FormattingTemplateUid", SystemGuid.DefaultRPNTemplate);
                        break;
                    case "checkoutplan":
                        if (tempFmtTemplateUid == Guid.Empty)
                        {
                            tempFmtTemplateUid = CheckoutPlanTemplateUid;

                            if (tempFmtTemplateUid == Guid.Empty)
                                tempFmtTemplateUid = SystemGuid.DefaultCheckoutTemplate;
                        }
                        break;
                }
            }

            return tempFmtTemplateUid;
        }
        
        public HashSet<ConsentMedicationSettingDto> GetConsentMedications()
        {
            // Per-user set cached for one hour; an empty set is also cached, so the database is
            // not read again until the entry expires.
            var consentMedications = _dralanoCache.Get<HashSet<ConsentMedicationSettingDto>>(RxConsentCacheKey);
        
            if (consentMedications == null)
            { 
                consentMedications = FetchConsentMedications();
                _dralanoCache.Add(RxConsentCacheKey, consentMedications, new CacheItemPolicy { AbsoluteExpiration = DateTime.UtcNow.Add(_rxConsentMedicationsExpiration) });
            }
        
            return consentMedications;
        }
        
        /// <summary>
        /// Reads the consent list straight from the user settings row in the database, not from the
        /// in-memory document.
        /// </summary>
        private HashSet<ConsentMedicationSettingDto> FetchConsentMedications()
        {
            var results = new HashSet<ConsentMedicationSettingDto>();
        
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("CurrentUserSettings");

            // Returns an empty set when no document is loaded or the document has no user settings
            // uid.
            if (Xml == null || UserSettingUid == Guid.Empty)
                return results;

            var listUserSetting = objectContext.GetObjectFromTable<ListUserSetting>(UserSettingUid);

            if (listUserSetting != null)
            { 
                var doc = listUserSetting.RxConsentMedication.Document;
                var nodes = doc?.SelectNodes("items/item");

                if (doc is not null && nodes is not null)
                { 
                    // Each items/item node that has a Name attribute becomes one entry; nodes
                    // without one are skipped.
                    results = nodes
                        .Cast<XmlNode>()
                        .Select(x => x.Attributes?["Name"])
                        .Where(x => x is not null)
                        .Select(x => new ConsentMedicationSettingDto { DrugName = x!.Value })
                        .ToHashSet();
                }
            }
        
            return results;
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Callback for AddGenericItem: it copies the drug's hicl_unique value only when the drug
        /// has one in the database, then copies the item's inner XML; it always returns true.
        /// </summary>
        protected bool SetRxConsentMedication(XmlElement item, IListGeneric generic, XmlElement element)
        {
            if (generic is FDB_DrugName obj && !obj.IsDBNullValue("hicl_unique"))
            {
                element.SetAttribute("hicl_unique", obj.hicl_unique.ToString());
            }

            element.InnerXml = item.InnerXml;
            return true;
        }

        public bool ReloadLicense()
        {
            // Discards the message from the overload.
            return ReloadLicense(out _);
        }

        public bool ReloadLicense(out string msg)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("CurrentUserSettings");
            // Bypasses the cache and refreshes the shared license entry; the current user document
            // is not rebuilt.
            return LoadLicense(objectContext, true, out msg, out _);
        }

        protected bool LoadLicense(ObjectContext objectContext, bool ignoreCache, out string msg, out XmlDocument xmlLicense)
        {
            // On a cache hit, msg stays null.
            msg = null;

            if (ignoreCache)
            {
                return LoadAndCacheLicense(objectContext, out msg, out xmlLicense);
            }

            xmlLicense = _dralanoCache.Get<XmlDocument>(PrmLicenseCacheKey);

            // The database is read only when the cache has no license.
            return xmlLicense != null || LoadAndCacheLicense(objectContext, out msg, out xmlLicense);
        }

        private bool LoadAndCacheLicense(ObjectContext objectContext, out string msg, out XmlDocument xmlLicense)
        {
            xmlLicense = LoadLicenseFromDb(objectContext, out msg);

            // Failures are not cached, so the next call tries the database again.
            if (xmlLicense == null)
            {
                return false;
            }

            _dralanoCache.Add(PrmLicenseCacheKey, xmlLicense, new CacheItemPolicy
            {
                AbsoluteExpiration = DateTime.UtcNow.Add(_prmLicenseExpiration)
            });

            return true;
        }

        private static XmlDocument LoadLicenseFromDb(ObjectContext objectContext, out string msg)
        {
            msg = null;
            // The license is the XMLValue of the product parameter named
            // RegistrationCustomerLicense.
            var licenseValue = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", ProductParameterCustomerLicense)?.XMLValue;

            // A missing parameter and an empty value both count as an unlicensed database.
            if (string.IsNullOrEmpty(licenseValue))
            {
                msg = "The database is not licensed";
                return null;
            }

            var returnValue = new XmlDocument();

            try
            {
                // Parse errors are reported through msg rather than thrown, so callers only see a
                // false result.
                returnValue.LoadXml(licenseValue);
            }
            catch (Exception ex)
            {
                msg = "The PRM License is not valid because of " + ex.Message;
                return null;
            }

            return returnValue;
        }
    }
}
