/*
 * Supports the SureScripts e-prescribing flow with data lookups and one medication model.
 * ProviderDirectoryRepository runs filtered Find queries over provider directory rows and
 * provider–partner link rows. The two creator classes each hold one integration partner uid. Each
 * returns the uid of an existing link row for a provider or service site, or creates a new row
 * through the factory in the caller's ObjectContext when the lookup finds none; nothing here
 * commits that context. ERxRequestMedication is an abstract base: subclasses supply raw medication
 * fields, the base builds display strings from them, and its static converters turn SCRIPT code
 * values into readable text.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts
{

    /// <summary>
    /// Holds no state: each method builds a new factory over the ObjectContext it is given, so
    /// results depend only on that context and the filter passed to Find, FindFirst or FindObject.
    /// </summary>
    public class ProviderDirectoryRepository
    {
        /// <summary>
        /// When the flag is true, active and inactive entries are returned together; otherwise only
        /// active entries are returned.
        /// </summary>
        public IEntityObjectList<ProviderDirectory> ProviderDirectory(ObjectContext objectContext,
                                                                      Guid integrationPartnerUid, Guid providerUid,
                                                                      bool includeInactive = false)
        {
            ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(objectContext);
            if (includeInactive)
                return providerDirectoryFactory.Find(
                    "PharmacyClearinghouseUid = {0} AND ProviderUid = {1}", integrationPartnerUid, providerUid);
            // Reached only when includeInactive is false, so the Inactive = {2} filter always
            // receives false here.
            return providerDirectoryFactory.Find(
                "PharmacyClearinghouseUid = {0} AND ProviderUid = {1} AND Inactive={2}", integrationPartnerUid,
                providerUid, includeInactive);
        }

        /// <summary>
        /// Narrows the partner and provider filter by SPI and returns a single entry through
        /// FindFirst rather than a list.
        /// </summary>
        public ProviderDirectory ProviderDirectory(ObjectContext objectContext, Guid integrationPartnerUid,
                                                   Guid providerUid, string spi)
        {
            ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(objectContext);
            return providerDirectoryFactory.FindFirst("PharmacyClearinghouseUid = {0} AND ProviderUid = {1} AND SPI={2}", integrationPartnerUid,
                providerUid, spi);
        }

        /// <summary>
        /// Looks up one entry by its own uid through FindObject, with no partner or provider
        /// filter.
        /// </summary>
        public ProviderDirectory ProviderDirectory(ObjectContext objectContext, Guid providerDirectoryUid)
        {
            ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(objectContext);
            return providerDirectoryFactory.FindObject(providerDirectoryUid);
        }

        public RelProviderIntegrationPartner FindRelProviderIntegrationPartner(ObjectContext objectContext,
                                                                               Guid integrationPartnerUid,
                                                                               Guid providerUid, string identifier)
        {
            // An empty partner uid returns null at once, without building a factory or running a
            // query.
            if (integrationPartnerUid == Guid.Empty)
                return null;

            RelProviderIntegrationPartnerFactory factory = new RelProviderIntegrationPartnerFactory(objectContext);
            // An empty identifier is sent as null, so "" and null produce the same query.
            RelProviderIntegrationPartner relProvider = factory.FindFirst(
                "IntegrationPartnerUid = {0} and ProviderUid = {1} and Identifier = {2}", integrationPartnerUid,
                providerUid, string.IsNullOrEmpty(identifier) ? null : identifier);
            return relProvider;
        }

        public int NumberProvidersSharingDirectAddress(ObjectContext objectContext, string directAddress)
        {
            // A null or empty address returns 0 without querying, so blank addresses are never
            // counted as shared.
            if (string.IsNullOrEmpty(directAddress))
                return 0;

            ProviderDirectoryFactory factory = new ProviderDirectoryFactory(objectContext);
            // Loads every matching row only to count them; there is no Inactive filter, so
            // inactive entries are counted too.
            IEntityObjectList<ProviderDirectory> providers = factory.Find("DirectAddress = {0}", directAddress);

            return providers.Count;
        }
    }

    /// <summary>
    /// Finds or creates the link between the single integration partner given at construction and a
    /// service site. Both public overloads run the same find-then-create steps; the
    /// OrganizationDirectory overload first resolves the service site uid.
    /// </summary>
    public class RelIntegrationPartnerServiceSiteCreator
    {
        /// <summary>
        /// Set once in the constructor and used by both the lookup and the created row, so one
        /// instance always links sites to the same partner.
        /// </summary>
        private readonly Guid integrationPartnerUid;

        public RelIntegrationPartnerServiceSiteCreator(Guid integrationPartnerUid)
        {
            this.integrationPartnerUid = integrationPartnerUid;
        }

        /// <summary>
        /// GetServiceSiteUid runs first and can throw DeveloperException for an entry with no uid
        /// and no name. An existing link is reused; otherwise a new one is created and its uid
        /// returned, or Guid.Empty if the factory gave back null.
        /// </summary>
        public Guid CreateRelIntegrationPartnerServiceSiteInDatabase(ObjectContext objectContext, OrganizationDirectory od)
        {
            Guid serviceSiteUid = GetServiceSiteUid(objectContext, od);
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite =
                FindRelIntegrationPartnerServiceSite(objectContext, serviceSiteUid);
            if (relIntegrationPartnerServiceSite != null)
            {
                return relIntegrationPartnerServiceSite.RelIntegrationPartnerServiceSiteUid;
            }
            relIntegrationPartnerServiceSite =
                CreateRelIntegrationPartnerServiceSiteInstance(objectContext, serviceSiteUid);
            if (relIntegrationPartnerServiceSite == null)
            {
                return Guid.Empty;
            }
            return relIntegrationPartnerServiceSite.RelIntegrationPartnerServiceSiteUid;
        }

        /// <summary>
        /// Same find-then-create steps for callers that already know the service site uid;
        /// Guid.Empty is passed unchanged to both the lookup and the creation.
        /// </summary>
        public Guid CreateRelIntegrationPartnerServiceSiteInDatabase(ObjectContext objectContext, Guid serviceSiteUid)
        {
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite =
                FindRelIntegrationPartnerServiceSite(objectContext, serviceSiteUid);
            if (relIntegrationPartnerServiceSite != null)
            {
                return relIntegrationPartnerServiceSite.RelIntegrationPartnerServiceSiteUid;
            }
            relIntegrationPartnerServiceSite =
                CreateRelIntegrationPartnerServiceSiteInstance(objectContext, serviceSiteUid);
            if (relIntegrationPartnerServiceSite == null)
            {
                return Guid.Empty;
            }
            return relIntegrationPartnerServiceSite.RelIntegrationPartnerServiceSiteUid;
        }

        private RelIntegrationPartnerServiceSite FindRelIntegrationPartnerServiceSite(ObjectContext objectContext,
           Guid serviceSiteUid)
        {
            // Delegates the query to OrganizationRepository, keyed on this creator's partner uid.
            Organization.OrganizationRepository repository = new Organization.OrganizationRepository();
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite =
                repository.FindRelIntegrationPartnerServiceSite(objectContext, integrationPartnerUid, serviceSiteUid);
            return relIntegrationPartnerServiceSite;
        }

        private Guid GetServiceSiteUid(ObjectContext objectContext, OrganizationDirectory od)
        {
            // A stored uid is used as it is; the name-based search below runs only when that uid
            // is empty.
            Guid serviceSiteUid = od.ServiceSiteUid;
            if (serviceSiteUid == Guid.Empty)
            {
                // Handle older data where ServiceSiteUid is not available.
                if (string.IsNullOrEmpty(od.OrganizationName))
                {
                    throw new DeveloperException("OrganizationName required to find ServiceSite.");
                }

                // The practice's own organization is never matched to a ListServiceSite by name,
                // so for it the uid stays Guid.Empty.
                if (!IsPracticeOrganization(objectContext, od))
                {
                    ListServiceSiteFactory factory = new ListServiceSiteFactory(objectContext);
                    // Matches on the exact name and takes the first hit. When nothing matches, the
                    // uid stays Guid.Empty and the caller creates a link without a service site.
                    ListServiceSite serviceSite = factory.FindFirst("Name = {0}", od.OrganizationName);
                    if (serviceSite != null)
                    {
                        serviceSiteUid = serviceSite.ServiceSiteUid;
                    }
                }
            }
            return serviceSiteUid;
        }

        private bool IsPracticeOrganization(ObjectContext objectContext, OrganizationDirectory od)
        {
            // Counts as the practice only when the entry has no parent ID and its name equals the
            // practice name exactly, since string.Equals here is case-sensitive.
            return string.IsNullOrEmpty(od.ParentOrganizationID) && od.OrganizationName.Equals(FindPracticeName(objectContext));
        }

        private string FindPracticeName(ObjectContext objectContext)
        {
            PracticeSettingsFactory factory = new PracticeSettingsFactory(objectContext);
            IEntityObjectList<PracticeSettings> practiceSettingsList = factory.FindAllObjects();
            // Expects at least one PracticeSettings row and uses the Name of the first one
            // returned.
            return practiceSettingsList[0].Name;
        }

        /// <summary>
        /// Creates the row in the context but does not save it. ServiceSiteUid is left unset when
        /// the uid is empty, so a link for the practice itself carries only the partner uid.
        /// </summary>
        private RelIntegrationPartnerServiceSite CreateRelIntegrationPartnerServiceSiteInstance(ObjectContext objectContext,
           Guid serviceSiteUid)
        {
            RelIntegrationPartnerServiceSiteFactory factory = new RelIntegrationPartnerServiceSiteFactory(objectContext);
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite = factory.CreateObject();
            relIntegrationPartnerServiceSite.IntegrationPartnerUid = integrationPartnerUid;
            if (serviceSiteUid != Guid.Empty)
            {
                relIntegrationPartnerServiceSite.ServiceSiteUid = serviceSiteUid;
            }
            return relIntegrationPartnerServiceSite;
        }
    }

    /// <summary>
    /// Finds or creates the link between the single integration partner given at construction and a
    /// provider, matching also on the directory entry's SPI.
    /// </summary>
    public class RelProviderIntegrationPartnerCreator
    {
        private readonly Guid integrationPartnerUid;

        public RelProviderIntegrationPartnerCreator(Guid integrationPartnerUid)
        {
            this.integrationPartnerUid = integrationPartnerUid;
        }

        public Guid CreateRelProviderIntegrationPartnerInDatabase(ObjectContext objectContext,
                                                                  ProviderDirectory pd)
        {
            // A directory entry without a provider uid yields Guid.Empty and creates nothing.
            if (pd.ProviderUid == Guid.Empty)
            {
                return Guid.Empty;
            }
            Guid providerUid = pd.ProviderUid;
            RelProviderIntegrationPartner relProviderIntegrationPartner =
                FindRelProviderIntegrationPartner(objectContext, providerUid, pd.SPI);
            if (relProviderIntegrationPartner != null)
            {
                return relProviderIntegrationPartner.RelProviderIntegrationPartnerUid;
            }
            relProviderIntegrationPartner =
                CreateRelProviderIntegrationPartnerInstance(objectContext, providerUid);
            if (relProviderIntegrationPartner == null)
            {
                return Guid.Empty;
            }
            // Identifier is set after creation so that the next call with the same SPI finds this
            // row instead of creating another.
            relProviderIntegrationPartner.Identifier = pd.SPI;
            return relProviderIntegrationPartner.RelProviderIntegrationPartnerUid;
        }

        private RelProviderIntegrationPartner FindRelProviderIntegrationPartner(ObjectContext objectContext,
                                                                                Guid providerUid,
                                                                                string identifier)
        {
            RelProviderIntegrationPartnerFactory factory = new RelProviderIntegrationPartnerFactory(objectContext);
            // Unlike ProviderDirectoryRepository.FindRelProviderIntegrationPartner, the identifier
            // is passed as given, so an empty SPI is not turned into null.
            RelProviderIntegrationPartner relInt = factory.FindFirst(
                "IntegrationPartnerUid = {0} and ProviderUid = {1} and Identifier = {2}", integrationPartnerUid,
                providerUid, identifier);
            return relInt;
        }

        private RelProviderIntegrationPartner CreateRelProviderIntegrationPartnerInstance(ObjectContext objectContext,
                                                                                          Guid providerUid)
        {
            RelProviderIntegrationPartnerFactory factory = new RelProviderIntegrationPartnerFactory(objectContext);
            RelProviderIntegrationPartner relPatientIntegrationPartner = factory.CreateObject();
            relPatientIntegrationPartner.IntegrationPartnerUid = integrationPartnerUid;
            relPatientIntegrationPartner.ProviderUid = providerUid;
            return relPatientIntegrationPartner;
        }
    }

    /// <summary>
    /// Base for one medication in an e-prescription request. Subclasses supply the abstract raw
    /// fields. The Node_Medication members default to null or empty arrays and are overridden only
    /// where a message carries them. The constructed properties combine raw fields into display
    /// text, and only NDCDescription reads from the database.
    /// </summary>
    public abstract class ERxRequestMedication
    {
        /// <summary>
        /// Used only by NDCDescription. It stays null when the parameterless constructor is used
        /// and SetContext is never called.
        /// </summary>
        private ObjectContext _context;

        public abstract string Name { get; }
        public abstract string Date { get; }
        public abstract string Strength { get; }
        public abstract string StrengthUnits { get; }
        public abstract string SIG { get; }
        public abstract string QuantityValue { get; }
        public abstract bool DAW { get; }
        public abstract short RefillQuantity { get; }
        public abstract string Comment { get; }
        public abstract string QuantityQualifierCode { get; }
        public abstract string QuantityQualifierTerm { get; }
        public abstract string PotencyUnitCode { get; }
        public abstract string ProductCode { get; }
        public abstract string ProductCodeQualifierCode { get; }
        public abstract string ProductCodeQualifierTerm { get; }
        public abstract Int16? Duration { get; }
        public abstract string SubstitutionTerm { get; }
        public abstract string FormCode { get; }
        public abstract string FormCodeTerm { get; }

        protected ERxRequestMedication() { }

        protected ERxRequestMedication(ObjectContext context)
        {
            SetContext(context);
        }

        /// <summary>
        /// Lets subclasses attach or replace the context after construction, for example when they
        /// were built without one.
        /// </summary>
        protected void SetContext(ObjectContext context)
        {
            _context = context;
        }

        #region Node_Medication

        public virtual string StrengthSourceCode { get { return null; } }
        public virtual string RefillQuantityQualifier { get { return null; } }
        public virtual string DEAScheduleTerm { get { return null; } }
        public virtual string CodeListQualifier { get { return null; } }
        public virtual string CodeListQualifierTerm { get { return null; } }
        public virtual string DrugDBCode { get { return null; } }
        public virtual string DrugDBCodeQualifierCode { get { return null; } }
        public virtual string DrugDBCodeQualifierTerm { get { return null; } }
        public virtual DateTime? WrittenDateTime { get { return null; } }
        public virtual DateTime? LastFillDateTime { get { return null; } }
        public virtual DateTime? ExpirationDateTime { get { return null; } }
        public virtual DateTime? EffectiveDateTime { get { return null; } }
        public virtual DateTime? PeriodEndDateTime { get { return null; } }
        public virtual DateTime? DeliveredOnDateTime { get { return null; } }
        public virtual DateTime? DateTimeValidated { get { return null; } }
        public virtual DateTime? SoldDateTime { get { return null; } }
        /// <summary>
        /// The array defaults return a new empty array on each get, so callers can enumerate them
        /// without null checks.
        /// </summary>
        public virtual Diagnosis[] Diagnoses { get { return new Diagnosis[0]; } }
        public virtual string PriorAuthorizationCode { get { return null; } }
        public virtual string PriorAuthorizationQualifierTerm { get { return null; } }
        public virtual DrugUseEvaluationType[] DrugUseEvaluations { get { return new DrugUseEvaluationType[0]; } }
        public virtual string[] DrugCoverageStatuses { get { return new string[0]; } }
        public virtual string PriorAuthorizationStatusTerm { get { return null; } }
        public virtual SIGType[] StructuredSigs { get { return new SIGType[0]; } }

        #endregion // Node_Medication

        #region Constructed Fields

        public virtual string NDCDescription
        {
            get
            {
                // Without a context, or with a disposed one, the description is null instead of
                // throwing.
                if (_context == null || _context.IsDisposed)
                {
                    return null;
                }
                string pmid = ProductCode;
                if (String.IsNullOrEmpty(pmid))
                {
                    // Returns the null or empty ProductCode itself rather than running a lookup.
                    return pmid;
                }
                string name = null;

                DynamicQualifier qualifier = new DynamicQualifier();
                // ProductCode is matched against the pmid column of fdb_packageddrug, and the
                // fetch is limited to one row.
                qualifier.AppendCondition("pmid", pmid);

                FetchSpecification<fdb_packageddrug> fetch =
                    new FetchSpecification<fdb_packageddrug>
                    {
                        Qualifier = qualifier.Qualifer,
                        FetchLimit = 1,
                    };

                // Tries GetLocalObjects first and runs GetObjects with the same fetch only when
                // that returns nothing; a code with no match in either yields null.
                IEntityObjectList<fdb_packageddrug> packages = _context.GetLocalObjects(fetch);
                if (packages.Count == 0)
                {
                    packages = _context.GetObjects<fdb_packageddrug>(fetch);
                }
                if (packages.Count > 0)
                {
                    name = packages[0].descdisplay;
                }
                return name;
            }
        }

        public virtual string RefillDescription
        {
            get
            {
                // RefillQuantity comes first because it can throw. Example: 3 with qualifier "BRIRIREN
                // (As Needed)" gives "3 (BRIRIREN (As Needed))".
                string refillDescription = RefillQuantity.ToString();
                // Without a qualifier the result is only the number, for example "2".
                if (!string.IsNullOrEmpty(RefillQuantityQualifier))
                {
                    refillDescription = refillDescription + " (" + RefillQuantityQualifier + ")";
                }
                return refillDescription;
            }
        }

        public virtual string ProductCodeDescription
        {
            get
            {
                // Example: code "12345" with term "NDC" gives "12345 (NDC)". A null or empty code
                // is returned unchanged and the term is ignored.
                string productCodeDescription = ProductCode;
                if (string.IsNullOrEmpty(productCodeDescription))
                {
                    return productCodeDescription;
                }
                if (!string.IsNullOrEmpty(ProductCodeQualifierTerm))
                {
                    productCodeDescription = productCodeDescription + " (" + ProductCodeQualifierTerm + ")";
                }
                return productCodeDescription;
            }
        }

        public virtual string DrugDBCodeDescription
        {
            get
            {
                string drugDBCodeDescription = DrugDBCode;
                if (string.IsNullOrEmpty(drugDBCodeDescription))
                {
                    return drugDBCodeDescription;
                }
                // The qualifier code is appended only when the term is present. GPK and BPK show
                // as "RxNorm", and any other code appears raw. Example: code "12345", term "RxNorm
                // Generic Package" and qualifier "GPK" give "12345 (RxNorm Generic Package)
                // RxNorm"; with qualifier "MD" the tail is "MD".
                if (!string.IsNullOrEmpty(DrugDBCodeQualifierTerm))
                {
                    drugDBCodeDescription = drugDBCodeDescription + " (" + DrugDBCodeQualifierTerm + ") " +
                                            (DrugDBCodeQualifierCode == "GPK" || DrugDBCodeQualifierCode == "BPK"
                                                 ? "RxNorm"
                                                 : DrugDBCodeQualifierCode);
                }
                return drugDBCodeDescription;
            }
        }

        public virtual string QuantityDescription
        {
            get
            {
                string qtyDescription = QuantityValue;
                if (string.IsNullOrEmpty(qtyDescription))
                {
                    return qtyDescription;
                }

                // The qualifier code is shown only together with its term. Example: "30", term
                // "Tablet", code "TAB" and list term "Quantity Sufficient" give "30 Tablet (TAB) -
                // Quantity Sufficient".
                if (!string.IsNullOrEmpty(QuantityQualifierTerm))
                {
                    qtyDescription = qtyDescription + " " + QuantityQualifierTerm;
                    if (!string.IsNullOrEmpty(QuantityQualifierCode))
                    {
                        qtyDescription = qtyDescription + " (" + QuantityQualifierCode + ")";
                    }
                }

                // Added even when there is no quantity term. CodeListQualifierConverter maps "38"
                // to null, so that code adds no suffix.
                if (!string.IsNullOrEmpty(CodeListQualifierTerm))
                {
                    qtyDescription = qtyDescription + " - " + CodeListQualifierTerm;
                }
                return qtyDescription;
            }
        }

        public virtual string StrengthDescription
        {
            get
            {
                string strengthDescription = Strength;
                if (string.IsNullOrEmpty(strengthDescription))
                {
                    return strengthDescription;
                }
                // Example: "500", units "mg" and source "S" give "500 (mg S)". The source code is
                // dropped when the units are empty, which leaves just "500".
                if (!string.IsNullOrEmpty(StrengthUnits))
                {
                    strengthDescription = strengthDescription + " (" + StrengthUnits;
                    if (!string.IsNullOrEmpty(StrengthSourceCode))
                    {
                        strengthDescription = strengthDescription + " " + StrengthSourceCode;
                    }
                    strengthDescription = strengthDescription + ")";
                }
                return strengthDescription;
            }
        }

        public virtual string FormDescription
        {
            get
            {
                // Built from the term, not the code: a form code without a term returns the empty
                // term. Example: "Tablet" with "TAB" gives "Tablet (TAB)".
                string formDescription = FormCodeTerm;
                if (string.IsNullOrEmpty(formDescription))
                {
                    return formDescription;
                }
                if (!string.IsNullOrEmpty(FormCode))
                {
                    formDescription = formDescription + " (" + FormCode + ")";
                }
                return formDescription;
            }
        }

        public virtual string PriorAuthorizationDescription
        {
            get
            {
                // Same pattern as ProductCodeDescription: the code first, then the qualifier term
                // in parentheses only when it is present.
                string priorAuth = PriorAuthorizationCode;
                if (string.IsNullOrEmpty(priorAuth))
                {
                    return priorAuth;
                }
                if (!string.IsNullOrEmpty(PriorAuthorizationQualifierTerm))
                {
                    priorAuth = priorAuth + " (" + PriorAuthorizationQualifierTerm + ")";
                }
                return priorAuth;
            }
        }

        #endregion // Constructed Fields

        #region Converters

        /// <summary>
        /// Empty text and "BRIRIREN" both count as zero refills. Null takes the default branch, where
        /// Convert.ToInt16 returns 0.
        /// </summary>
        public static Int16 RefillQuantityConverter(string refills)
        {
            switch (refills)
            {
                case "": return 0;
                case "BRIRIREN": return 0;
                default:
                    // Any other text goes to Convert.ToInt16, which throws FormatException for
                    // non-numeric input such as "2.5" and OverflowException for values above 32767
                    // or below -32768.
                    return Convert.ToInt16(refills);
            }
        }

        /// <summary>
        /// Values other than the two listed, including null, are returned unchanged, so the result
        /// can be null; RefillDescription then adds no parentheses.
        /// </summary>
        public static string RefillQuantityQualifierConverter(string qualifier)
        {
            switch (qualifier)
            {
                case "P": return "Pharmacy Requested Refills";
                case "BRIRIREN": return "BRIRIREN (As Needed)";
                default:
                    return qualifier;
            }
        }

        /// <summary>
        /// Maps the short product code qualifier to the label that ProductCodeDescription shows;
        /// unknown codes pass through unchanged.
        /// </summary>
        public static string ProductCodeQualifierConverter(string codeQualifier)
        {
            switch (codeQualifier)
            {
                case "ND": return "NDC";
                case "MF": return "MFG";
                case "UP": return "UPC";
                default:
                    return codeQualifier;
            }
        }

        /// <summary>
        /// Only the exact string "1" means DAW; null, "0" and anything else give false.
        /// SubstitutionConverter also treats "1" as substitution not allowed.
        /// </summary>
        public static bool DawConverter(string substitutions)
        {
            if (substitutions == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike RefillQuantityConverter, this never throws. Empty, non-numeric or out-of-range
        /// text such as "40000" all yield null, while "30" yields 30.
        /// </summary>
        public static Int16? DurationConverter(string daysSupply)
        {
            if (String.IsNullOrEmpty(daysSupply))
            {
                return null;
            }
            else
            {
                Int16 nDaysSupply;
                if (Int16.TryParse(daysSupply, out nDaysSupply))
                {
                    return nDaysSupply;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for "38", which QuantityDescription then treats as having no list term.
        /// </summary>
        public static string CodeListQualifierConverter(string codeListQualifier)
        {
            switch (codeListQualifier)
            {
                case "38": return null;
                case "40": return "Remaining Qty";
                case "87": return "Quantity Received";
                case "QS": return "Quantity Sufficient";
                default:
                    return codeListQualifier;
            }
        }

        public static string SubstitutionConverter(string substitutions)
        {
            switch (substitutions)
            {
                case "1": return "DAW (Substitution Not Allowed)";
                case "0": return "Substitution Allowed";
                default:
                    return substitutions;
            }
        }

        /// <summary>
        /// Supplies the labels used as DrugDBCodeQualifierTerm; unknown codes pass through
        /// unchanged.
        /// </summary>
        public static string DrugDBCodeQualifierConverter(string drugDbCodeQualifierCode)
        {
            switch (drugDbCodeQualifierCode)
            {
                case "BPK": return "RxNorm Branded Package";
                case "GPK": return "RxNorm Generic Package";
                case "SCD": return "RxNorm Semantic Clinical Drug";
                case "SBD": return "RxNorm Semantic Branded Drug";
                case "E": return "Medical Economics Generic Formulation Code";
                case "G": return "Medical Economics Generic Master";
                case "FD": return "First DataBank Routed Dosage Form ID";
                case "FG": return "First DataBank Clinical Formulation ID Sequence Number";
                case "FI": return "First DataBank Medication ID";
                case "FL": return "First DataBank Ingredient List ID";
                case "FM": return "First DataBank Medication ID";
                case "FN": return "First DataBank Medication Name ID";
                case "FS": return "First Databank Smartkey";
                case "MC": return "Multum Drug ID";
                case "MD": return "Medi-Span Product Line";
                case "MG": return "Medi-Span Generic Product Identifier";
                case "MM": return "Multum MMDC";
                default:
                    return drugDbCodeQualifierCode;
            }
        }

        /// <summary>
        /// The short codes and the spelled-out names both map to the same label. For example, "DX"
        /// and "ICD9" both give "ICD9", so a value that was already converted converts to itself
        /// again.
        /// </summary>
        public static string DiagnosisQualifierConverter(string diagnosisQualifier)
        {
            switch (diagnosisQualifier)
            {
                case "M": return "Medi-Span";
                case "F": return "First DataBank";
                case "E": return "Medical Economics";
                case "DX": return "ICD9";
                case "ABF": return "ICD10";
                case "ICD9": return "ICD9";
                case "ICD10": return "ICD10";
                default:
                    return diagnosisQualifier;
            }
        }

        public static string ClinicalInformationQualifierConverter(string clinicalInformationQualifier)
        {
            switch (clinicalInformationQualifier)
            {
                case "1": return "Prescriber";
                case "2": return "Pharmacy inferred";
                default:
                    return clinicalInformationQualifier;
            }
        }

        /// <summary>
        /// As with the clinical information and body metric converters, codes other than those
        /// listed, including null, are returned unchanged.
        /// </summary>
        public static string DoseCompositeIndicatorConverter(string doseCompositeIndicator)
        {
            switch (doseCompositeIndicator)
            {
                case "1": return "Specified";
                case "2": return "As needed";
                case "3": return "As directed";
                case "4": return "Unspecified";
                default:
                    return doseCompositeIndicator;
            }
        }

        public static string BodyMetricQualifierConverter(string bodyMetricQualifier)
        {
            switch (bodyMetricQualifier)
            {
                case "1": return "Kilogram";
                case "2": return "Meter Squared";
                default:
                    return bodyMetricQualifier;
            }
        }

        /// <summary>
        /// Unlike the other converters, unknown values, null and empty text all become "Not
        /// Specified" instead of passing through.
        /// </summary>
        public static string StopIndicatorConverter(string stopIndicator)
        {
            switch (stopIndicator)
            {
                case "N": return "No";
                case "Y": return "Yes";
                default:
                    return "Not Specified";
            }
        }

        #endregion // Converters
    }
}
