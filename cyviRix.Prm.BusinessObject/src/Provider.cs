using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity BusinessObject Class For Provider
    /// </summary>
    public class Provider : ProviderBase
    {
        // Used to cache the UPIN,DEA,CTP,NPI,SPI,PTI number for the person with ClaimFormatValuce table.
        // there are seven claim format value types right now.
        // Those values will not be changed very often, so, I will cache down the number.
        // we also need to provide a reset function.
        private Dictionary<string, string> _cacheIDNumber = new Dictionary<string, string>();
        /// <summary>
        /// This is a static MD5 Crypto provider and used a cache.
        /// In order to enhance the performance.
        /// </summary>
        private static MD5CryptoServiceProvider _md5Provider = new MD5CryptoServiceProvider();
        /// <summary>
        /// This is a emcoding pool for GetBytes method.
        /// </summary>
        private static Encoding encoding = Encoding.GetEncoding(1252);

        /// <summary>
        /// Used to cache the Sure scripts value.
        /// There of advantage to remember a value per site even in a thin client environment
        /// cache
        /// </summary>
        private Dictionary<Guid, string> _cacheSureScriptsProviderID = new Dictionary<Guid, string>();

        /// <summary>
        /// Constructor for business object.
        /// </summary>
        /// <param name="aRow">A data row with initial values for properties</param>
        protected internal Provider(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        /// <summary>
        /// We need to create person object when the provider is created 
        /// even we know the uid of person
        /// </summary>
        [LifecycleCreate]
        private void OnCreate()
        {
            // This runs only for newly created providers. A Person object is created with the same
            // uid only when none is found, so an existing person is reused.
            if (IsCreated)
            {
                PersonFactory personFactory = new PersonFactory(Context);
                if (personFactory.FindObject(PersonUid) == null)
                {
                    Person = personFactory.CreateObject(PersonUid);
                }
            }
        }

        #region Clean the Foreign key reference
        /// <summary>
        /// Clean the object and releases all references to other objects.
        /// </summary>
        /// <param name="removeForeignKeyReferences">If true sets all references to null.
        /// If false does not set the reference to null. The user of the method is 
        /// then responible for setting all foreign key references to null.</param>
        public override void Clean(bool removeForeignKeyReferences = true)
        {
            //Person link to Provider
            Person.Clean(removeForeignKeyReferences);
        }
        #endregion Clean the Foreign key reference


        #region Define the property if BusinesObject does not have

        /// <summary>
        /// Get property with string name.
        /// </summary>
        /// <param name="propName">The name of the property to get value for.</param>
        /// <returns>Property value.</returns>
        public override object GetProperty(string propName)
        {
            // These ID properties are computed rather than stored columns, so they are answered
            // here before the base lookup.
            if (propName == "SignatureTypeId") return SignatureTypeId;
            else if (propName == "RxHistoryAddress") return this.RxHistoryAddress;
            else if (propName == "UPIN") return this.UPIN;
            else if (propName == "DEA") return this.DEA;
            else if (propName == "CTP") return this.CTP;
            else if (propName == "NPI") return this.NPI;
            else if (propName == "MLN") return this.MLN;
            else if (propName == "SPI") return this.SPI;
            else if (propName == "ParticipantID") return this.ParticipantID;
            else return base.GetProperty(propName);
        }

        /// <summary>
        /// If the property specified by propName is DBNull returns true, otherwise false.
        /// This method does not handle nested properties.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>True or false.</returns>
        public override bool IsDBNullValue(string propName)
        {

            //To see if person.UPIN is DBNull
            if (propName == "UPIN")
            {
                // With no ClaimFormatValue row, the ID counts as DBNull. These checks bypass the
                // ID cache and query again on every call.
                ClaimFormatValue ucfvUPIN = GetClaimFormatValue(propName);
                if (ucfvUPIN == null)
                    return true;
                else
                    return ucfvUPIN.IsDBNullValue("Value");
            }
            //To see if person.DEA is DBNull
            if (propName == "DEA")
            {
                ClaimFormatValue dcfvDEA = GetClaimFormatValue(propName);
                if (dcfvDEA == null)
                    return true;
                else
                    return dcfvDEA.IsDBNullValue("Value");
            }
            //To see if person.CTP is DBNull
            if (propName == "CTP")
            {
                ClaimFormatValue cfvCTP = GetClaimFormatValue(propName);
                if (cfvCTP == null)
                    return true;
                else
                    return cfvCTP.IsDBNullValue("Value");
            }
            //To see if person.NPI is DBNull
            if (propName == "NPI")
            {
                ClaimFormatValue cfNPI = GetClaimFormatValue(propName);
                if (cfNPI == null)
                    return true;
                else
                    return cfNPI.IsDBNullValue("Value");
            }

            return base.IsDBNullValue(propName);
        }




        /// <summary>
        /// This method will return the UID of the ClaimFormatValue. 
        /// Those uid are database dependent.
        /// It may be changed for different database instance.
        /// </summary>
        private Guid GetClaimFormatValueTypeUid(string sType)
        {
            // Guid.Empty means the name is not a known type. GetClaimFormatValue returns null for
            // it, and CreateClaimFormatValue throws.
            Guid ClaimFormatValueTypeUid = Guid.Empty;
            switch (sType)
            {
                case "UPIN":
                    ClaimFormatValueTypeUid = SystemGuid.UPINClaimFormatValueTypeUid;
                    break;
                case "DEA":
                    ClaimFormatValueTypeUid = SystemGuid.DEAClaimFormatValueTypeUid;
                    break;
                case "CTP":
                    ClaimFormatValueTypeUid = SystemGuid.CTPClaimFormatValueTypeUid;
                    break;
                case "NPI":
                    ClaimFormatValueTypeUid = SystemGuid.NPIClaimFormatValueTypeUid;
                    break;
                case "MLN":
                    ClaimFormatValueTypeUid = SystemGuid.MedicalLicenseNumberClaimFormatValueTypeUid;
                    break;
                case "SPI":
                    ClaimFormatValueTypeUid = SystemGuid.SPIClaimFormatValueTypeUid;
                    break;
                case "ParticipantID":
                    ClaimFormatValueTypeUid = SystemGuid.RxHubParticipantIDClaimFormatValueTypeUid;
                    break;
            }
            return ClaimFormatValueTypeUid;
        }

        /// <summary>
        /// This method will find the Claim Format Value from the Claim Format Value Types.
        /// </summary>
        private ClaimFormatValue GetClaimFormatValue(string sType)
        {
            Guid ClaimFormatValueTypeUid = GetClaimFormatValueTypeUid(sType);
            if (ClaimFormatValueTypeUid == Guid.Empty)
                return null;

            ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(context);
            ClaimFormatValue cfv = cfvf.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, ClaimFormatValueTypeUid);
            if (cfv == null)
            {
                // An empty result from a context that treats the type as fully loaded may only
                // mean the row was never fetched. The search is repeated once with the type
                // unloaded so that it goes to the database.
                if (context.IsMarkedAsLoaded(typeof(ClaimFormatValue)) || context.MarkAllAsLoaded)
                {
                    // The type is marked as loaded, so search the database again with the type unloaded.
                    using (new ObjectContextUnloadType(this.Context, new Type[] { typeof(ClaimFormatValue) }))
                    {
                        cfv = cfvf.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, ClaimFormatValueTypeUid);
                    }

                }
            }
            return cfv;
        }

        /// <summary>
        /// This method will create a new ClaimFormatValue object based on ClaimFormatValueType and Provider's PersonUid.
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sValue"></param>
        private void CreateClaimFormatValue(string sType, string sValue)
        {
            Guid ClaimFormatValueTypeUid = GetClaimFormatValueTypeUid(sType);
            if (ClaimFormatValueTypeUid == Guid.Empty)
                throw new ApplicationException("Cannot find ClaimFormatValueTypeUid to create this ClaimFormatValue Business Object!");

            ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(context);

            ClaimFormatValue cfv = cfvf.CreateObject();
            cfv.ProviderUid = this.PersonUid;
            cfv.Value = sValue;
            cfv.ClaimFormatValueTypeUid = ClaimFormatValueTypeUid;
        }

        /// <summary>
        /// This method can be used to Reset the ClaimFormatValue id's for the provider.
        /// </summary>
        public void ResetIdentifierCache()
        {
            _cacheIDNumber.Clear();
            _cacheSureScriptsProviderID.Clear();
        }


        /// <summary>
        /// This method gets a specific ID Number for this person.
        /// </summary>
        /// <param name="sType">The Claim format Value Type we want to get.</param>
        private string GetIDNumber(string sType)
        {
            // The cache lock is taken before the context lock. Any other code that holds the
            // context lock and then reads an ID property would take the two locks in the opposite
            // order.
            lock (_cacheIDNumber)
            {
                if (!_cacheIDNumber.ContainsKey(sType))
                {
                    lock (this.Context)
                    {
                        ClaimFormatValue cfv = GetClaimFormatValue(sType);
                        if (cfv == null)
                        {
                            // A missing value is cached as null, so the property keeps returning
                            // null until ResetIdentifierCache runs, even if a value is added in
                            // the meantime. CreateClaimFormatValue does not clear this entry.
                            _cacheIDNumber.Add(sType, null);
                        }
                        else
                        {
                            _cacheIDNumber.Add(sType, cfv.Value);
                        }
                    }

                }
                // An sType with no type uid is also cached as null, because GetClaimFormatValue
                // returns null for it.
                return _cacheIDNumber[sType];
            }
        }
        /// <summary>
        /// This method gets the identity element from the identity verification credentials.
        /// </summary>
        private string GetIDElement(string name)
        {
            // The name is checked with a substring test, not a whole-word test: "Name" or "NPI"
            // also pass and are then looked up as element names.
            if (!string.IsNullOrEmpty(IdentityVerification) && "FirstName LastName NPINum".Contains(name))
            {
                XDocument x = XDocument.Parse(IdentityVerification);
                XElement level = x.Root.Element("level1");
                if (level != null)
                {
                    XElement credential = level.Element("credentials");
                    if (credential != null)
                    {
                        // The credentials element holds a second XML document stored as text, so
                        // it is parsed again. XDocument.Parse throws on malformed text rather than
                        // returning null.
                        x = XDocument.Parse(credential.Value);
                        if (x != null)
                        {
                            XElement xe = x.Root.Element(name);
                            if (xe != null)
                                return xe.Value;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// This method produce md5 hash with MD5 crypto.
        /// We cannot use sha1 hash because Some of our partner code uses md5 hash.
        /// It is not because md5 hash is better than sha1 hash.
        /// If they use C#, We can use GetBytes API to transfer data.
        /// There is problem to transfer hash between java and C#.
        /// </summary>
        private static int GetMD5Hash(string sourceString, int modulo = 0)
        {
            // Code to produce a md5 hash
            byte[] result;
            lock (_md5Provider)
            {
                result = _md5Provider.ComputeHash(encoding.GetBytes(sourceString));
            }
            // Takes bytes 12..15 of the 16-byte digest in reverse order, so result[15] becomes the
            // lowest byte of the int on a little-endian machine. The value stored in the identity
            // hash has to be built the same way, or no comparison in IDHashValidated can match.
            int x = BitConverter.ToInt32(new byte[] { result[15], result[14], result[13], result[12] }, 0);
            // A modulo of 0 (the default) returns the raw signed value, which may be negative.
            // This is the form IDHashValidated and ValidatedIDHash compare against.
            if (modulo == 0)
                return x;
            // With modulo 10, a raw value of -1234567 gives 7. Math.Abs throws OverflowException
            // when x is int.MinValue, so that digest value cannot be reduced this way.
            return Math.Abs(x) % modulo;
        }

        #endregion Define the property if BusinesObject does not have

        #region Create Provider Node For Transaction document message
        /// <summary>
        /// If we need to create a provider node we need an xml document.
        /// Because we need node based on xml document not any other xml document.
        /// This method is created to create a new provider node. 
        /// If other node rely on provider data, we can call this function 
        /// and then append the new provider node to other node.
        /// </summary>
        /// <param name="xmlDoc">The xmlDocument that we need to create the node based on it</param>
        /// <returns>the provider node that relies on the given xmlDoc.</returns>
        public XmlNode CreateProviderERxNode(XmlDocument xmlDoc, ListServiceSite serviceSite)
        {
            return CreateERxNode(xmlDoc.CreateElement("provider"), serviceSite);
        }
        /// <summary>
        /// Gets the Surescripts provider ID for this provider
        /// taking the site into account
        /// </summary>
        /// <returns></returns>
        public string GetSureScriptsProviderID(Guid? ServiceSiteUid)
        {
            lock (_cacheSureScriptsProviderID)
            {
                // Both the null key and Guid.Empty map to the same cache slot, so the first of the
                // two calls decides the cached answer for both.
                if (_cacheSureScriptsProviderID.ContainsKey(ServiceSiteUid ?? Guid.Empty))
                    return _cacheSureScriptsProviderID[ServiceSiteUid ?? Guid.Empty];

                // ClaimFormatValue is unloaded for the duration of these searches so that
                // FindFirst reaches the database instead of answering only from rows already held
                // in the context.
                using (new ObjectContextUnloadType(context, new Type[] { typeof(ClaimFormatValue) }))
                {
                    ListServiceSite currentSite = ServiceSiteUid == null ? null : new ListServiceSiteFactory(this.Context).FindObject(ServiceSiteUid) as ListServiceSite;

                    ClaimFormatValueFactory cfvFactory = new ClaimFormatValueFactory(context);
                    // Can we match it on the site alone
                    ClaimFormatValue value = null;
                    string result = "";

                    if (ServiceSiteUid != null)
                    {
                        // Lookup order for the SPI: first a row for this exact site, then a row
                        // with no site under the site's financial center, then a row with no site
                        // at all. Rows whose Value is null or empty are skipped at every step.
                        value = cfvFactory.FindFirst("ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND ServiceSiteUid = {2} AND Value != {3} AND Value != {4}",
                        SystemGuid.SPIClaimFormatValueTypeUid, this.PersonUid, ServiceSiteUid, null, "");
                    }
                    // Can we match it to the site FC
                    if (value == null && currentSite != null && currentSite.FinancialCenterUid != Guid.Empty)
                    {
                        value = cfvFactory.FindFirst("ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND ServiceSiteUid = {2} AND FinancialCenterUid = {3} AND Value != {4} AND Value != {5}",
                            SystemGuid.SPIClaimFormatValueTypeUid, this.PersonUid, Guid.Empty, currentSite.FinancialCenterUid, null, "");
                    }
                    // Can we match it to the org
                    if (value == null)
                    {
                        value = cfvFactory.FindFirst("ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND ServiceSiteUid = {2} AND Value != {3} AND Value != {4}",
                        SystemGuid.SPIClaimFormatValueTypeUid, this.PersonUid, Guid.Empty, null, "");
                    }
                    // Then maybe any match should be taken
                    if (value == null && (ServiceSiteUid == null || ServiceSiteUid == Guid.Empty))
                    {
                        value = cfvFactory.FindFirst("ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND Value != {2} AND Value != {3}",
                        SystemGuid.SPIClaimFormatValueTypeUid, this.PersonUid, null, "");
                    }
                    if (value == null)
                        result = "";
                    else result = value.Value;

                    // A failed lookup is cached as "", so it is not retried for that site until
                    // ResetIdentifierCache is called. A null site uid is cached under Guid.Empty,
                    // which means GetSureScriptsProviderID(null) and
                    // GetSureScriptsProviderID(Guid.Empty) share one entry.
                    if (!_cacheSureScriptsProviderID.ContainsKey(ServiceSiteUid ?? Guid.Empty))
                        _cacheSureScriptsProviderID.Add(ServiceSiteUid ?? Guid.Empty, result);
                    else _cacheSureScriptsProviderID[ServiceSiteUid ?? Guid.Empty] = result;

                    return result;

                }
            }

        }
        #endregion Create Provider Node For Transaction document message

        #region Supervising Provider

        public Guid DefaultSupervisingProviderUid
        {
            get
            {
                // we need to determine if we should return first choice or if we need to fall back to second choice.

                RelProviderSupervisor rps = RelProviderSupervisorProvider
                                        .OfType<RelProviderSupervisor>()
                                        .OrderBy(x => x.DisplayOrder)
                                        .FirstOrDefault(s =>
                                        {
                                            // The supervisor must be another person, active, and
                                            // have at least one of DEA, NPI or CTP. The candidates
                                            // are tried in DisplayOrder and the first one that
                                            // qualifies is taken. These rules must stay the same
                                            // as in CreateSupervisorERxNode.
                                            Provider supervisingProvider = s.Supervisor;
                                            bool result = false;
                                            if ((!supervisingProvider.PersonUid.Equals(this.PersonUid))
                                                && (!supervisingProvider.Inactive)
                                                && (!string.IsNullOrEmpty(supervisingProvider.DEA) || !string.IsNullOrEmpty(supervisingProvider.NPI) || !string.IsNullOrEmpty(supervisingProvider.CTP)))
                                            {
                                                result = true;
                                            }
                                            return result;
                                        });
                if (rps != null)
                    return rps.SupervisorUid;
                else
                    return Guid.Empty;
            }
        }

        public XmlNode CreateSupervisorERxNode(XmlDocument xmlDoc, ListServiceSite serviceSite)
        {
            // Uses the same selection rules as DefaultSupervisingProviderUid, so the node is built
            // for the supervisor that property reports.
            var firstResult = RelProviderSupervisorProvider
                                        .OfType<RelProviderSupervisor>()
                                        .OrderBy(x => x.DisplayOrder)
                                        .FirstOrDefault(s =>
                                        {
                                            Provider provider = s.Supervisor;
                                            bool result = false;
                                            if ((!provider.PersonUid.Equals(this.PersonUid))
                                                && (!provider.Inactive)
                                                && (!string.IsNullOrEmpty(provider.DEA) || !string.IsNullOrEmpty(provider.NPI) || !string.IsNullOrEmpty(provider.CTP)))
                                            {
                                                result = true;
                                            }
                                            return result;
                                        });
            if (firstResult != null)
            {
                return CreateSupervisorERxNode(xmlDoc, firstResult.Supervisor, serviceSite);
            }
            else
                return null;

        }
        /// <summary>
        /// We need to Create supervisor node of RelProviderSupervisor row
        /// This row may be many to many relationship
        /// </summary>
        /// <param name="xmlDoc">xmlDocument that the node will be created on</param>
        /// <param name="SupervisingProviderUid">uid of the supervising Provider</param>
        /// <returns>the node that has been created</returns>
        public XmlNode CreateSupervisorERxNode(XmlDocument xmlDoc, Guid SupervisingProviderUid, ListServiceSite serviceSite)
        {
            // If no Provider is found, a null is passed on, and no node is created for it.
            Provider supervisor = context.GetObjectFromTable<Provider>(SupervisingProviderUid, Neo.Core.ObjectContext.LoadRules.Preferred);

            return CreateSupervisorERxNode(xmlDoc, supervisor, serviceSite);
        }
        /// <summary>
        /// This method creates the supervisor node when the supervisor is a different, active provider
        /// that has a DEA, NPI or CTP number.
        /// </summary>
        protected XmlNode CreateSupervisorERxNode(XmlDocument xmlDoc, Provider supervisor, ListServiceSite serviceSite)
        {
            if (supervisor != null)
            {
                // The rules are checked again here because callers can pass any supervisor uid. An
                // unsuitable supervisor gives null, not an error.
                if ((!supervisor.PersonUid.Equals(this.PersonUid))
                    && (!supervisor.Inactive)
                    && (!string.IsNullOrEmpty(supervisor.DEA) || !string.IsNullOrEmpty(supervisor.NPI) || !string.IsNullOrEmpty(supervisor.CTP)))
                {
                    return supervisor.CreateERxNode(xmlDoc.CreateElement("supervisor"), serviceSite);
                }

            }
            return null;
        }

        #endregion Supervising Provider

        #region Sync DiagnosisRange Plan.
        /// <summary>
        /// This method synchronizes the DiagnosisRangePlan table to the RelProviderDiagnosisRangePlan table. 
        /// The DiagnosisRangePlan decides the information that to display on the GetDiagnosisRangePatientCodesDialog. 
        /// That is related to DiagnosisSearchDefinition and difference between master(All) and speciality filter.
        /// </summary>
        /// <param name="rdrpList">The DiagnosisRangePlan row that associated with the DiagnosisRangePlan Filter</param>
        /// <param name="drpUid">The DiagnosisRangePlan filter that need to Sync.</param>
        public void SyncDiagnosisRangePlan(IEntityObjectList<RelDiagnosisRangePlan> rdrpList, Guid drpUid)
        {
            IEntityObjectList<RelProviderDiagnosisRangePlan> relProviderDiagnosisRangePlanToBeDelete = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderDiagnosisRangePlan>();
            // 1) we need to delete the ones that is not in the diagnosisRangePlan.
            //    the associated RelProviderDiagnosisRangePlan 
            foreach (RelProviderDiagnosisRangePlan rdrp in RelProviderDiagnosisRangePlanProvider)
            {
                // Rows are matched on the combination of plan, DPN group and search definition.
                // DisplayOrder, Notes and ClinicCenterUid are not compared, so changes to them in
                // an existing match are not copied over.
                if (rdrpList.Find(
                    "DiagnosisRangePlanUid = {0} AND DpnGroupUid = {1} AND DiagnosisSearchDefinitionUid = {2}",
                    rdrp.DiagnosisRangePlanUid, rdrp.DpnGroupUid, rdrp.DiagnosisSearchDefinitionUid
                    ).Count == 0)
                {
                    relProviderDiagnosisRangePlanToBeDelete.Add(rdrp);
                }

            }
            // Deletions are collected first and applied afterwards, so the collection is not
            // changed while it is being enumerated.
            while (relProviderDiagnosisRangePlanToBeDelete.Count > 0)
            {
                RelProviderDiagnosisRangePlan rpdrp = relProviderDiagnosisRangePlanToBeDelete[0];
                // The row is taken out of the provider's collection before Delete, so the add pass
                // below no longer finds it and it is not treated as still present.
                this.RelProviderDiagnosisRangePlanProvider.Remove(rpdrp);
                rpdrp.Delete();
                relProviderDiagnosisRangePlanToBeDelete.RemoveAt(0);
            }

            // 2) we need to add the ones that is in diagnosisRangePlan but not in RelProviderDiagnosisRangePlan
            foreach (RelDiagnosisRangePlan rdrp in rdrpList)
            {
                // This runs after the deletions, so only rows in rdrpList are still matched. A
                // duplicate entry in rdrpList adds one row only, because the first added row is
                // found for the second entry.
                if (RelProviderDiagnosisRangePlanProvider.Find(
                    "DiagnosisRangePlanUid = {0} AND DpnGroupUid = {1} AND DiagnosisSearchDefinitionUid = {2}",
                    rdrp.DiagnosisRangePlanUid, rdrp.DpnGroupUid, rdrp.DiagnosisSearchDefinitionUid
                    ).Count == 0)
                {
                    RelProviderDiagnosisRangePlan rpdrp = context.CreateObject<RelProviderDiagnosisRangePlan>();
                    rpdrp.DiagnosisRangePlanUid = rdrp.DiagnosisRangePlanUid;
                    rpdrp.DiagnosisSearchDefinitionUid = rdrp.DiagnosisSearchDefinitionUid;
                    rpdrp.DpnGroupUid = rdrp.DpnGroupUid;
                    rpdrp.DisplayOrder = rdrp.DisplayOrder;
                    rpdrp.Notes = rdrp.Notes;
                    rpdrp.ClinicCenterUid = rdrp.ClinicCenterUid;

                    this.RelProviderDiagnosisRangePlanProvider.Add(rpdrp);
                }

            }

        }
        #endregion Sync DiagnosisRange Plan

        #region Edit methods used to determine if the Provider can prescribe elec or do Fax
        /// <summary>
        /// This method calls a function to Get the Network status for a specific.
        /// This function searches through the tree of all parents to find the network status for the insurance plan. 
        /// This function is created for Insurnace Benefit integration
        /// </summary>
        /// <param name="insurancePlanUid">InsurancePlan that used to determine the network status.</param>
        /// <returns>Out of network, In network, Lock Out Network or unknown Network.</returns>
        public InsurancePlanProviderNetworkStatus GetNetworkStatus(Guid insurancePlanUid)
        {
            return RelInsurancePlanProviderInNetworkStatus.GetNetworkStatus(this.Context, this.PersonUid, insurancePlanUid);
        }
        /// <summary>
        /// Returns the catalog code of the provider's CDS catalog.
        /// </summary>
        public String CatalogCode
        {
            get
            {
                CDSCatalog cdsCatalog = this.CDSCatalog;
                if (cdsCatalog != null)
                    return cdsCatalog.CatalogCode;
                else
                    return null;
            }
        }


        /// <summary>
        /// This function is to determine if the provider can prescribe electronically.
        /// </summary>
        /// <returns>True iff the provider has completed the setup for E-Prescribing.</returns>
        public bool IsePrescribingEnabled
        {
            get
            {
                // The Provider row can be inactive while the person is active. This flag is
                // checked first so that an inactive provider never qualifies.
                if (this.Inactive) //A provider who is active in the ListPerson can still have an inactive Provider business object.  
                    //We do not allow inactive ACL on the prescription so we have an inactive sentinel
                    return false;

                if (!ProviderDirectory.IsProviderDirectoryEnabled(this.Context))
                {

                    #region without providerDirectoryerxSettings
                    using (new ObjectContextUnloadType(this.Context, new Type[] { typeof(ListPharmacyClearinghouse), typeof(RelProviderPharmacyClearinghouse) }))
                    {

                        ListPharmacyClearinghouseFactory plancf = new ListPharmacyClearinghouseFactory(context);
                        //try to find the clearinghouse filtering out FAX
                        ListPharmacyClearinghouse pc = plancf.FindFirst("Inactive = {0} and PharmacyClearinghouseUid != {1}", false, SystemGuid.PharmacyClearinghouseFaxUid);
                        if (pc == null) return false; //there is not a valid clearinghouse that is not inactive and is not fax
                        //find if the provider has the required credentials for the clearinghouse
                        RelProviderPharmacyClearinghouseFactory rplanf = new RelProviderPharmacyClearinghouseFactory(context);
                        RelProviderPharmacyClearinghouse prpc = rplanf.FindFirst("ProviderUid = {0} AND PharmacyClearinghouseUid = {1}", this.PersonUid, pc.PharmacyClearinghouseUid);
                        if (prpc == null) return false;//the provider is not setup for this clearinghouse

                        // check for a DEA number if it is medavant
                        if (pc.PharmacyClearinghouseUid.Equals(SystemGuid.PharmacyClearinghouseMedAvantUid))
                        {
                            if (this.DEA == null || this.DEA == "")
                                return false;
                        }
                        // check for a provider id if it is surescripts
                        else if (pc.PharmacyClearinghouseUid.Equals(SystemGuid.PharmacyClearinghouseSureScriptsUid))
                        {
                            // A null site asks for any SPI row, because the "any match" fallback
                            // in GetSureScriptsProviderID applies when no site is given.
                            string SureScristsID = GetSureScriptsProviderID(null);
                            if (SureScristsID == null || SureScristsID == "")
                                return false;
                        }
                    }
                    #endregion without providerDirectoryerxSettings

                }
                else
                {
                    #region with ProviderDirectory(Surescript Id number)
                    // When the provider directory is enabled, having an SPI is the only test. The
                    // clearinghouse links are not checked.
                    string SureScristsID = GetSureScriptsProviderID(default(Nullable<Guid>));
                    if (SureScristsID == null || SureScristsID == "")
                        return false;
                    #endregion

                }



                return true;
            }
        }

        /// <summary>
        /// This method is to determine if the provider can print prescriptions so that they can be faxed.
        /// This requires that the provider should be setup to prescribe via FAX, and that the provider has 
        /// a phone number and valid signatures.  The signatures and phone are validated during the printing
        /// process because they are dependent on the StationBehavior.
        /// </summary>
        /// <returns>True iff the provider is configured for FAX.</returns>
        public bool IsFaxPrescribingEnabled
        {
            get
            {
                if (this.Inactive) //A provider who is active in the ListPerson can still have an inactive Provider business object.  
                    //We do not allow inactive ACL on the prescription so we have an inactive sentinel
                    return false;



                RelProviderPharmacyClearinghouseFactory rplanf = new RelProviderPharmacyClearinghouseFactory(context);
                // Fax requires only a link to the fax clearinghouse. The phone number and
                // signatures are checked later, while printing.
                RelProviderPharmacyClearinghouse prpc = rplanf.FindFirst("ProviderUid = {0} AND PharmacyClearinghouseUid = {1}", this.PersonUid, SystemGuid.PharmacyClearinghouseFaxUid);
                if (prpc == null) return false;
                return true;
            }
        }


        #endregion Edit methods used to determine if the Provider can prescribe elec or do Fax

        #region Id properties
        /// <summary>
        /// Return the property for UPIN ID
        /// </summary>
        public String UPIN
        {
            get { return GetIDNumber("UPIN"); }

        }

        /// <summary>
        /// Return the property for DEA ID
        /// </summary>
        public String DEA
        {
            get { return GetIDNumber("DEA"); }

        }
        /// <summary>
        /// Return the property for CTP ID
        /// </summary>
        public String CTP
        {
            get { return GetIDNumber("CTP"); }

        }

        /// <summary>
        /// Return the property for NPI ID
        /// </summary>
        public String NPI
        {
            get { return GetIDNumber("NPI"); }

        }

        /// <summary>
        /// Return the property for MLN ID
        /// </summary>
        public String MLN
        {
            get { return GetIDNumber("MLN"); }

        }
        /// <summary>
        /// Return the property for SPI ID
        /// </summary>
        public String SPI
        {
            get { return GetIDNumber("SPI"); }

        }
        /// <summary>
        /// Return the property for Nhin PTI
        /// </summary>
        public String ParticipantID
        {
            get { return GetIDNumber("ParticipantID"); }

        }
        #endregion Id properties

        #region RxHistory Request
        /// <summary>
        /// returns the currently stored rx history provider directory
        /// </summary>
        private ProviderDirectory RxHistoryProviderDirectory
        {
            get
            {
                if (ProviderDirectory.IsProviderDirectoryEnabled(this.Context))
                {
                    // The directory for no particular site is tried first. Otherwise the active
                    // directory row that sorts first by SPI is used.
                    ProviderDirectory pd = ProviderDirectory.GetProviderDirectory(this, Guid.Empty);
                    if (pd != null)
                        return pd;
                    using (new ObjectContextUnloadType(this.Context, new Type[] { typeof(ProviderDirectory) }))
                    {
                        ProviderDirectoryFactory pdf = new ProviderDirectoryFactory(this.Context);
                        IEntityObjectList<ProviderDirectory> pdl = pdf.Find("ProviderUid = {0} and Inactive = 0", PersonUid);
                        if (pdl.Count > 0)
                        {
                            pdl.Sort("SPI");
                            return pdl[0];
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the unusal address for the rx history, defaulting to the person address if one is not set
        /// </summary>
        public Address RxHistoryAddress
        {
            get
            {
                // Falls back to the person's first address when there is no directory or the
                // directory has no address.
                return RxHistoryProviderDirectory?.Address ?? Person.Address1;
            }
        }
        #endregion RxHistory Request

        #region ID validation
        /// <summary>
        /// This method will return provider IdentityVerification Level 1 is validated or not.
        /// </summary>
        public bool IDLevel1Validated
        {
            get
            {
                bool result = false;
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level1");
                    if (level != null && level.Element("validated") != null)
                    {
                        // Only the exact strings "True" or "1" count as validated. "true" in lower
                        // case does not.
                        result = level.Element("validated").Value.Equals("True") || level.Element("validated").Value.Equals("1");
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// This method will return the lower case letters and digits of string full text.
        /// </summary>
        public static string GenerateShortName(string fulltext)
        {
            if (string.IsNullOrEmpty(fulltext))
                return "";
            else
            {
                fulltext = fulltext.ToLower();
                StringBuilder sb = new StringBuilder();
                char[] cs = fulltext.ToCharArray();
                foreach (char c in cs)
                    if (char.IsLetterOrDigit(c))
                        sb.Append(c);
                return sb.ToString();
            }
        }

        /// <summary>
        /// This is a MD5 hash code to varify if provider identity information is correct.
        /// </summary>
        private bool IDHashValidated
        {
            get
            {
                //we don't have hash code.
                if (string.IsNullOrEmpty(IdentityVerification))
                    return false;

                //Check if there is level1 node.
                XDocument x = XDocument.Parse(IdentityVerification);
                XElement level = x.Root.Element("level1");
                if (level == null)
                    return false;

                int hashValue = 0;
                // level.Element("hash") is read without a null check, so a level1 without a hash
                // element throws here. Text that does not parse as an int makes the property
                // return false.
                if (int.TryParse(level.Element("hash").Value, out hashValue))
                {
                    string result = string.Empty;
                    //Method 1: calculate md5 hash with first name and last name with NPI.
                    if (hashValue == GetMD5Hash((this.Person.FirstName + this.Person.LastName + this.NPI).ToLower()))
                    {
                        return true;
                    }
                    //Method 2: calculate md5 hash with short first name and last name with NPI.
                    if (hashValue == GetMD5Hash((GenerateShortName(this.Person.FirstName) + GenerateShortName(this.Person.LastName) + this.NPI).ToLower()))
                    {
                        return true;
                    }
                    //Method 3: calculate md5 hash with last name and first name with NPI, DEA.
                    if (hashValue == GetMD5Hash((this.Person.FirstName + this.Person.LastName + this.NPI + this.DEA).ToLower()))
                    {
                        return true;
                    }
                    //Method 4: calculate md5 hash with short first name and last name with NPI, DEA.
                    if (hashValue == GetMD5Hash((GenerateShortName(this.Person.FirstName) + GenerateShortName(this.Person.LastName) + this.NPI + this.DEA).ToLower()))
                    {
                        return true;
                    }
                    //Method 5: calculate md5 hash with last name and first name.
                    if (hashValue == GetMD5Hash((this.Person.FirstName + this.Person.LastName).ToLower()))
                    {
                        return true;
                    }
                    //Method 6: calculate md5 hash with short first name and last name.
                    if (hashValue == GetMD5Hash((GenerateShortName(this.Person.FirstName) + GenerateShortName(this.Person.LastName)).ToLower()))
                    {
                        return true;
                    }
                    //Method 7: Check all NPI and DEA combination.
                    using (new ObjectContextUnloadType(context, new Type[] { typeof(ClaimFormatValue) }))
                    {
                        ClaimFormatValueFactory cfvF = new ClaimFormatValueFactory(context);
                        IEntityObjectList<ClaimFormatValue> npiAndDeaList = cfvF.Find("ProviderUid = {0} AND (ClaimFormatValueTypeUid = {1} OR ClaimFormatValueTypeUid = {2})", this.PersonUid, SystemGuid.NPIClaimFormatValueTypeUid, SystemGuid.DEAClaimFormatValueTypeUid);
                        foreach (ClaimFormatValue npiValue in npiAndDeaList.Find("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, SystemGuid.NPIClaimFormatValueTypeUid))
                        {
                            foreach (ClaimFormatValue deaValue in npiAndDeaList.Find("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, SystemGuid.DEAClaimFormatValueTypeUid))
                            {
                                if (hashValue == GetMD5Hash((this.Person.FirstName + this.Person.LastName + npiValue.Value + deaValue.Value).ToLower()))
                                {
                                    return true;
                                }
                                if (hashValue == GetMD5Hash((GenerateShortName(this.Person.FirstName) + GenerateShortName(this.Person.LastName) + npiValue.Value + deaValue.Value).ToLower()))
                                {
                                    return true;
                                }
                            }
                        }
                    }

                }
                return false;
            }

        }

        /// <summary>
        /// This method will return provider IdentityVerification Level 1 Time and Date.
        /// </summary>
        public DateTime IDLevel1DateTime
        {
            get
            {
                DateTime result = DateTime.MinValue;;
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level1");
                    if (level != null && level.Element("datetime") != null)
                    {
                        // Convert.ToDateTime uses the current culture and throws on text it cannot
                        // parse. A missing element leaves DateTime.MinValue.
                        result = Convert.ToDateTime(level.Element("datetime").Value);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// This method will return IdentityVerification: Level 1 Credentials in string type
        /// </summary>
        public string IDLevel1credentials
        {
            get
            {
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level1");
                    if (level != null)
                    {
                        // A level present without a credentials element throws
                        // NullReferenceException here.
                        return level.Element("credentials").ToString(SaveOptions.DisableFormatting);
                    }
                    else return null;
                }
                else
                    return null;
            }
        }


        /// <summary>
        /// This method will return provider IdentityVerification Level 2 is validated or not.
        /// </summary>
        public bool IDLevel2Validated
        {
            get
            {
                bool result = false;
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level2");
                    if (level != null && level.Element("validated") != null)
                    {
                        result = level.Element("validated").Value.Equals("True") || level.Element("validated").Value.Equals("1");
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// This method will return provider IdentityVerification Level 2 Time and date.
        /// </summary>
        public DateTime IDLevel2DateTime
        {
            get
            {
                DateTime result = DateTime.MinValue; ;
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level2");
                    if (level != null && level.Element("datetime") != null)
                    {
                        result = Convert.ToDateTime(level.Element("datetime").Value);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// This method will return IdentityVerification: Level 2 Credentials in String type
        /// </summary>
        public string IDLevel2credentials
        {
            get
            {
                if (!string.IsNullOrEmpty(IdentityVerification))
                {
                    XDocument x = XDocument.Parse(IdentityVerification);
                    XElement level = x.Root.Element("level2");
                    if (level != null)
                    {
                        return level.Element("credentials").ToString(SaveOptions.DisableFormatting);
                    }
                    else return null;
                }
                else
                    return null;
            }
        }


        /// <summary>
        /// This method will return if the provider identity is validated or not.
        /// This method relys on the HIPAA ID validation on level 1 and level 2
        /// </summary>
        public bool IDValidated
        {
            get
            {
                // A verified EPCS signature alone is enough. Otherwise both level 1 and level 2
                // must be validated.
                if (IsProviderEPCSVerified)
                    return true;
                if (IdentityVerification == null)
                    return false;
                return IDLevel1Validated && IDLevel2Validated;
            }
        }
        /// <summary>
        /// This method will get Provider Identity validation code from its IdentityVerification Level 1.
        /// </summary>
        public int ValidatedIDHash
        {
            get
            {
                if (string.IsNullOrEmpty(IdentityVerification))
                {
                    return 0;
                }
                // With no FirstName, LastName or NPI present, the string is empty and 0 is
                // returned rather than the hash of "".
                string validatedIDString = (GetIDElement("FirstName") + GetIDElement("LastName") + this.NPI).ToLower();
                if (string.IsNullOrEmpty(validatedIDString))
                {
                    return 0;
                }
                else
                    return GetMD5Hash(validatedIDString);
            }
        }
        /// <summary>
        /// Determine if the EPCS digital signature shows a provider signature or an enrolled, verified or token bound prescriber status.
        /// </summary>
        private bool IsProviderEPCSVerified
        {
            get
            {
                // Any failure, including malformed signature XML, is treated as not verified
                // rather than raised.
                try
                {
                    if (ProviderEPCSProvider == null)
                        return false;
                    if (ProviderEPCSProvider.IsDBNullValue("DigitalSignatureXML"))
                        return false;
                    XDocument doc = XDocument.Parse(ProviderEPCSProvider.DigitalSignatureXML);
                    if (doc.XPathSelectElement("/EnableEPCSSignature/ProviderSignature") != null)
                        return true;
                    // Only these three prescriber status values count. Any other status, or a
                    // status nested under a different path, is not verified.
                    if (doc.XPathSelectElement("/EnableEPCSSignature/DrFirst/NPIList/NPI/PrescriberStatus[.='ENROLLED' or .='IDPVERIFIED' or .='TOKENBOUND']") != null)
                        return true;
                }
                catch
                {
                    return false;
                }
                return false;
            }
        }


        /// <summary>
        /// Sets the inactive flag; when the provider becomes inactive its active user direct mail accounts are inactivated too.
        /// </summary>
        public override bool Inactive
        {
            get
            {
                return base.Inactive;
            }
            set
            {
                // Setting the value it already has returns early, so direct mail accounts are only
                // changed when the flag actually changes.
                if (base.Inactive == (value)) return;// nothing to do
                base.Inactive = value;
                // Reactivating a provider does not reactivate the direct mail accounts turned off
                // earlier.
                if (!base.Inactive)
                    return;
                //If this person has been set inactive we must inactivate all of the DirectMailUsers that refer to their person
                //record as the user because those will not automatically inherit the status.
                IEntityObjectList<DirectMailUser> userList = DirectMailUserProvider.Find("Inactive = 0 AND IsUser = 1");
                foreach (DirectMailUser dmu in userList)
                {
                    // value is always true at this point. The accounts are also taken off default
                    // so that none stays selected while inactive.
                    dmu.Inactive = value;
                    dmu.IsDefault = false;
                }

            }

        }


        #endregion ID validation

        #region Private Utility Methods

        /// <summary>
        /// This is a common method used to create an eRx Node based on the provider and the ServiceSite.
        /// </summary>
        /// <param name="eRxElement">this eRxElement is used to create the node.</param>
        /// <param name="serviceSite">ServiceSite, with which this node is to be created.</param>
        /// <returns>the new node that has been created.</returns>
        protected XmlNode CreateERxNode(XmlElement eRxElement, ListServiceSite serviceSite)
        {
            Address loc = null;
            Phone phone1 = null;
            Phone phone2 = null;
            Phone phone3 = null;
            Phone phone4 = null;
            string SPI = "";
            string clinicName = "";
            ProviderDirectory directory = null;
            if (ProviderDirectory.IsProviderDirectoryEnabled(this.Context))
            {
                // A null site looks up the directory with Guid.Empty.
                directory = ProviderDirectory.GetProviderDirectory(this, serviceSite != null ? serviceSite.ServiceSiteUid : Guid.Empty);
            }

            // Directory numbers take precedence over the claim format values, so the two sources
            // are never mixed in one node.
            if (directory != null)
            {
                eRxElement.SetAttribute("DEA", directory.DEANumber);
                eRxElement.SetAttribute("CTP", directory.StateLicenseNumber);
                eRxElement.SetAttribute("HPI", directory.NPI);
            }
            else
            {
                eRxElement.SetAttribute("DEA", this.DEA);
                eRxElement.SetAttribute("CTP", this.CTP);
                eRxElement.SetAttribute("HPI", this.NPI);
            }


            eRxElement.SetAttribute("participantID", this.ParticipantID);
            // Person is unloaded so that its name fields are read from the database and not from a
            // copy already held in the context.
            using (new ObjectContextUnloadType(this.context, new Type[] { typeof(Person) }))
            {
                eRxElement.SetAttribute("lastName", this.Person.LastName);
                eRxElement.SetAttribute("firstName", this.Person.FirstName);
                eRxElement.SetAttribute("middleName", this.Person.MiddleName);

                eRxElement.SetAttribute("prefix", this.Person.RxBenefitPrefix);
                eRxElement.SetAttribute("suffix", this.Person.RxBenefitSuffix);
            }
            // The clinic name comes from the first clearinghouse link, and the directory name is
            // used only when there is no such link. An empty name leaves the attribute off.
            if (RelProviderPharmacyClearinghouseProvider.Count > 0 && RelProviderPharmacyClearinghouseProvider[0].PharmacyClearinghouseUid != Guid.Empty)
            {
                clinicName = this.RelProviderPharmacyClearinghouseProvider[0].PharmacyClearinghouse.ClinicName;
            }
            else if (directory != null && !string.IsNullOrEmpty(directory.ClinicName))
            {
                clinicName = directory.ClinicName;
            }


            // use the information from the provider directory where it is enabled.  This way strange errors in configuration of the identification
            // in this system will be avoided
            if (directory != null)
            {
                loc = directory.Address;
                phone1 = directory.Phone1;
                phone2 = directory.Phone2;
                phone3 = directory.Phone3;
                phone4 = directory.Phone4;
                SPI = directory.SPI;
            }

            else
            {
                // Address sources are tried in order: the given site, then the default site, then
                // the practice main address. A site with an empty address is skipped. The practice
                // fallback supplies only one phone and no SPI.
                if (serviceSite != null && (!serviceSite.Address.IsEmpty))
                {
                    loc = serviceSite.Address;
                    phone1 = serviceSite.Phone1;
                    phone2 = serviceSite.Phone2;
                    phone3 = serviceSite.Phone3;
                    phone4 = serviceSite.Phone4;
                    SPI = GetSureScriptsProviderID(serviceSite.ServiceSiteUid);
                }
                else if (DefaultServiceSite != null && (!DefaultServiceSite.Address.IsEmpty))
                {
                    loc = DefaultServiceSite.Address;
                    phone1 = DefaultServiceSite.Phone1;
                    phone2 = DefaultServiceSite.Phone2;
                    phone3 = DefaultServiceSite.Phone3;
                    phone4 = DefaultServiceSite.Phone4;
                    SPI = GetSureScriptsProviderID(DefaultServiceSite.ServiceSiteUid);
                }
                else
                {
                    // find the main practice location
                    PracticeSettings ps = PracticeSettings.GetPracticeSettings(this.Context, true);
                    loc = ps.MainAddress;
                    phone1 = ps.MainPhone;
                }
                // If no SPI was found, the lookup is repeated with the given site uid, or with
                // Guid.Empty when there is none. With Guid.Empty any SPI row can match.
                if (string.IsNullOrEmpty(SPI))
                {
                    // There can be only one SPI in the current version of the system
                    SPI = GetSureScriptsProviderID(serviceSite != null ? serviceSite.ServiceSiteUid : Guid.Empty);
                }
            }

            eRxElement.SetAttribute("SPI", SPI);

            //clinic name is stored in the clearing house association.  It can be null.
            if (!string.IsNullOrEmpty(clinicName))
                eRxElement.SetAttribute("clinicName", clinicName);

            // The address attributes are left off when there is no address or it is empty, but the
            // phones element is always added, even when it ends up empty.
            if (loc != null && (!loc.IsEmpty))
            {
                eRxElement.SetAttribute("address1", loc.Address1);
                eRxElement.SetAttribute("address2", loc.Address2);
                eRxElement.SetAttribute("city", loc.City);
                eRxElement.SetAttribute("state", loc.State);
                eRxElement.SetAttribute("zip", loc.Zip);
            }

            XmlElement phones = eRxElement.OwnerDocument.CreateElement("phones");
            eRxElement.AppendChild(phones);
            if (phone1 != null && (!phone1.IsEmpty))
            {
                XmlElement phone = eRxElement.OwnerDocument.CreateElement("phone");
                phone.SetAttribute("number", phone1.PhoneNumber);
                phone.SetAttribute("type", phone1.PhoneType);
                phones.AppendChild(phone);
            }
            if (phone2 != null && (!phone2.IsEmpty))
            {
                XmlElement phone = eRxElement.OwnerDocument.CreateElement("phone");
                phone.SetAttribute("number", phone2.PhoneNumber);
                phone.SetAttribute("type", phone2.PhoneType);
                phones.AppendChild(phone);
            }
            if (phone3 != null && (!phone3.IsEmpty))
            {
                XmlElement phone = eRxElement.OwnerDocument.CreateElement("phone");
                phone.SetAttribute("number", phone3.PhoneNumber);
                phone.SetAttribute("type", phone3.PhoneType);
                phones.AppendChild(phone);
            }
            if (phone4 != null && (!phone4.IsEmpty))
            {
                XmlElement phone = eRxElement.OwnerDocument.CreateElement("phone");
                phone.SetAttribute("number", phone4.PhoneNumber);
                phone.SetAttribute("type", phone4.PhoneType);
                phones.AppendChild(phone);
            }
            return eRxElement;
        }

        /// <summary>
        /// This method will determine if the object exists or not.
        /// </summary>
        /// <param name="guid">the uid of the object that needs to be test.</param>
        /// <returns>true iff object exists.</returns>
        public bool AlreadyExists(Guid guid)
        {
            // Checks only through the Provider factory of this context.
            ObjectFactory of = new ProviderFactory(this.Context);
            IEntityObject obj = of.FindObject(guid);
            return (obj != null);
        }
        #endregion


    }
}
