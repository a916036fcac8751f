/*
 * Business object for an insurance carrier (payer), built on a Neo ObjectContext row. New rows get
 * default ICD-10 and EM2021 dates, and creation adds a Corporation if none exists and sets the
 * default amount-allowed fee schedule. The carrier's inactive state is combined with its
 * Corporation's, and deactivating the carrier also deactivates its active plans. Static helpers
 * read ClaimFormatOption rows to build DTOs. GetEligibilityFormatDTO calls GetMapping, which calls
 * GetProviderDTO, which calls GetNPI, to build a provider map from MapSource/MapItem rows and
 * Person, ProviderDirectory and ClaimFormatValue data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Newtonsoft.Json;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    public class InsuranceCarrier : InsuranceCarrierBase
    {
        private readonly DateTime defaultIcd10DateForNewCarriers = new DateTime(2015, 10, 1);
        private readonly DateTime defaultEM2021Date = new DateTime(2021, 1, 1);

        public const string Fixedvalue_Individual = "Individual";
        public const string Fixedvalue_Group = "Group";

        protected internal InsuranceCarrier(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
            // The defaults apply only to rows in the Added state, so rows loaded from the database
            // keep their stored dates.
            if (aRow.RowState == System.Data.DataRowState.Added)
            {
                this.ICD10Date = defaultIcd10DateForNewCarriers;
                this.EM2021Date = defaultEM2021Date;
            }
        }

        [LifecycleCreate()]
        private void OnCreate()
        {
            // If object creation was canceled, IsCreated will return false
            // If CorporationUid is default Guid or points to nonexistent Corporation create the Corporation and add it to insurance carrier's Corporation property
            if (IsCreated && Context.GetObjectFromTable("Corporation", new object[] { CorporationUid }, null, ObjectContext.LoadRules.Preferred) == null)
            {
                // The Corporation comes from its factory in the same context and is assigned
                // through the Corporation property.
                Corporation = (new CorporationFactory(this.Context)).CreateObject();
            }
            if (IsCreated)
            {
                // This runs for every created carrier, so any fee schedule set before the create
                // lifecycle event is replaced by the system default.
                AmountAllowedFeeScheduleUid = SystemGuid.DefaultAmountAllowedScheduleUid;
            }
        }

        //Extra code section, do not remove.

        /// <summary>
        /// Get's Electronic Claim Format's Name
        /// </summary>
        public string ElectronicClaimFormatName
        {
            get
            {
                // The null check comes first so the related ElectronicClaimFormat is only loaded
                // when a uid is set. With no format, the result is "" rather than null.
                if (!(IsDBNullValue("ElectronicClaimFormatUid")))
                    return ElectronicClaimFormat.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Get's Paper Claim Format's Name
        /// </summary>
        public string PaperClaimFormatName
        {
            get
            {
                // Same pattern as ElectronicClaimFormatName: "" when no paper format uid is
                // stored.
                if (!(IsDBNullValue("PaperClaimFormatUid")))
                    return PaperClaimFormat.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Gets the value of a specific property from the business object.
        /// </summary>
        /// <param name="propName">The name of the property to get.</param>
        /// <returns>The propery's value.</returns>
        public override object GetProperty(string propName)
        {
            // The two computed names are not columns, so name-based lookups reach them only here.
            // Every other name falls through to the base lookup.
            if (propName == "ElectronicClaimFormatName")
                return ElectronicClaimFormatName;

            if (propName == "PaperClaimFormatName")
                return PaperClaimFormatName;


            return base.GetProperty(propName);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            string corporation = "<ND>";
            // An empty CorporationUid skips the navigation. A uid with no matching row gives a
            // null entity, and the name stays "<ND>".
            Corporation entity = CorporationUid != Guid.Empty ? Corporation : null;
            if (entity != null)
                corporation = (entity.Row["Name"] != System.DBNull.Value) ? (string)entity.Row["Name"] : "<ND>";

            // Example output with no corporation: "Insurance Payer: <ND>
            // (00000000-0000-0000-0000-000000000000)".
            return string.Format("Insurance Payer: {0} ({1})", corporation, CorporationUid);
        }

        /// <summary>
        /// The Uid of the credit type to set for manual credits on claims for this insurance plan
        /// </summary>
        public override Guid AutoWriteoffCreditTypeUid
        {
            get
            {
                return base.AutoWriteoffCreditTypeUid;
            }
            set
            {
                string errorMessage = string.Empty;
                // The validator reports its reason through errorMessage. On failure the value is
                // not stored and the message is carried in the thrown exception.
                if(ListCreditType.IsValidAutowriteoffCreditType(context, value, out errorMessage))
                {
                    base.AutoWriteoffCreditTypeUid = value;
                }
                else
                {
                    throw new ListCreditType.InvalidAutowriteoffCreditTypeException(errorMessage);
                }
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether or not this object is inactive.
        /// </summary>
        /// <value><c>true</c> if inactive, <c>false</c> if active.</value>
        public override bool Inactive
        {
            get
            {
                // The carrier reads as inactive if its own flag is set or its Corporation is
                // inactive.
                return base.Inactive || this.Corporation != null && this.Corporation.Inactive;
            }
            set
            {
                if (IsCreated)
                {
                    // Setting this to true at factory creation resulted in Inactive being true (as well as Corporation Inactive) causing error that the carrier cannot be null.  
                    // This updates the carrier to set inactive status based on the carrier+corporation state.
                    if (Context.GetObjectFromTable("Corporation", new object[] { CorporationUid }, null, ObjectContext.LoadRules.Preferred) == null)
                    {
                        // A created carrier whose Corporation row cannot be found stores the value
                        // as given and skips both the Corporation merge and the plan cascade.
                        base.Inactive = value;
                        return;
                    }
                }
                // The Corporation's state is written into the stored flag. Example: value false
                // with an inactive Corporation stores true, and active plans are then deactivated
                // below.
                bool inactive = value || this.Corporation != null && this.Corporation.Inactive;
                base.Inactive = inactive;
                
                if(base.Inactive && this.InsurancePlanInsuranceCarrier != null)
                {
                    // Only plans still marked active are touched. Each plan's own setter also
                    // merges in this carrier's state.
                    IEntityObjectList<InsurancePlan> insurancePlans = this.InsurancePlanInsuranceCarrier.Find("Inactive = {0}", new object[] { false });
                    if (insurancePlans.Count > 0)
                    {
                        foreach(InsurancePlan insurancePlan in insurancePlans)
                        {
                            insurancePlan.Inactive = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the fields required for UB/EI837 Electronic Claims
        /// </summary>
        public static UBSEI837FormatDTO GetUBSEI837FormatDTO(ObjectContext oc, Guid InsuranceCarrierUid)
        {
            InsuranceCarrierFactory insuranceCarrierFactory = new InsuranceCarrierFactory(oc);
            // The carrier must exist, because its ElectronicClaimFormatUid is read without a null
            // check.
            InsuranceCarrier insuranceCarrier = insuranceCarrierFactory.FindObject(InsuranceCarrierUid);
            Guid ElectronicClaimFormatUid = insuranceCarrier.ElectronicClaimFormatUid;
            ClaimFormatOptionFactory claimFormatOptionFactory = new ClaimFormatOptionFactory(oc);

            // Each option is matched by the carrier's electronic format uid plus an option type.
            // The null-conditional uses below handle a missing option.
            ClaimFormatOption AdmissionType = claimFormatOptionFactory.FindFirst("ClaimFormatUid = {0} and ClaimFormatOptionTypeUid = {1}",
                                                            new object[] { ElectronicClaimFormatUid, SystemGuid.ClaimFormatOptionType_AdmissionType });
            ClaimFormatOption AdmissionSource = claimFormatOptionFactory.FindFirst("ClaimFormatUid = {0} and ClaimFormatOptionTypeUid = {1}",
                                                                        new object[] { ElectronicClaimFormatUid, SystemGuid.ClaimFormatOptionType_AdmissionSource });
            ClaimFormatOption PatientStatus = claimFormatOptionFactory.FindFirst("ClaimFormatUid = {0} and ClaimFormatOptionTypeUid = {1}",
                                                                        new object[] { ElectronicClaimFormatUid, SystemGuid.ClaimFormatOptionType_PatientStatus });


            UBSEI837FormatDTO result = new UBSEI837FormatDTO();

            // Codes is expected to hold a list-row uid. A missing option or text that is not a
            // GUID makes TryParse fail, so the field stays null.
            if (Guid.TryParse(AdmissionSource?.Codes, out Guid AdmissionSourceUid))
            {
                ListAdmissionSourceFactory admissionSourceFactory = new ListAdmissionSourceFactory(oc);
                ListAdmissionSource admissionSource = admissionSourceFactory.FindObject(AdmissionSourceUid);
                // The stored value is the uid of the row actually found, so a well-formed GUID
                // with no matching ListAdmissionSource row still yields null.
                result.AdmissionSourceUid = admissionSource?.AdmissionSourceUid;
            }

            if (Guid.TryParse(AdmissionType?.Codes, out Guid AdmissionTypeUid))
            {
                ListAdmissionTypeFactory admissionTypeFactory = new ListAdmissionTypeFactory(oc);
                ListAdmissionType admissionType = admissionTypeFactory.FindObject(AdmissionTypeUid);
                result.AdmissionTypeUid = admissionType?.AdmissionTypeUid;
            }

            if (Guid.TryParse(PatientStatus?.Codes, out Guid PatientStatusUBUid))
            {
                ListPatientStatusUBFactory listPatientStatusUBFactory = new ListPatientStatusUBFactory(oc);
                ListPatientStatusUB patientStatusUB = listPatientStatusUBFactory.FindObject(PatientStatusUBUid);
                result.PatientStatusUBUid = patientStatusUB?.PatientStatusUBUid;
            }
            return result;
        }
        /// <summary>
        /// Gets the MapSourceUid and MapItems for ProviderSelection.
        /// </summary>
        private static (Guid? MapSourceUid, Dictionary<string, EligibilityFormatDTO.ProviderDTO> Map) GetMapping(ObjectContext oc, Guid mapSourceUid)
        {
            MapSourceFactory mapSourceFactory = new MapSourceFactory(oc);
            MapSource mapSource = mapSourceFactory.FindFirst("MapSourceUid = {0}", new object[] { mapSourceUid });
            if(mapSource == null || 
                mapSource.FindTableFromUid != SystemGuid.ListFindTable_Provider || 
                mapSource.FindTableToUid != SystemGuid.ListFindTable_Provider)
            {
                // default here is (null, null). This covers a missing source and any source that
                // does not map Provider to Provider.
                return default;
            }
            MapItemFactory mapItemFactory = new MapItemFactory(oc);
            IEntityObjectList<MapItem> mapItems = mapItemFactory.Find("MapSourceUid = {0}", new object[] { mapSource.MapSourceUid });
            if(mapItems == null || mapItems.Count == 0)
            {
                // A source with no map items also yields (null, null), not an empty dictionary.
                return default;
            }
            (Guid? MapSourceUid, Dictionary<string, EligibilityFormatDTO.ProviderDTO> map) result
                = (mapSource.MapSourceUid, new Dictionary<string,EligibilityFormatDTO.ProviderDTO>(mapItems.Count));
            foreach(MapItem mapItem in mapItems)
            {
                // GetProviderDTO returns null when no Person matches, so map values can be null.
                EligibilityFormatDTO.ProviderDTO provider = GetProviderDTO(oc, mapItem.FindTableToItemUid);
                // Keys are the from-provider uid in Guid.ToString() form, lowercase hyphenated.
                // Callers must look up with the same format.
                string key = mapItem.FindTableFromItemUid.ToString();
                // When two items share a from-provider uid, the first one enumerated wins and
                // later ones are ignored.
                if (!result.map.ContainsKey(key))
                {
                    result.map.Add(key, provider);
                }
            }
            return result;
        }

        /// <summary>
        /// Get the ProviderDTO value
        /// </summary>
        public static EligibilityFormatDTO.ProviderDTO GetProviderDTO(ObjectContext oc, Guid ToProviderUid)
        {
            EligibilityFormatDTO.ProviderDTO provider = new EligibilityFormatDTO.ProviderDTO();
            PersonFactory personFactory = new PersonFactory(oc);
            Person person = personFactory.FindObject(ToProviderUid);
            // A missing Person gives null rather than a half-filled DTO.
            if(person == null)
            {
                return null;
            }
            provider.Person = ToProviderUid.ToString();
            // Every string field falls back to "" so consumers never see null text. A missing
            // Address1 or Phone1 record blanks all of its fields.
            provider.Name = person.Name ?? string.Empty;
            provider.FirstName = person.FirstName ?? string.Empty;
            provider.LastName = person.LastName ?? string.Empty;
            provider.Address1 = person.Address1?.Address1 ?? string.Empty;
            provider.City = person.Address1?.City ?? string.Empty;
            provider.State = person.Address1?.State ?? string.Empty;
            provider.Zip = person.Address1?.Zip ?? string.Empty;
            provider.Phone = person.Phone1?.PhoneNumber ?? string.Empty;
            provider.SSN = person.SocialSecurityNumber ?? string.Empty;
            ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(oc);
            // The ProviderDirectory row is looked up by the same uid as the Person. Without one,
            // only UPIN falls back to "".
            ProviderDirectory providerDirectory = providerDirectoryFactory.FindObject(ToProviderUid);
            provider.NPI = GetNPI(oc, ToProviderUid);
            provider.UPIN = providerDirectory?.UPIN ?? string.Empty;
            return provider;
        }

        public static string GetNPI(ObjectContext oc, Guid ToProviderUid)
        {
            ClaimFormatValueFactory claimFormatValueFactory = new ClaimFormatValueFactory(oc);
            // The NPI is the first ClaimFormatValue of the NPI value type for this provider.
            ClaimFormatValue claimFormatValue = claimFormatValueFactory.FindFirst(
                "ProviderUid = {0} and ClaimFormatValueTypeUid = {1}", new object[]
                { ToProviderUid, SystemGuid.NPIClaimFormatValueTypeUid });
            // Both a missing row and a DB-null Value give "", so callers can tell "no NPI" only by
            // an empty string.
            if (claimFormatValue == null)
            {
                return string.Empty;
            }
            else if (claimFormatValue.IsDBNullValue("Value"))
            {
                return string.Empty;
            }
            else
            {
                return claimFormatValue.Value;
            }
        }

        /// <summary>
        /// Get the DTO of the ClaimFormatType Eligibility
        /// </summary>
        public static EligibilityFormatDTO GetEligibilityFormatDTO(ObjectContext oc, Guid Eligibility_ListClaimFormatUid)
        {
            ListClaimFormatFactory listClaimFormatFactory = new ListClaimFormatFactory(oc);
            ListClaimFormat listClaimFormat = listClaimFormatFactory.FindFirst("ClaimFormatUid = {0}", new object[] { Eligibility_ListClaimFormatUid });
            // Returns null when the format is not found or the option-type query returns null. An
            // empty option-type list instead gives a DTO with defaults: Group false, so Individual
            // is true, and null codes and map.
            if (listClaimFormat == null)
            {
                return null;
            }
            ListClaimFormatOptionTypeFactory listClaimFormatOptionTypeFactory = new ListClaimFormatOptionTypeFactory(oc);
            IEntityObjectList<ListClaimFormatOptionType> ListClaimFormatOptionTypeList =
                    listClaimFormatOptionTypeFactory.Find("ClaimFormatTypeUid = {0}", new object[] { listClaimFormat.ClaimFormatTypeUid });
            if (ListClaimFormatOptionTypeList == null)
            {
                return null;
            }
            EligibilityFormatDTO result = new EligibilityFormatDTO();
            ClaimFormatOptionFactory claimFormatOptionFactory = new ClaimFormatOptionFactory(oc);
            // Option types are those of the format's ClaimFormatType. Types with no configured
            // option for this format are skipped, as are types matching none of the three cases.
            foreach (ListClaimFormatOptionType listClaimFormatOptionTypeEntity in ListClaimFormatOptionTypeList)
            {
                ClaimFormatOption claimFormatOption = claimFormatOptionFactory.FindFirst(
                    "ClaimFormatOptionTypeUid = {0} and ClaimFormatUid = {1}", new object[] { listClaimFormatOptionTypeEntity.ClaimFormatOptionTypeUid, listClaimFormat.ClaimFormatUid });
                if(claimFormatOption != null)
                {
                    // The switch value is not compared directly. Each case's when-guard tests it
                    // against a SystemGuid, and later matches of the same kind overwrite earlier
                    // ones.
                    switch (listClaimFormatOptionTypeEntity.ClaimFormatValueTypeTypeUid)
                    {
                        //Account payer as Group or an Individual
                        case var _ when listClaimFormatOptionTypeEntity.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeType_GroupIndividual_HiddenFindControl:
                            // Comparison is case-insensitive; any value other than "Group" means
                            // Individual. A missing FixedValue also means Individual.
                            result.Group = claimFormatOption.FixedValue?.ToUpper() == Fixedvalue_Group.ToUpper() ? true : false;
                            break;
                        case var _ when listClaimFormatOptionTypeEntity.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeType_ProcedureList:
                            if (!claimFormatOption.IsDBNullValue("Codes"))
                            {
                                // Example: "99213;99214" splits to two codes. Empty entries are
                                // kept, so a trailing ';' adds an empty last element.
                                result.ProcedureCodes = claimFormatOption.Codes.Split(';');
                            }
                            break;
                        case var _ when listClaimFormatOptionTypeEntity.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeType_ProviderSelection:
                            if (!claimFormatOption.IsDBNullValue("Codes"))
                            {
                                // Codes must be a GUID string here. The Guid constructor throws
                                // FormatException otherwise.
                                Guid mapSourceUid = new Guid(claimFormatOption.Codes);
                                (Guid? MapSourceUid, Dictionary<string, EligibilityFormatDTO.ProviderDTO> Map) = GetMapping(oc, mapSourceUid);
                                // When GetMapping finds nothing, both fields are set to null,
                                // replacing any earlier values.
                                result.ProvderMapSourceUid = MapSourceUid;
                                result.ProviderMap = Map;
                            }
                            break;
                    }                    
                }
            }
            return result;
        }

        /// <summary>
        /// Get the DTO of the ClaimFormatType Eligibility
        /// </summary>
        public EligibilityFormatDTO GetEligibilityFormatDTO()
        {
            // Returns null when the carrier has no eligibility format. Otherwise it delegates to
            // the static overload with this object's context.
            if (IsDBNullValue("Eligibility_ListClaimFormatUid"))
            {
                return null;
            }
            return GetEligibilityFormatDTO(context, Eligibility_ListClaimFormatUid);
        }
        #region UBSEI837FormatDTO
        /// <summary>
        /// Each uid is null when its option is missing, its Codes is not a GUID, or no matching
        /// list row exists.
        /// </summary>
        public class UBSEI837FormatDTO
        {
            public Guid? AdmissionSourceUid { get; set; }
            public Guid? AdmissionTypeUid { get; set; }
            public Guid? PatientStatusUBUid { get; set; }
        }
        #endregion
        #region EligibilityFormatDTO
        public class EligibilityFormatDTO
        {
            public IList<string> ProcedureCodes { get; set; }
            /// <summary>
            /// Individual is derived from Group and cannot be set on its own.
            /// </summary>
            public bool Individual => !Group;
            public bool Group { get; set; }
            public Guid? ProvderMapSourceUid { get; set; }
            /// <summary>
            /// Map keys are from-provider uid strings from GetMapping. Values may be null for
            /// unmatched Persons.
            /// </summary>
            public Dictionary<string, ProviderDTO> ProviderMap { get; set; }
            #region ProviderDTO
            public class ProviderDTO
            {
                public string Person { get; set; }
                public string Name { get; set; }
                public string LastName { get; set; }
                public string FirstName { get; set; }
                public string Address1 { get; set; }
                public string City { get; set; }
                public string State { get; set; }
                public string Zip { get; set; }
                public string Phone { get; set; }
                public string NPI { get; set; }
                public string UPIN { get; set; }
                public string SSN { get; set; }
            }
            #endregion
        }
        #endregion
    }
}
