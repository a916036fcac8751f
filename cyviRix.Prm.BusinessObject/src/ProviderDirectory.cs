/*
 * Extends the provider directory record with derived properties and static lookups for a
 * prescriber's directory entry. Service levels and specialty types are each stored twice: once as
 * an integer bit mask and once as an XML list. Every setter of either form recomputes the other
 * through the base setters, and the boolean flags read and edit the XML list by service or
 * specialty name. GetProviderDirectory maps a provider and service site to an active directory
 * row. It first finds an SPI claim format value through a chain of fallbacks, then matches that
 * SPI, and records hits and misses in a static cache that stays fresh for five minutes. Other
 * members check EPCS enrollment in stored signature XML, work out the default direct-address flag,
 * combine claim format values and check SPI and NPI strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Prescriber
    /// </summary>
    public class ProviderDirectory : cyviRix.Prm.BusinessObject.ProviderDirectoryBase
    {
        /// <summary>
        /// Only the base constructor runs here; the row and context are handed on unchanged, and
        /// every derived property below reads through the base accessors and Context.
        /// </summary>
        protected internal ProviderDirectory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Gives name-based read access to the derived properties defined here, so callers that
        /// bind by property name see them beside the stored columns. Any name without a case here,
        /// such as IsEPCSLegacyEnabled or ClinicNameWithNoDefault, goes to base.GetProperty.
        /// ClinicName returns the defaulted value from the override, not the raw column.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SocialSecurityStripDashes": return SocialSecurityStripDashes;
                case "ServiceLevel": return ServiceLevel;
                case "ServiceLevelList": return ServiceLevelList;
                case "ServiceLevelXmlString": return ServiceLevelXmlString;
                case "HasActiveServiceLevel": return HasActiveServiceLevel;
                case "SpecialtyID": return SpecialtyID;
                case "SpecialtyTypeList": return SpecialtyTypeList;
                case "SpecialtyTypeXmlString": return SpecialtyTypeXmlString;
                case "HasActiveSpecialtyType": return HasActiveSpecialtyType;                
                case "IsNewRxEnabled": return IsNewRxEnabled;
                case "IsRefillRxEnabled": return IsRefillRxEnabled;
                case "IsChangeRxEnabled": return IsChangeRxEnabled;
                case "IsCancelRxEnabled": return IsCancelRxEnabled;
                case "IsRxFillEnabled": return IsRxFillEnabled;
                case "IsMedicationHxEnabled": return IsMedicationHxEnabled;
                case "IsEPCSEnabled": return IsEPCSEnabled;
                case "IsEPAEnabled": return IsEPAEnabled;
                case "IsSPOEnabled": return IsSPOEnabled;
                case "IsPatMedBenefitCheckEnabled": return IsPatMedBenefitCheckEnabled;
                case "IsRepresentativeFormularyServiceEnabled": return IsRepresentativeFormularyServiceEnabled;
                case "IsDirectMailEnabled": return IsDirectMailEnabled;
                case "IsMedicationManagementEnabled": return IsMedicationManagementEnabled;
                case "IsSpecialtyTypeDoctor": return IsSpecialtyTypeDoctor;
                case "IsSpecialtyTypePA": return IsSpecialtyTypePA;
                case "IsSpecialtyTypeNP": return IsSpecialtyTypeNP;
                case "IsSpecialtyTypeResident": return IsSpecialtyTypeResident;
                case "IsDefaultLocationServiceLevel": return IsDefaultLocationServiceLevel;
                case "ClinicName": return ClinicName;

                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Mirrors GetProperty for writes, leaving out the read-only values (the HasActive flags,
        /// both XML strings, SocialSecurityStripDashes and
        /// IsRepresentativeFormularyServiceEnabled), which go to base.SetProperty. Each case
        /// assigns through this class's property. Writing ServiceLevel or SpecialtyID therefore
        /// also rewrites the XML list, and each flag edits the list and then the mask.
        /// </summary>
        public override void SetProperty(string propName, object propValue)
        {
            switch (propName)
            {
                // Null becomes 0, which ServiceLevelToXML turns into a null list. Other values go
                // through Convert.ToInt32, so a string such as "5" is accepted and a non-numeric
                // string throws.
                case "ServiceLevel": ServiceLevel = ((propValue != null) ? Convert.ToInt32(propValue) : 0); break;
                // Unlike the numeric and boolean cases there is no null check here, so a null
                // propValue throws on ToString; the same holds for SpecialtyTypeList and
                // ClinicName.
                case "ServiceLevelList": ServiceLevelList = propValue.ToString(); break;
                case "SpecialtyID": SpecialtyID = ((propValue != null) ? Convert.ToInt32(propValue) : 0); break;
                case "SpecialtyTypeList": SpecialtyTypeList = propValue.ToString(); break;

                // Each flag maps null to false and otherwise uses Convert.ToBoolean, so
                // "true"/"false" strings and nonzero numbers work. Flags are applied one at a
                // time, and each one re-parses and rewrites ServiceLevelList. When a caller sets
                // ServiceLevelList and flags in one pass, the later assignment wins.
                case "IsNewRxEnabled": IsNewRxEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsRefillRxEnabled": IsRefillRxEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsChangeRxEnabled": IsChangeRxEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsCancelRxEnabled": IsCancelRxEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsRxFillEnabled": IsRxFillEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsMedicationHxEnabled": IsMedicationHxEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsEPCSEnabled": IsEPCSEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsEPAEnabled": IsEPAEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsSPOEnabled": IsSPOEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsPatMedBenefitCheckEnabled": IsPatMedBenefitCheckEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsDirectMailEnabled": IsDirectMailEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsMedicationManagementEnabled": IsMedicationManagementEnabled = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                // The specialty flags behave the same way against SpecialtyTypeList and
                // SpecialtyID.
                case "IsSpecialtyTypeDoctor": IsSpecialtyTypeDoctor = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsSpecialtyTypePA": IsSpecialtyTypePA = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsSpecialtyTypeNP": IsSpecialtyTypeNP = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "IsSpecialtyTypeResident": IsSpecialtyTypeResident = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                // Stores 16384 or 0 in DefaultLocationServiceLevel; the getter can still report
                // true for an address no other entry uses.
                case "IsDefaultLocationServiceLevel": IsDefaultLocationServiceLevel = ((propValue != null) ? Convert.ToBoolean(propValue) : false); break;
                case "ClinicName": ClinicName = propValue.ToString(); break;

                default: base.SetProperty(propName, propValue); break;
            }
        }

        /// <summary>
        /// Version 10.5 added configuration for eRx Enable/Disable.
        /// </summary>
        public static bool IsProviderDirectoryEnabled(ObjectContext objectContext)
        {
            // The partner lookup runs inside an ObjectContextUnloadType scope for
            // ListIntegrationPartner, the same kind of scope this class uses around its second-try
            // directory and claim format value lookups. The using block disposes it on both return
            // paths.
            using (new ObjectContextUnloadType(objectContext, typeof(ListIntegrationPartner)))
            {
                ListIntegrationPartnerFactory integrationFacoty = new ListIntegrationPartnerFactory(objectContext);
                ListIntegrationPartner surescriptsIntegration = integrationFacoty.FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                if (surescriptsIntegration == null)
                {
                    return false;
                }

                // A missing Surescripts partner row and an inactive one both mean disabled; only
                // an existing row with Inactive false returns true.
                return !surescriptsIntegration.Inactive;
            }
        }

        /// <summary>
        /// Static cache shared by all instances and threads, guarded by locking the dictionary
        /// itself. It maps a provider PersonUid to a service site uid, then to the found
        /// ProviderDirectoryUid and the time it was stored. A stored Guid.Empty records that the
        /// last lookup found nothing. Entries are removed only by ResetCache; expired ones stay
        /// until they are overwritten.
        /// </summary>
        private static Dictionary<Guid, Dictionary<Guid, Tuple<Guid, DateTime>>> _cacheProviderDirectoryLookup = new Dictionary<Guid, Dictionary<Guid, Tuple<Guid, DateTime>>>();

        /// <summary>
        /// Returns the cached uid only when both keys exist and the entry was stored less than five
        /// minutes ago by DateTime.Now. An entry written six minutes earlier is ignored and the
        /// result is null. A returned Guid.Empty is a recorded miss, not an absent entry, so
        /// callers must tell the two apart.
        /// </summary>
        public static Guid? GetCache(Guid providerUid, Guid serviceSiteUid)
        {
            lock (_cacheProviderDirectoryLookup)
            {
                if (_cacheProviderDirectoryLookup.ContainsKey(providerUid))
                {
                    if (_cacheProviderDirectoryLookup[providerUid].ContainsKey(serviceSiteUid))
                    {
                        var cachedLocationLookup = _cacheProviderDirectoryLookup[providerUid][serviceSiteUid];
                        // we have something cached
                        if (cachedLocationLookup != null)
                        {
                            // the cached item has not expired
                            if (cachedLocationLookup.Item2 > DateTime.Now.AddMinutes(-5))
                            {
                                // return cached item
                                return cachedLocationLookup.Item1;
                            }
                        }
                    }
                }
            }

            // we do not have a cached location for this provider and site
            return null;
        }

        /// <summary>
        /// Creates the provider's inner dictionary on first use, then keeps one entry per site
        /// holding the given uid and the current time. Because an add is followed by an
        /// unconditional assignment, an existing entry is simply replaced and its five-minute
        /// window restarts. GetProviderDirectory performs the same steps inline instead of calling
        /// this method.
        /// </summary>
        public static void SetCache(Guid providerUid, Guid serviceSiteUid, Guid providerDirectoryUid)
        {
            lock (_cacheProviderDirectoryLookup)
            {
                if (!_cacheProviderDirectoryLookup.ContainsKey(providerUid))
                {
                    _cacheProviderDirectoryLookup.Add(providerUid, new Dictionary<Guid, Tuple<Guid, DateTime>>());
                }

                if (!_cacheProviderDirectoryLookup[providerUid].ContainsKey(serviceSiteUid))
                {
                    _cacheProviderDirectoryLookup[providerUid].Add(serviceSiteUid, new Tuple<Guid, DateTime>(providerDirectoryUid, DateTime.Now));
                }

                _cacheProviderDirectoryLookup[providerUid][serviceSiteUid] = new Tuple<Guid, DateTime>(providerDirectoryUid, DateTime.Now);
            }
        }

        /// <summary>
        /// Clears every provider's entries at once, so the next GetProviderDirectory call for any
        /// pair goes back to the database; there is no per-provider reset.
        /// </summary>
        public static void ResetCache()
        {
            lock (_cacheProviderDirectoryLookup)
            {
                _cacheProviderDirectoryLookup.Clear();
            }
        }

        /// <summary>
        /// Finds the active directory entry for a provider at a service site in three stages. It
        /// checks the cache, then searches for the provider's SPI claim format value with
        /// progressively wider fallbacks, then searches for an active ProviderDirectory carrying
        /// that SPI. Both a found uid and a miss are cached under PersonUid and serviceSiteUid, so
        /// repeated misses within five minutes return null without queries. A null provider returns
        /// null and leaves the cache untouched.
        /// </summary>
        public static ProviderDirectory GetProviderDirectory(Provider provider, Guid serviceSiteUid)
        {
            if (provider == null)
                return null;

            var cachedLookup = GetCache(provider.PersonUid, serviceSiteUid);
            if (cachedLookup != null)
            {
                // if Guid.Empty was previously returned, then do not hit the db.
                if (cachedLookup.HasValue && (!cachedLookup.HasValue || cachedLookup.GetValueOrDefault() == Guid.Empty))
                    return null;

                // A cached uid other than Guid.Empty is loaded with FindObject. If that row is no
                // longer found, the method falls through to the full lookup below rather than
                // returning null, and the lookup refreshes the cache entry.
                var cachedProviderDirectory = new ProviderDirectoryFactory(provider.Context).FindObject(cachedLookup);
                if (cachedProviderDirectory != null)
                    return cachedProviderDirectory;
            }

            // An empty serviceSiteUid leaves serviceSite null, which skips the financial-center
            // fallback. The uid is still used as a cache key and a search value, so Guid.Empty
            // matches only site-less claim format values.
            ListServiceSite serviceSite = (serviceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(provider.Context).FindObject(serviceSiteUid));
            ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(provider.Context);

            ProviderDirectory providerDirectory = null;

            ClaimFormatValueFactory cfvFactory = new ClaimFormatValueFactory(provider.Context);
            // The value recorded for exactly this provider and site is tried first. Second, when
            // the site has a financial center, comes a site-less value tied to that center. Third
            // comes a site-less value with no financial center. For example, a site with no
            // site-specific row, whose center has a site-less SPI row, gets the center's value.
            ClaimFormatValue spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and ClaimFormatValueTypeUid = {2} ", provider.PersonUid, serviceSiteUid, SystemGuid.SPIClaimFormatValueTypeUid);
            if (spiFormatValue == null
                && serviceSite != null
                && serviceSite.FinancialCenterUid != Guid.Empty)
            {
                spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and FinancialCenterUid = {2}  and ClaimFormatValueTypeUid = {3} ", provider.PersonUid, Guid.Empty, serviceSite.FinancialCenterUid, SystemGuid.SPIClaimFormatValueTypeUid);
            }
            if (spiFormatValue == null)
            {
                spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and FinancialCenterUid = {2}  and ClaimFormatValueTypeUid = {3} ", provider.PersonUid, Guid.Empty, Guid.Empty, SystemGuid.SPIClaimFormatValueTypeUid);
            }
            if (spiFormatValue == null)
            {
                // When all three lookups miss and the context reports ClaimFormatValue as loaded,
                // or marks all types as loaded, the same three lookups run again inside an
                // ObjectContextUnloadType scope for that type. If neither condition holds, no
                // second pass runs and spiFormatValue stays null.
                if (provider.Context.IsMarkedAsLoaded(typeof(ClaimFormatValue))
                    || provider.Context.MarkAllAsLoaded)
                {
                    using (new ObjectContextUnloadType(provider.Context, typeof(ClaimFormatValue)))
                    {
                        spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and ClaimFormatValueTypeUid = {2} ", provider.PersonUid, serviceSiteUid, SystemGuid.SPIClaimFormatValueTypeUid);
                        if (spiFormatValue == null
                            && serviceSite != null
                            && serviceSite.FinancialCenterUid != Guid.Empty)
                        {
                            spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and FinancialCenterUid = {2}  and ClaimFormatValueTypeUid = {3} ", provider.PersonUid, Guid.Empty, serviceSite.FinancialCenterUid, SystemGuid.SPIClaimFormatValueTypeUid);
                        }
                        if (spiFormatValue == null)
                        {
                            // This last step matches a site-less row for the provider with no
                            // financial center, like the step before the reload.
                            spiFormatValue = cfvFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and FinancialCenterUid = {2}  and ClaimFormatValueTypeUid = {3} ", provider.PersonUid, Guid.Empty, Guid.Empty, SystemGuid.SPIClaimFormatValueTypeUid);
                        }
                    }
                }
            }

            if (spiFormatValue != null)
            {
                // Only active rows (Inactive = 0) for this provider whose SPI equals the claim
                // value qualify, and FindFirst takes one match if several exist. A miss is retried
                // once inside an ObjectContextUnloadType scope for ProviderDirectory.
                providerDirectory = providerDirectoryFactory.FindFirst("ProviderUid = {0} and SPI = {1} and Inactive = 0", provider.PersonUid, spiFormatValue.Value);
                if (providerDirectory == null)
                {
                    using (new ObjectContextUnloadType(provider.Context, typeof(ProviderDirectory)))
                    {
                        providerDirectory = providerDirectoryFactory.FindFirst("ProviderUid = {0} and SPI = {1} and Inactive = 0", provider.PersonUid, spiFormatValue.Value);
                    }
                }

                if (providerDirectory != null)
                {
                    // Records the found uid with the current time, as SetCache would, and returns
                    // from inside the lock; the lock is released as the method exits.
                    lock (_cacheProviderDirectoryLookup)
                    {
                        if (!_cacheProviderDirectoryLookup.ContainsKey(provider.PersonUid))
                        {
                            _cacheProviderDirectoryLookup.Add(provider.PersonUid, new Dictionary<Guid, Tuple<Guid, DateTime>>());
                        }

                        if (!_cacheProviderDirectoryLookup[provider.PersonUid].ContainsKey(serviceSiteUid))
                        {
                            _cacheProviderDirectoryLookup[provider.PersonUid].Add(serviceSiteUid, new Tuple<Guid, DateTime>(providerDirectory.ProviderDirectoryUid, DateTime.Now));
                        }

                        _cacheProviderDirectoryLookup[provider.PersonUid][serviceSiteUid] = new Tuple<Guid, DateTime>(providerDirectory.ProviderDirectoryUid, DateTime.Now);
                        return providerDirectory;
                    }
                }
            }

            // Reached when no SPI value was found or no active directory row matched it. Storing
            // Guid.Empty lets the early cache check answer the next call within five minutes with
            // null.
            lock (_cacheProviderDirectoryLookup)
            {
                if (!_cacheProviderDirectoryLookup.ContainsKey(provider.PersonUid))
                {
                    _cacheProviderDirectoryLookup.Add(provider.PersonUid, new Dictionary<Guid, Tuple<Guid, DateTime>>());
                }

                if (!_cacheProviderDirectoryLookup[provider.PersonUid].ContainsKey(serviceSiteUid))
                {
                    _cacheProviderDirectoryLookup[provider.PersonUid].Add(serviceSiteUid, new Tuple<Guid, DateTime>(Guid.Empty, DateTime.Now));
                }

                _cacheProviderDirectoryLookup[provider.PersonUid][serviceSiteUid] = new Tuple<Guid, DateTime>(Guid.Empty, DateTime.Now);
                return null;
            }
        }

        /* 
         * Properties
        */

        public override string ClinicName
        {
            // Falls back in order: the stored clinic name, then the ClinicName of the pharmacy
            // clearinghouse row with the Surescripts uid, then the literal "Clinic". The getter
            // therefore never returns null or empty; use ClinicNameWithNoDefault to see whether a
            // value is actually stored.
            get
            {
                if (!String.IsNullOrEmpty(base.ClinicName)) { return base.ClinicName; }

                using (new ObjectContextUnloadType(Context, typeof(ListPharmacyClearinghouse)))
                {
                    ListPharmacyClearinghouse listPharmacyClearinghouse = new ListPharmacyClearinghouseFactory(Context).FindFirst("PharmacyClearinghouseUid = {0}", SystemGuid.PharmacyClearinghouseSureScriptsUid);
                    if (listPharmacyClearinghouse != null && !String.IsNullOrEmpty(listPharmacyClearinghouse.ClinicName))
                    {
                        return listPharmacyClearinghouse.ClinicName;
                    }
                }

                return "Clinic";
            }
            // The setter writes the stored column only; assigning null or empty lets the getter's
            // fallbacks apply again.
            set { base.ClinicName = value; }
        }

        public string ClinicNameWithNoDefault
        {
            // Raw stored name without the clearinghouse or "Clinic" fallback, so it can be null or
            // empty.
            get { return base.ClinicName; }
        }

        public string SocialSecurityStripDashes
        {
            get 
            {
                if (String.IsNullOrEmpty(SocialSecurity)) { return SocialSecurity; }
                // Removes every non-digit character, not only dashes, so both "123-45-6789" and
                // "123 45 6789" become "123456789"; null and empty are returned unchanged by the
                // check above.
                return System.Text.RegularExpressions.Regex.Replace(SocialSecurity, "[^0-9]", "");
            }
        }

        public override int ServiceLevel
        {
            get { return base.ServiceLevel; }
            set
            {
                // Writes the XML form first and then the mask, both through the base setters, so
                // neither override runs again and the two setters never call each other. A value
                // of 0 stores a null list and a 0 mask.
                base.ServiceLevelList = ServiceLevelToXML(Context, value);
                base.ServiceLevel = value;
            }
        }

        public override string ServiceLevelList
        {
            get
            {
                return base.ServiceLevelList;
            }
            set
            {
                // Derives the mask through ServiceLevelToInt, which counts only Service elements
                // whose ePrescribe is nonzero, so the stored mask can hold fewer bits than the
                // list names. For example, a list with a BitValue 1 service marked ePrescribe="1"
                // and a BitValue 2 service marked ePrescribe="0" stores mask 1 while the list
                // keeps both.
                base.ServiceLevel = ServiceLevelToInt(Context, value);
                base.ServiceLevelList = value;
            }
        }

        /// <summary>
        /// Builds the XML form of a mask from the service level view rows, read in ascending
        /// BitValue order so elements come out in bit order. A row is included when all of its bits
        /// are set in the mask. With rows for bits 1, 2 and 4 and mask 5, the result lists the rows
        /// for 1 and 4. Mask 0 gives null, not an empty root, and mask bits with no matching row
        /// are dropped.
        /// </summary>
        public static string ServiceLevelToXML(ObjectContext objectContext, long tServiceLevel)
        {
            if (tServiceLevel == 0) { return null; }
            XDocument xdoc = XDocument.Parse("<ServiceLevel/>");
            FetchSpecification<VieweRxDirectoryServiceLevel> fetchServiceLevels = new FetchSpecification<VieweRxDirectoryServiceLevel>(objectContext);
            fetchServiceLevels.SortOrderings = new PropertyComparer[] { new PropertyComparer("BitValue", SortDirection.Ascending) };
            // The view rows are fetched on every conversion, so each ServiceLevel assignment reads
            // them again.
            IEntityObjectList<VieweRxDirectoryServiceLevel> serviceLevels = fetchServiceLevels.GetObjects(false);
            foreach (VieweRxDirectoryServiceLevel serviceLevel in serviceLevels)
            {
                if ((tServiceLevel & serviceLevel.BitValue) == serviceLevel.BitValue)
                {
                    xdoc.Root.Add(new XElement("Service",
                        new XAttribute("Name", serviceLevel.Name),
                        new XAttribute("BitValue", serviceLevel.BitValue),
                        new XAttribute("ePrescribe", (serviceLevel.ePrescribe ? "1" : "0"))
                        ));
                }
            }
            return xdoc.ToString();
        }

        /// <summary>
        /// Reverses ServiceLevelToXML by summing the BitValue of every ServiceLevel/Service element
        /// whose ePrescribe attribute is nonzero, with missing attributes read as 0. Values are
        /// added, not OR-ed, so two elements with BitValue 4 contribute 8. Null or empty input
        /// returns 0, and text that is not XML makes XDocument.Parse throw.
        /// </summary>
        public static int ServiceLevelToInt(ObjectContext objectContext, string tServiceLevelList)
        {
            int retServiceLevel = 0;
            if (String.IsNullOrEmpty(tServiceLevelList)) { return retServiceLevel; }
            XDocument doc = XDocument.Parse(tServiceLevelList);
            foreach (var elem in doc.XPathSelectElements("//ServiceLevel/Service"))
            {
                var bitValue = XUtil.GetAttributeValue(elem, "BitValue", (long)0);
                var ePrescribe = XUtil.GetAttributeValue(elem, "ePrescribe", 0);
                if (ePrescribe != 0)
                {
                    retServiceLevel += (int)bitValue;
                }
            }
            return retServiceLevel;
        }

        public bool HasActiveServiceLevel
        {
            get
            {
                // True as soon as one Service element exists, whatever its ePrescribe value. A
                // list holding only non-ePrescribe services is active even though ServiceLevel may
                // be 0. A list emptied by the flag setters is not active.
                if (String.IsNullOrEmpty(ServiceLevelList)) { return false; }
                XDocument doc = XDocument.Parse(ServiceLevelList);
                foreach (var elem in doc.XPathSelectElements("//ServiceLevel/Service"))
                {
                    return true;
                }
                return false;
            }
        }

        public string ServiceLevelXmlString
        {
            get
            {
                // Reshapes the list into a ServiceLevels root with one
                // ServiceLevel/ServiceLevelName pair per Service, in document order, dropping
                // BitValue and ePrescribe. A Service without a Name gives an empty name element. A
                // null or empty list gives null, and a list with no services gives an empty root.
                if (String.IsNullOrEmpty(ServiceLevelList)) { return null; }
                XDocument retDoc = XDocument.Parse("<ServiceLevels/>");
                XDocument doc = XDocument.Parse(ServiceLevelList);
                foreach (var elem in doc.XPathSelectElements("//ServiceLevel/Service"))
                {
                    var displayText = XUtil.GetAttributeValue(elem, "Name", (string)null);
                    retDoc.Root.Add(new XElement("ServiceLevel", new XElement("ServiceLevelName", displayText)));
                }
                return retDoc.ToString();
            }
        }


        public override int SpecialtyID
        {
            get { return base.SpecialtyID; }
            set
            {
                // Same order as the ServiceLevel setter: the XML list is rebuilt from the number
                // first, then the number is stored, both through the base setters.
                base.SpecialtyTypeList = SpecialtyTypeToXML(Context, value);
                base.SpecialtyID = value;
            }
        }

        public override string SpecialtyTypeList
        {
            get
            {
                return base.SpecialtyTypeList;
            }
            set
            {
                // Unlike the service level conversion there is no ePrescribe filter, so every
                // listed Specialty adds its BitValue to SpecialtyID.
                base.SpecialtyID = SpecialtyTypeToInt(Context, value);
                base.SpecialtyTypeList = value;
            }
        }

        /// <summary>
        /// A null or zero value returns null. Rows come from FindAllObjects with no sort ordering,
        /// so element order follows the factory's result order. As with service levels, a row is
        /// listed when all of its bits are present: value 6 with rows for bits 2 and 4 lists both.
        /// </summary>
        public static string SpecialtyTypeToXML(ObjectContext objectContext, Int64? tSpecialtyType)
        {
            if (!tSpecialtyType.HasValue) { return null; }
            if (tSpecialtyType == 0) { return null; }
            XDocument xdoc = XDocument.Parse("<DirectorySpecialty/>");

            VieweRxDirectorySpecialtyFactory specialtyFactory = new VieweRxDirectorySpecialtyFactory(objectContext);
            IEntityObjectList<VieweRxDirectorySpecialty> allSpecialtyList = specialtyFactory.FindAllObjects();

            foreach (var specialty in allSpecialtyList)
            {
                if ((tSpecialtyType & specialty.BitValue) == specialty.BitValue)
                {
                    xdoc.Root.Add(new XElement("Specialty",
                        new XAttribute("Name", specialty.Name),
                        new XAttribute("BitValue", specialty.BitValue)));
                }
            }            
            return xdoc.ToString();
        }

        /// <summary>
        /// Sums BitValue over every DirectorySpecialty/Specialty element, with no filter.
        /// Duplicates add twice and a missing attribute adds 0; each value is cast from long to int
        /// before it is added. Null or empty input returns 0.
        /// </summary>
        public static int SpecialtyTypeToInt(ObjectContext objectContext, string tSpecialtyTypeList)
        {
            int specialtyTypeListInt = 0;
            if (String.IsNullOrEmpty(tSpecialtyTypeList)) { return specialtyTypeListInt; }
            XDocument doc = XDocument.Parse(tSpecialtyTypeList);
            foreach (var elem in doc.XPathSelectElements("//DirectorySpecialty/Specialty"))
            {
                var bitValue = XUtil.GetAttributeValue(elem, "BitValue", (long)0);
                specialtyTypeListInt += (int)bitValue;
            }
            return specialtyTypeListInt;
        }

        public bool HasActiveSpecialtyType
        {
            get
            {
                // True when the list holds at least one Specialty element; a list reduced to an
                // empty DirectorySpecialty root by the flag setters is not active.
                if (String.IsNullOrEmpty(SpecialtyTypeList)) { return false; }
                XDocument doc = XDocument.Parse(SpecialtyTypeList);
                foreach (var elem in doc.XPathSelectElements("//DirectorySpecialty/Specialty"))
                {
                    return true;
                }
                return false;
            }
        }

        public string SpecialtyTypeXmlString
        {
            get
            {
                // Same reshaping as ServiceLevelXmlString, producing a Specialties root with one
                // Specialty/SpecialtyName pair per listed specialty; null or empty input gives
                // null.
                if (String.IsNullOrEmpty(SpecialtyTypeList)) { return null; }
                XDocument retDoc = XDocument.Parse("<Specialties/>");
                XDocument doc = XDocument.Parse(SpecialtyTypeList);
                foreach (var elem in doc.XPathSelectElements("//DirectorySpecialty/Specialty"))
                {
                    var displayText = XUtil.GetAttributeValue(elem, "Name", (string)null);
                    retDoc.Root.Add(new XElement("Specialty", new XElement("SpecialtyName", displayText)));
                }
                return retDoc.ToString();
            }
        }

        /// <summary>
        /// Matches by the Name attribute, not by bits, so a service counts as enabled only if its
        /// exact, case-sensitive name is listed; the mask is not consulted. The list is parsed on
        /// every call, and every service flag getter goes through here.
        /// </summary>
        private bool IsServiceLevelEnabled(string service)
        {
            if (String.IsNullOrEmpty(ServiceLevelList)) { return false; }
            XDocument doc = XDocument.Parse(ServiceLevelList);
            foreach (var elem in doc.XPathSelectElements("//ServiceLevel/Service"))
            {
                var name = XUtil.GetAttributeValue(elem, "Name", (string)null);
                if (name == service) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Edits the XML list for one service and assigns the result through this.ServiceLevelList,
        /// whose setter recomputes the mask. Enabling does nothing when the name is already listed
        /// or no service level row has that name; otherwise it appends a Service element copied
        /// from the row. Disabling removes every element with the name. Turning off the last
        /// service leaves an empty root, not null, and the mask becomes 0.
        /// </summary>
        private void SetServiceLevelEnabled(string service, bool enabled)
        {
            if (enabled)
            {
                // check existing service levels
                if (IsServiceLevelEnabled(service)) { return; }
                VieweRxDirectoryServiceLevel serviceLevel = new VieweRxDirectoryServiceLevelFactory(Context).FindFirst("Name = {0}", service);
                if (serviceLevel == null) { return; }
                // An empty list starts from a bare ServiceLevel root, so enabling the first
                // service creates the document.
                XDocument xdoc = XDocument.Parse(String.IsNullOrEmpty(ServiceLevelList) ? "<ServiceLevel/>" : ServiceLevelList);
                xdoc.Root.Add(new XElement("Service", new XAttribute("Name", serviceLevel.Name), new XAttribute("BitValue", serviceLevel.BitValue), new XAttribute("ePrescribe", (serviceLevel.ePrescribe ? "1" : "0"))));
                this.ServiceLevelList = xdoc.ToString();
            }
            else
            {
                if (!IsServiceLevelEnabled(service)) { return; }
                XDocument doc = XDocument.Parse(String.IsNullOrEmpty(ServiceLevelList) ? "<ServiceLevel/>" : ServiceLevelList);
                foreach (var elem in doc.XPathSelectElements("//ServiceLevel/Service"))
                {
                    var name = XUtil.GetAttributeValue(elem, "Name", (string)null);
                    if (name == service)
                    {
                        elem.Remove();
                    }
                }
                this.ServiceLevelList = doc.ToString();
            }
        }

        /// <summary>
        /// Each boolean service property maps to one fixed service name, here "New". Reading checks
        /// whether that name is listed; writing adds or removes it and so also changes
        /// ServiceLevel.
        /// </summary>
        public bool IsNewRxEnabled
        {
            get
            {
                return IsServiceLevelEnabled("New");
            }
            set
            {
                SetServiceLevelEnabled("New", value);
            }
        }

        public bool IsRefillRxEnabled
        {
            get
            {
                return IsServiceLevelEnabled("Refill");
            }
            set
            {
                SetServiceLevelEnabled("Refill", value);
            }
        }

        public bool IsChangeRxEnabled
        {
            get
            {
                return IsServiceLevelEnabled("Change");
            }
            set
            {
                SetServiceLevelEnabled("Change", value);
            }
        }

        public bool IsCancelRxEnabled
        {
            get
            {
                return IsServiceLevelEnabled("Cancel");
            }
            set
            {
                SetServiceLevelEnabled("Cancel", value);
            }
        }

        public bool IsRxFillEnabled
        {
            get
            {
                return IsServiceLevelEnabled("RxFill");
            }
            set
            {
                SetServiceLevelEnabled("RxFill", value);
            }
        }

        public bool IsMedicationHxEnabled
        {
            get
            {
                return IsServiceLevelEnabled("MedHistory");
            }
            set
            {
                SetServiceLevelEnabled("MedHistory", value);
            }
        }

        public bool IsEPCSEnabled
        {
            get
            {
                // The provider's EPCS record must pass the legacy or the Gold check before the
                // list is consulted. Both of those getters end with the same ControlledSubstance
                // check, so when either returns true the entry is already known to be listed. One
                // read can load the ProviderEPCS row twice.
                if (!IsEPCSLegacyEnabled
                    && !IsEPCSGoldEnabled)
                {
                    return false;
                }

                return IsServiceLevelEnabled("ControlledSubstance");
            }
            set
            {
                // All EPCS setters, here and in the Legacy, Gold, GoldDEA and GrantStatus
                // properties, edit the single ControlledSubstance entry, so assigning any one of
                // them changes what all of them read.
                SetServiceLevelEnabled("ControlledSubstance", value);
            }
        }

        public bool IsEPCSLegacyEnabled
        {
            get
            {
                try
                {
                    // Loads the ProviderEPCS row by ProviderUid and treats a missing, inactive or
                    // null-signature row as not enabled. A legacy record is one whose
                    // DigitalSignatureXML has an EnableEPCSSignature root with a ProviderSignature
                    // child. Any exception, such as unparsable signature XML, returns false
                    // instead of propagating.
                    var fromDB = new ProviderEPCSFactory(Context).FindObject(ProviderUid);
                    if (fromDB == null
                        || fromDB.Inactive
                        || fromDB.IsDBNullValue("DigitalSignatureXML"))
                    {
                        return false;
                    }

                    // check if Legacy Provider
                    if (XDocument.Parse(fromDB.DigitalSignatureXML).XPathSelectElement("/EnableEPCSSignature/ProviderSignature") == null)
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

                return IsServiceLevelEnabled("ControlledSubstance");
            }
            set
            {
                SetServiceLevelEnabled("ControlledSubstance", value);
            }
        }

        public bool IsEPCSGoldEnabled
        {
            get
            {
                try
                {
                    // Gold requires an NPI element under EnableEPCSSignature/EPCSGold/NPIList
                    // whose value attribute equals this entry's NPI. That element must have a
                    // PrescriberStatus child with text ENROLLED and a DEA child with text ACTIVE;
                    // the ../ step climbs from PrescriberStatus back to the NPI element. The DEA
                    // number itself is not compared here, and a missing record or an exception
                    // gives false.
                    var fromDB = new ProviderEPCSFactory(Context).FindObject(ProviderUid);
                    if (fromDB == null
                        || fromDB.Inactive
                        || fromDB.IsDBNullValue("DigitalSignatureXML"))
                    {
                        return false;
                    }

                    // check if EPCS NPI Gold
                    if (XDocument.Parse(fromDB.DigitalSignatureXML).XPathSelectElement(string.Format("/EnableEPCSSignature/EPCSGold/NPIList/NPI[@value = '{0}']/PrescriberStatus[.='ENROLLED']/../DEA[.='ACTIVE']", NPI)) == null) 
                    { 
                        return false; 
                    }
                }
                catch
                {
                    return false;
                }

                return IsServiceLevelEnabled("ControlledSubstance");
            }
            set
            {
                SetServiceLevelEnabled("ControlledSubstance", value);
            }
        }

        public bool IsEPCSGoldDEAEnabled
        {
            get
            {
                try
                {
                    // Same checks as IsEPCSGoldEnabled, but the ACTIVE DEA child must also carry a
                    // value attribute equal to this entry's DEANumber. A provider enrolled under
                    // one DEA number who now records another reads false.
                    var fromDB = new ProviderEPCSFactory(Context).FindObject(ProviderUid);
                    if (fromDB == null
                        || fromDB.Inactive
                        || fromDB.IsDBNullValue("DigitalSignatureXML"))
                    {
                        return false;
                    }

                    // check if EPCSGold with active NPI and DEA number
                    if (XDocument.Parse(fromDB.DigitalSignatureXML).XPathSelectElement(
                        string.Format("/EnableEPCSSignature/EPCSGold/NPIList/NPI[@value = '{0}']/PrescriberStatus[.='ENROLLED']/../DEA[@value = '{1}' and .='ACTIVE']",NPI, DEANumber)) == null)
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

                return IsServiceLevelEnabled("ControlledSubstance");
            }
            set
            {
                SetServiceLevelEnabled("ControlledSubstance", value);
            }
        }
        /// <summary>
        /// Will return TRUE if current DEA on provider is 
        /// in ENROlLED state for NPI on Provider profile and IndicateRxSetupStatus 
        /// is also in "GRANT" state (which means Inactive = 0 in ProviderEPCS table).
        /// </summary>
        public bool IsEPCSGoldDEAInGrantStatus
        {
            get
            {
                try
                {
                    // Like IsEPCSGoldDEAEnabled, but a matching DEA whose text is INACTIVE also
                    // passes, so the DEA text does not decide the result. An inactive ProviderEPCS
                    // row still returns false before any parsing.
                    var fromDB = new ProviderEPCSFactory(Context).FindObject(ProviderUid);
                    if (fromDB == null
                        || fromDB.Inactive
                        || fromDB.IsDBNullValue("DigitalSignatureXML"))
                    {
                        return false;
                    }

                    // check if EPCSGold with active NPI and DEA number
                    if (XDocument.Parse(fromDB.DigitalSignatureXML).XPathSelectElement(
                                       string.Format("/EnableEPCSSignature/EPCSGold/NPIList/NPI[@value = '{0}']/PrescriberStatus[.='ENROLLED']/../DEA[@value = '{1}' and (.='ACTIVE' or .='INACTIVE')]", NPI, DEANumber)) == null)
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

                return IsServiceLevelEnabled("ControlledSubstance");
            }
            set
            {
                SetServiceLevelEnabled("ControlledSubstance", value);
            }
        }

        public bool IsEPAEnabled
        {
            get
            {
                return IsServiceLevelEnabled("ePA");
            }
            set
            {
                SetServiceLevelEnabled("ePA", value);
            }
        }

        public bool IsSPOEnabled
        {
            get
            {
                return IsServiceLevelEnabled("Specialty Patient Enrollment");
            }
            set
            {
                SetServiceLevelEnabled("Specialty Patient Enrollment", value);
            }
        }

        public bool IsDirectMailEnabled
        {
            get
            {
                // Direct mail is stored under the service name CIMessage;
                // IsDefaultLocationServiceLevel and CanSetDefaultLocationServiceLevel both require
                // it.
                return IsServiceLevelEnabled("CIMessage");
            }
            set
            {
                SetServiceLevelEnabled("CIMessage", value);
            }
        }

        public bool IsMedicationManagementEnabled
        {
            get
            {
                // Reads true only when all three medication management services are listed; if any
                // one is missing the result is false.
                return IsServiceLevelEnabled("MedicationAdherence")
                    && IsServiceLevelEnabled("HighRiskMedication")
                    && IsServiceLevelEnabled("MissingMedication");
            }
            // Assigning adds or removes all three services together.
            set
            {
                SetServiceLevelEnabled("MedicationAdherence", value);
                SetServiceLevelEnabled("HighRiskMedication", value);
                SetServiceLevelEnabled("MissingMedication", value);
            }
        }

        public bool IsPatMedBenefitCheckEnabled
        {
            get
            {
                // Note: readonly field. cannot tune on and off.

                // check the patient medical benfit check enabled
                ListProductParameter prodParamPatMedBenefitChk = new ListProductParameterFactory(Context).FindObject(new Guid("D1AAE000-956E-4A94-9F45-CE036C3DF164")); //IsPatMedicalBenefitCheckServiceEnabled
                // The value comes from a product parameter row with a fixed uid, not from this
                // entry, and is false when the row is missing. The empty setter lets SetProperty
                // assign this name with no effect.
                return (prodParamPatMedBenefitChk != null && prodParamPatMedBenefitChk.BoolValue);
            }
            set
            {
                // readonyly, does not change
            }
        }


        public bool IsRepresentativeFormularyServiceEnabled
        {
            get
            {
                // Note: readonyly field. cannot tune on and off.

                // check the representative formulary service enabled
                ListProductParameter prodParamRepFormularyService = new ListProductParameterFactory(Context).FindObject(new Guid("9ED34145-2338-41CB-9B78-5609AF5EA856")); //IsRepresentativeFormularyServiceEnabled
                // Same pattern with a different product parameter. SetProperty has no case for
                // this name, so writes by name go to base.SetProperty.
                return (prodParamRepFormularyService != null && prodParamRepFormularyService.BoolValue);
            }
            set
            {
                // readonyly, does not change
            }
        }

        public bool IsDefaultLocationServiceLevel
        {
            get
            {
                // Never true without the CIMessage service and a non-empty direct address; both
                // checks run before any query.
                if (!IsDirectMailEnabled) { return false; }
                if (String.IsNullOrEmpty(DirectAddress)) { return false; }

                // Two queries run on every read: one for other ProviderDirectory rows with this
                // DirectAddress, excluding this entry by uid, and one for OrganizationDirectory
                // rows with it.
                var existingProviders = new ProviderDirectoryFactory(Context).Find("DirectAddress = {0} and ProviderDirectoryUid != {1}", DirectAddress, ProviderDirectoryUid);
                var existingOrganizations = new OrganizationDirectoryFactory(Context).Find("DirectAddress = {0}", DirectAddress);

                if (existingProviders.Count == 0 && existingOrganizations.Count == 0)
                {
                    // if direct address is unique return TRUE
                    return true;
                }

                // else if direct address exists, then flag should be set to TRUE.
                // however, some times old data will have CIMessage = true but no flag set.
                // so return TRUE only if flag is set.
                if (!DefaultLocationServiceLevelNull.HasValue){return false;}
                // Any positive stored value counts, not only 16384, which is the value the setter
                // writes.
                return (DefaultLocationServiceLevel > 0);
            }
            set
            {
                // Writes the column only; for an address no other entry uses, the getter still
                // returns true after false is assigned.
                DefaultLocationServiceLevel = (value ? 16384 : 0);
            }
        }

        public bool CanSetDefaultLocationServiceLevel
        {
            get
            {
                // True only when the entry is not already the default, has CIMessage listed, and
                // shares its address with another provider or organization entry. For an unused
                // address IsDefaultLocationServiceLevel is already true, so this returns false at
                // the first check. The provider query runs first and short-circuits the
                // organization query.
                if (IsDefaultLocationServiceLevel) { return false; }
                if (!IsDirectMailEnabled) { return false; }
                var existingProviders = new ProviderDirectoryFactory(Context).Find("DirectAddress = {0} and ProviderDirectoryUid != {1}", DirectAddress, ProviderDirectoryUid);
                if (existingProviders.Count > 0) { return true; }
                var existingOrganizations = new OrganizationDirectoryFactory(Context).Find("DirectAddress = {0}", DirectAddress);
                if (existingOrganizations.Count > 0) { return true; }
                return false;
            }
        }

        public bool IsUpdatedDefaultLocationServiceLevel
        {
            get
            {
                // if control is checked, but BOE is not,
                // if control is unchecked, but BOE is checked,
                // then need to save the updated valie
                if (IsDefaultLocationServiceLevel)
                {
                    // Compares the computed flag with the stored column using the exact value
                    // 16384. An address no other entry uses, with a null stored value, reads as
                    // default, so this returns true. A shared address with 16384 stored but
                    // CIMessage since removed computes false and also returns true.
                    if (!DefaultLocationServiceLevelNull.HasValue
                        || DefaultLocationServiceLevel != 16384)
                        return true;
                }
                else
                {
                    if (DefaultLocationServiceLevelNull.HasValue
                        && DefaultLocationServiceLevel == 16384)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same name-based match as IsServiceLevelEnabled, against the DirectorySpecialty/Specialty
        /// elements of SpecialtyTypeList.
        /// </summary>
        private bool IsSpecialtyTypeEnabled(string specialtyType)
        {
            if (String.IsNullOrEmpty(SpecialtyTypeList)) { return false; }
            XDocument doc = XDocument.Parse(SpecialtyTypeList);
            foreach (var elem in doc.XPathSelectElements("//DirectorySpecialty/Specialty"))
            {
                var name = XUtil.GetAttributeValue(elem, "Name", (string)null);
                if (name == specialtyType) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Mirrors SetServiceLevelEnabled for specialties. Enabling appends a Specialty element
        /// copied from the specialty row with that name, or does nothing if the name is already
        /// listed or unknown. Disabling removes every element with the name. The result goes
        /// through this.SpecialtyTypeList, which recomputes SpecialtyID.
        /// </summary>
        private void SetSpecialtyTypeEnabled(string specialty, bool enabled)
        {
            if (enabled)
            {
                // check existing specialty
                if (IsSpecialtyTypeEnabled(specialty)) { return; }
                VieweRxDirectorySpecialty specialtyType = new VieweRxDirectorySpecialtyFactory(Context).FindFirst("Name = {0}", specialty);
                if (specialtyType == null) { return; }
                XDocument xdoc = XDocument.Parse(String.IsNullOrEmpty(SpecialtyTypeList) ? "<DirectorySpecialty/>" : SpecialtyTypeList);
                xdoc.Root.Add(new XElement("Specialty", new XAttribute("Name", specialtyType.Name), new XAttribute("BitValue", specialtyType.BitValue)));
                this.SpecialtyTypeList = xdoc.ToString();
            }
            else
            {
                if (!IsSpecialtyTypeEnabled(specialty)) { return; }
                XDocument doc = XDocument.Parse(String.IsNullOrEmpty(SpecialtyTypeList) ? "<DirectorySpecialty/>" : SpecialtyTypeList);
                foreach (var elem in doc.XPathSelectElements("//DirectorySpecialty/Specialty"))
                {
                    var name = XUtil.GetAttributeValue(elem, "Name", (string)null);
                    if (name == specialty)
                    {
                        elem.Remove();
                    }
                }
                this.SpecialtyTypeList = doc.ToString();
            }
        }

        /// <summary>
        /// The four specialty flags map to the names Doctor, PA, NP and Resident; none clears
        /// another, so several can be set together.
        /// </summary>
        public bool IsSpecialtyTypeDoctor
        {
            get
            {
                return IsSpecialtyTypeEnabled("Doctor");
            }
            set
            {
                SetSpecialtyTypeEnabled("Doctor", value);
            }
        }

        public bool IsSpecialtyTypePA
        {
            get
            {
                return IsSpecialtyTypeEnabled("PA");
            }
            set
            {
                SetSpecialtyTypeEnabled("PA", value);
            }
        }

        public bool IsSpecialtyTypeNP
        {
            get
            {
                return IsSpecialtyTypeEnabled("NP");
            }
            set
            {
                SetSpecialtyTypeEnabled("NP", value);
            }
        }

        public bool IsSpecialtyTypeResident
        {
            get
            {
                return IsSpecialtyTypeEnabled("Resident");
            }
            set
            {
                SetSpecialtyTypeEnabled("Resident", value);
            }
        }

        public static Guid GetProviderDirectoryUid(Provider provider, Guid serviceSiteUid)
        {
            // Uid form of GetProviderDirectory, sharing its cache. Guid.Empty means no match, the
            // same value the cache stores for a miss.
            var providerDirectory = GetProviderDirectory(provider, serviceSiteUid);
            if (providerDirectory != null)
                return providerDirectory.ProviderDirectoryUid;

            return Guid.Empty;
        }

        public List<Guid> GetServiceSiteUids()
        {
            // Collects the distinct service sites where this provider has an SPI claim format
            // value equal to this entry's SPI, in first-seen order. Site-less rows contribute
            // Guid.Empty. The result feeds the site conditions of GetClaimFormatValueList.
            List<Guid> ServiceSiteUids = new List<Guid>();
            foreach (ClaimFormatValue claimFormatValue in new ClaimFormatValueFactory(Context).Find("ProviderUid = {0} and ClaimFormatValueTypeUid = {1} and Value = {2}", ProviderUid, SystemGuid.SPIClaimFormatValueTypeUid, SPI))
            {
                if (!ServiceSiteUids.Contains(claimFormatValue.ServiceSiteUid))
                {
                    ServiceSiteUids.Add(claimFormatValue.ServiceSiteUid);
                }
            }
            return ServiceSiteUids;
        }

        /// <summary>
        /// Gets concatenated string of the value for the claim format value type.
        /// Uses FinancialCenterUid, ServiceSiteUid, and ProviderUid to find claim format values.
        /// Claim format values are returned in the following order until results found:
        /// by FinancialCenterUid, by ServiceSiteUid,
        /// by Provider and no Facility then by Provider with Bill To
        /// If no results found returns empty string.
        /// If results are found, then all values are concatenated.
        /// If mulitiple values are concatenated, then "ID Conflict: " will 
        /// be added to the beginning of the return string.  If only one value
        /// is found then the value is returned for that string.
        /// </summary>
        /// <param name="claimFormatValueTypeUid"></param>
        /// <returns></returns>
        public string GetClaimFormatValue(Guid claimFormatValueTypeUid)
        {
            string returnString = string.Empty;

            IEntityObjectList<ClaimFormatValue> claimFormatValueList = GetClaimFormatValueList(claimFormatValueTypeUid);

            if (claimFormatValueList.Count == 0)
            {
                return string.Empty;
            }
            // Each later value is compared with the accumulated string, not with the first value.
            // Repeats of the first value are skipped, but other repeats are not: A, A, B gives "ID
            // Conflict: A; B", while A, B, A gives "ID Conflict: A; B; A". A single distinct
            // value, however often it occurs, is returned alone.
            returnString = claimFormatValueList[0].Value;
            bool hasMultipleMatches = false;
            foreach (ClaimFormatValue claimFormatValue in claimFormatValueList)
            {
                if (returnString != claimFormatValue.Value)
                {
                    hasMultipleMatches = true;
                    returnString = returnString + "; " + claimFormatValue.Value;
                }
            }
            if (hasMultipleMatches)
            {
                returnString = "ID Conflict: " + returnString;
            }
            return returnString;
        }

        /// <summary>
        /// Runs up to four fetches and stops at the first that returns rows. Every tier conditions
        /// on the value type and this ProviderUid. The first adds this entry's SPI service sites
        /// and an empty FinancialCenterUid; the second keeps the sites but drops the financial
        /// center condition. The third requires an empty ServiceSiteUid and an empty
        /// FinancialCenterUid, and the last requires only an empty ServiceSiteUid. If all four find
        /// nothing, an empty list is returned.
        /// </summary>
        private IEntityObjectList<ClaimFormatValue> GetClaimFormatValueList(Guid claimFormatValueTypeUid)
        {
            // The service sites are computed once from this entry's SPI and reused by the first
            // two tiers.
            Guid[] ServiceSiteUids = GetServiceSiteUids().ToArray();
            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            dynamicQualifier.AppendCondition("ClaimFormatValueTypeUid", claimFormatValueTypeUid);
            dynamicQualifier.AppendCondition("ProviderUid", ProviderUid);
            dynamicQualifier.AppendMultipleOrCondition("ServiceSiteUid", ServiceSiteUids);
            dynamicQualifier.AppendCondition("FinancialCenterUid", Guid.Empty);
            dynamicQualifier.EndGroupCondition();
            FetchSpecification<ClaimFormatValue> fetchSpecification = new FetchSpecification<ClaimFormatValue>(Context);
            fetchSpecification.Qualifier = dynamicQualifier.Qualifer;
            IEntityObjectList<ClaimFormatValue> claimFormatValueList = fetchSpecification.GetObjects(false);
            if (claimFormatValueList.Count == 0)
            {
                dynamicQualifier = new DynamicQualifier();
                dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                dynamicQualifier.AppendCondition("ClaimFormatValueTypeUid", claimFormatValueTypeUid);
                dynamicQualifier.AppendCondition("ProviderUid", ProviderUid);
                dynamicQualifier.AppendMultipleOrCondition("ServiceSiteUid", ServiceSiteUids);
                dynamicQualifier.EndGroupCondition();
                fetchSpecification = new FetchSpecification<ClaimFormatValue>(Context);
                fetchSpecification.Qualifier = dynamicQualifier.Qualifer;
                claimFormatValueList = fetchSpecification.GetObjects(false);
            }
            if (claimFormatValueList.Count == 0)
            {
                dynamicQualifier = new DynamicQualifier();
                dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                dynamicQualifier.AppendCondition("ClaimFormatValueTypeUid", claimFormatValueTypeUid);
                dynamicQualifier.AppendCondition("ProviderUid", ProviderUid);
                dynamicQualifier.AppendCondition("ServiceSiteUid", Guid.Empty);
                dynamicQualifier.AppendCondition("FinancialCenterUid", Guid.Empty);
                dynamicQualifier.EndGroupCondition();
                fetchSpecification = new FetchSpecification<ClaimFormatValue>(Context);
                fetchSpecification.Qualifier = dynamicQualifier.Qualifer;
                claimFormatValueList = fetchSpecification.GetObjects(false);
            }
            if (claimFormatValueList.Count == 0)
            {
                dynamicQualifier = new DynamicQualifier();
                dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                dynamicQualifier.AppendCondition("ClaimFormatValueTypeUid", claimFormatValueTypeUid);
                dynamicQualifier.AppendCondition("ProviderUid", ProviderUid);
                dynamicQualifier.AppendCondition("ServiceSiteUid", Guid.Empty);
                dynamicQualifier.EndGroupCondition();
                fetchSpecification = new FetchSpecification<ClaimFormatValue>(Context);
                fetchSpecification.Qualifier = dynamicQualifier.Qualifer;
                claimFormatValueList = fetchSpecification.GetObjects(false);
            }

            return claimFormatValueList;
        }

        public static bool IsSurescriptsDirectAddressEnabled(ObjectContext objectContext)
        {
            // Returns true only for a non-null context in which the TransmissionConfiguration row
            // with the fixed uid exists; none of the row's fields are read.
            if (objectContext == null)
            {
                return false;
            }

            TransmissionConfigurationFactory transmissionConfigurationFactory =
                new TransmissionConfigurationFactory(objectContext);

            TransmissionConfiguration transmissionConfiguration =
                transmissionConfigurationFactory.FindObject(new Guid("d081543c-8f64-4c66-85b0-955eb8f944d0"));

            if (transmissionConfiguration == null)
            {
                return false;
            }

            return true;
        }

        public static bool IsSurescriptsePAEnabled(ObjectContext objectContext)
        {
            if (objectContext == null)
            {
                return false;
            }

            TransmissionConfigurationFactory transmissionConfigurationFactory = new TransmissionConfigurationFactory(objectContext);
            // Uses the same TransmissionConfiguration uid as IsSurescriptsDirectAddressEnabled, so
            // for one context the two methods give the same result.
            TransmissionConfiguration transmissionConfiguration = transmissionConfigurationFactory.FindObject(new Guid("d081543c-8f64-4c66-85b0-955eb8f944d0"));

            if (transmissionConfiguration == null)
            {
                return false;
            }

            return true;
        }

        public static bool IsSPIValid(string spi)
        {
            if (string.IsNullOrEmpty(spi))
                return false;

            // Accepts exactly 13 characters that char.IsNumber reports as numeric. Null, empty, 12
            // or 14 digits, or any letter or dash fail. char.IsNumber also accepts numeric
            // characters beyond ASCII 0-9.
            if (spi.Length != 13)
                return false;

            return spi.OfType<char>().All(s => char.IsNumber(s));
        }

        /// <summary>
        /// Checks a 10-character NPI using its last character as a check digit. From a start of 24,
        /// the first nine digits are summed, with digits at even positions doubled; a doubled value
        /// of 10 or more adds digit % 10 + 1. For 1234567893 the doubled digits 2, 6, 10, 14, 18
        /// add 2, 6, 1, 5, 9 (23), and the others add 2+4+6+8 (20). With the 24 that makes 67, so
        /// the check digit must be 10 - 7 = 3, and the string is valid.
        /// </summary>
        public static bool IsNPIValid(string npi)
        {
            bool isValid = false;
            if (!string.IsNullOrEmpty(npi))
            {
                if (npi.Length == 10)
                {
                    int intCheckSum = 24; // final 80840, for mod 10
                    for (int i = 0; i < npi.Length - 1; i++)
                    {
                        int digit = (npi[i] - '0') * (i % 2 == 0 ? 2 : 1);
                        intCheckSum += digit < 10 ? digit : digit % 10 + 1;
                    }
                    // The expected string is rebuilt from the first nine characters plus the
                    // computed digit (0 when the sum is a multiple of 10) and compared whole, so
                    // any other last character gives false.
                    isValid = npi.Equals(npi.Substring(0, npi.Length - 1) + (intCheckSum % 10 == 0 ? 0 : 10 - (intCheckSum % 10)));
                }
            }

            return isValid;
        }
    }
}
