/*
 * Wraps one DataRow of the ServiceSite table as a typed entity: each scalar property reads or
 * writes one column through GetRowValue and SetRowValue, and direct row access is wrapped in the
 * context's EntityObjectLock, keyed by emap.TableName. The constructor fills defaults into newly
 * created rows and builds and registers a relation object for each child collection, along with
 * two to-one links. Five columns (Address and Phone1 to Phone4) hold serialized objects that are
 * built on first read and cached in fields. Validate writes those cached objects back into the row
 * before base validation, and ReloadProperties discards them so the next read rebuilds them from
 * the row. GetProperty, SetProperty and IsDBNullValue offer string-keyed access and map DBNull to
 * null and back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A strongly-typed business base object which manages the 'ServiceSite' database table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListServiceSiteBase : Neo.Framework.EntityObject<ListServiceSite>, Neo.Core.IHasCustomType
    {
        /// <summary>
        /// The base constructor runs first and binds Row and Context, which every later step
        /// depends on. A new row gets its defaults before any relation is registered, so relation
        /// setup already sees a populated ServiceSiteUid. The relation fields are readonly, so this
        /// constructor is the only place they can be assigned. Each relation object is stored in
        /// its field and also passed to AddRelation, so the typed accessor and the base class share
        /// the same instance.
        /// </summary>
        public ListServiceSiteBase(DataRow aRow, Neo.Core.ObjectContext aContext)
          : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is set. Rows loaded from storage keep their
            // stored values, even DBNull ones. The write lock spans all four checks, so each
            // check-then-assign pair runs as one step with respect to other users of the same
            // lock.
            if (this.IsCreated)
            {
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Action)(() =>
                {
                    // Each default is written only where the column is still DBNull. A caller that
                    // supplied a ServiceSiteUid or a flag before construction keeps it. A fresh
                    // Guid is generated for each new row, so two newly created sites never share a
                    // generated key.
                    if (base.Row["ServiceSiteUid"] == DBNull.Value)
                        base.Row["ServiceSiteUid"] = (object)Guid.NewGuid();
                    // Inactive and InternalSite both default to false. Together with
                    // ServiceSiteUid, they are three of the five columns IsComplete requires, so a
                    // new row still lacks only ServiceSiteTypeUid and Name before it counts as
                    // complete.
                    if (base.Row["Inactive"] == DBNull.Value)
                        base.Row["Inactive"] = (object)false;
                    if (base.Row["InternalSite"] == DBNull.Value)
                        base.Row["InternalSite"] = (object)false;
                    // The default timestamp is stored in UTC, which matches the LastModifiedDate
                    // setter. The getter converts it back to local time. For example, a row
                    // created at 14:00 UTC reads back as 16:00 on a machine at UTC+2.
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        base.Row["LastModifiedDate"] = (object)DateTime.UtcNow;
                }));
            }

            // Every child relation follows the same three-part pattern: construct the typed
            // relation with this entity and the relation name, look up the relation info under the
            // same name in EntityMap, and register both with AddRelation. The name string must
            // match in all three places. If it does not, GetRelationInfo is asked for a different
            // key than the one the relation object carries. All of these relations are built with
            // the same pair of Rule.None arguments.
            _AppointmentServiceSite = new AppointmentRelation(this, "AppointmentServiceSite", Rule.None, Rule.None);
            this.AddRelation<Appointment>("AppointmentServiceSite", this.EntityMap.GetRelationInfo("AppointmentServiceSite"), _AppointmentServiceSite);

            _AR_LedgerDetailServiceSite = new AR_LedgerDetailRelation(this, "AR_LedgerDetailServiceSite", Rule.None, Rule.None);
            this.AddRelation<AR_LedgerDetail>("AR_LedgerDetailServiceSite", this.EntityMap.GetRelationInfo("AR_LedgerDetailServiceSite"), _AR_LedgerDetailServiceSite);

            _ChargeCaptureServiceSite = new ChargeCaptureRelation(this, "ChargeCaptureServiceSite", Rule.None, Rule.None);
            this.AddRelation<ChargeCapture>("ChargeCaptureServiceSite", this.EntityMap.GetRelationInfo("ChargeCaptureServiceSite"), _ChargeCaptureServiceSite);

            _GarvivexRelApprovalSettingServiceSite = new GarvivexRelApprovalSettingRelation(this, "GarvivexRelApprovalSettingServiceSite", Rule.None, Rule.None);
            this.AddRelation<GarvivexRelApprovalSetting>("GarvivexRelApprovalSettingServiceSite", this.EntityMap.GetRelationInfo("GarvivexRelApprovalSettingServiceSite"), _GarvivexRelApprovalSettingServiceSite);

            _ClaimFormatValueServiceSite = new ClaimFormatValueRelation(this, "ClaimFormatValueServiceSite", Rule.None, Rule.None);
            this.AddRelation<ClaimFormatValue>("ClaimFormatValueServiceSite", this.EntityMap.GetRelationInfo("ClaimFormatValueServiceSite"), _ClaimFormatValueServiceSite);

            _CollectionStatusGlobalFeeDefaultServiceSite = new CollectionStatusGlobalRelation(this, "CollectionStatusGlobalFeeDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<CollectionStatusGlobal>("CollectionStatusGlobalFeeDefaultServiceSite", this.EntityMap.GetRelationInfo("CollectionStatusGlobalFeeDefaultServiceSite"), _CollectionStatusGlobalFeeDefaultServiceSite);

            _DirectMailUserServiceSite = new DirectMailUserRelation(this, "DirectMailUserServiceSite", Rule.None, Rule.None);
            this.AddRelation<DirectMailUser>("DirectMailUserServiceSite", this.EntityMap.GetRelationInfo("DirectMailUserServiceSite"), _DirectMailUserServiceSite);

            _EligibilityRequestServiceSite = new EligibilityRequestRelation(this, "EligibilityRequestServiceSite", Rule.None, Rule.None);
            this.AddRelation<EligibilityRequest>("EligibilityRequestServiceSite", this.EntityMap.GetRelationInfo("EligibilityRequestServiceSite"), _EligibilityRequestServiceSite);

            _eRxEligibilityOutboundServiceSite = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundServiceSite", Rule.None, Rule.None);
            this.AddRelation<eRxEligibilityOutbound>("eRxEligibilityOutboundServiceSite", this.EntityMap.GetRelationInfo("eRxEligibilityOutboundServiceSite"), _eRxEligibilityOutboundServiceSite);

            _eRxMedicationHistoryOutboundServiceSite = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundServiceSite", Rule.None, Rule.None);
            this.AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundServiceSite", this.EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundServiceSite"), _eRxMedicationHistoryOutboundServiceSite);

            _HospitalRoundServiceSite = new HospitalRoundRelation(this, "HospitalRoundServiceSite", Rule.None, Rule.None);
            this.AddRelation<HospitalRound>("HospitalRoundServiceSite", this.EntityMap.GetRelationInfo("HospitalRoundServiceSite"), _HospitalRoundServiceSite);

            _ListCalendarDefaultServiceSite = new ListCalendarRelation(this, "ListCalendarDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<ListCalendar>("ListCalendarDefaultServiceSite", this.EntityMap.GetRelationInfo("ListCalendarDefaultServiceSite"), _ListCalendarDefaultServiceSite);

            _ListProcedureServiceSite = new ListProcedureRelation(this, "ListProcedureServiceSite", Rule.None, Rule.None);
            this.AddRelation<ListProcedure>("ListProcedureServiceSite", this.EntityMap.GetRelationInfo("ListProcedureServiceSite"), _ListProcedureServiceSite);

            _ListRoomServiceSite = new ListRoomRelation(this, "ListRoomServiceSite", Rule.None, Rule.None);
            this.AddRelation<ListRoom>("ListRoomServiceSite", this.EntityMap.GetRelationInfo("ListRoomServiceSite"), _ListRoomServiceSite);

            _MessageAuthorizationServiceSite = new MessageAuthorizationRelation(this, "MessageAuthorizationServiceSite", Rule.None, Rule.None);
            this.AddRelation<MessageAuthorization>("MessageAuthorizationServiceSite", this.EntityMap.GetRelationInfo("MessageAuthorizationServiceSite"), _MessageAuthorizationServiceSite);

            _MessageERxRefillRequestServiceSite = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestServiceSite", Rule.None, Rule.None);
            this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestServiceSite", this.EntityMap.GetRelationInfo("MessageERxRefillRequestServiceSite"), _MessageERxRefillRequestServiceSite);

            _MessageRxRefillServiceSite = new MessageRxRefillRelation(this, "MessageRxRefillServiceSite", Rule.None, Rule.None);
            this.AddRelation<MessageRxRefill>("MessageRxRefillServiceSite", this.EntityMap.GetRelationInfo("MessageRxRefillServiceSite"), _MessageRxRefillServiceSite);

            _OrganizationDirectoryServiceSite = new OrganizationDirectoryRelation(this, "OrganizationDirectoryServiceSite", Rule.None, Rule.None);
            this.AddRelation<OrganizationDirectory>("OrganizationDirectoryServiceSite", this.EntityMap.GetRelationInfo("OrganizationDirectoryServiceSite"), _OrganizationDirectoryServiceSite);

            _PatientServiceSite = new PatientRelation(this, "PatientServiceSite", Rule.None, Rule.None);
            this.AddRelation<Patient>("PatientServiceSite", this.EntityMap.GetRelationInfo("PatientServiceSite"), _PatientServiceSite);

            _PatientProviderRelationshipServiceSite = new PatientProviderRelationshipRelation(this, "PatientProviderRelationshipServiceSite", Rule.None, Rule.None);
            this.AddRelation<PatientProviderRelationship>("PatientProviderRelationshipServiceSite", this.EntityMap.GetRelationInfo("PatientProviderRelationshipServiceSite"), _PatientProviderRelationshipServiceSite);

            // PracticeSettings is linked through two separately named relations, ClaimSubmitter
            // and PayTo, which use the same relation type. They are kept in two distinct fields
            // and registered under two distinct names, so each resolves its own relation info from
            // EntityMap.
            _PracticeSettingsClaimSubmitterServiceSite = new PracticeSettingsRelation(this, "PracticeSettingsClaimSubmitterServiceSite", Rule.None, Rule.None);
            this.AddRelation<PracticeSettings>("PracticeSettingsClaimSubmitterServiceSite", this.EntityMap.GetRelationInfo("PracticeSettingsClaimSubmitterServiceSite"), _PracticeSettingsClaimSubmitterServiceSite);

            // This is the second PracticeSettings relation. It shares a type with the one above,
            // but its name and field are its own, so changes through one accessor do not go
            // through the other object.
            _PracticeSettingsPayToServiceSite = new PracticeSettingsRelation(this, "PracticeSettingsPayToServiceSite", Rule.None, Rule.None);
            this.AddRelation<PracticeSettings>("PracticeSettingsPayToServiceSite", this.EntityMap.GetRelationInfo("PracticeSettingsPayToServiceSite"), _PracticeSettingsPayToServiceSite);

            _ProviderDefaultServiceSite = new ProviderRelation(this, "ProviderDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<Provider>("ProviderDefaultServiceSite", this.EntityMap.GetRelationInfo("ProviderDefaultServiceSite"), _ProviderDefaultServiceSite);

            _RelIntegrationPartnerServiceSiteServiceSite = new RelIntegrationPartnerServiceSiteRelation(this, "RelIntegrationPartnerServiceSiteServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelIntegrationPartnerServiceSite>("RelIntegrationPartnerServiceSiteServiceSite", this.EntityMap.GetRelationInfo("RelIntegrationPartnerServiceSiteServiceSite"), _RelIntegrationPartnerServiceSiteServiceSite);

            _RelServiceSiteFaxCoverSheetGroupServiceSite = new RelServiceSiteFaxCoverSheetGroupRelation(this, "RelServiceSiteFaxCoverSheetGroupServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSiteFaxCoverSheetGroup>("RelServiceSiteFaxCoverSheetGroupServiceSite", this.EntityMap.GetRelationInfo("RelServiceSiteFaxCoverSheetGroupServiceSite"), _RelServiceSiteFaxCoverSheetGroupServiceSite);

            _RelServiceSiteLaboratoryServiceSite = new RelServiceSiteLaboratoryRelation(this, "RelServiceSiteLaboratoryServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSiteLaboratory>("RelServiceSiteLaboratoryServiceSite", this.EntityMap.GetRelationInfo("RelServiceSiteLaboratoryServiceSite"), _RelServiceSiteLaboratoryServiceSite);

            _RelServiceSitePersonWebServiceSite = new RelServiceSitePersonWebRelation(this, "RelServiceSitePersonWebServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSitePersonWeb>("RelServiceSitePersonWebServiceSite", this.EntityMap.GetRelationInfo("RelServiceSitePersonWebServiceSite"), _RelServiceSitePersonWebServiceSite);

            _RelServiceSiteTaxRateServiceSite = new RelServiceSiteTaxRateRelation(this, "RelServiceSiteTaxRateServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSiteTaxRate>("RelServiceSiteTaxRateServiceSite", this.EntityMap.GetRelationInfo("RelServiceSiteTaxRateServiceSite"), _RelServiceSiteTaxRateServiceSite);

            _RelServiceSiteTypeofVaccineDefaultServiceSite = new RelServiceSiteTypeofVaccineDefaultRelation(this, "RelServiceSiteTypeofVaccineDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSiteTypeofVaccineDefault>("RelServiceSiteTypeofVaccineDefaultServiceSite", this.EntityMap.GetRelationInfo("RelServiceSiteTypeofVaccineDefaultServiceSite"), _RelServiceSiteTypeofVaccineDefaultServiceSite);

            _RelServiceSiteUserGroupServiceSite = new RelServiceSiteUserGroupRelation(this, "RelServiceSiteUserGroupServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelServiceSiteUserGroup>("RelServiceSiteUserGroupServiceSite", this.EntityMap.GetRelationInfo("RelServiceSiteUserGroupServiceSite"), _RelServiceSiteUserGroupServiceSite);

            _RelTypeofVaccineServiceSiteInfoServiceSite = new RelTypeofVaccineServiceSiteInfoRelation(this, "RelTypeofVaccineServiceSiteInfoServiceSite", Rule.None, Rule.None);
            this.AddRelation<RelTypeofVaccineServiceSiteInfo>("RelTypeofVaccineServiceSiteInfoServiceSite", this.EntityMap.GetRelationInfo("RelTypeofVaccineServiceSiteInfoServiceSite"), _RelTypeofVaccineServiceSiteInfoServiceSite);

            _SuperbillDefaultServiceSite = new SuperbillRelation(this, "SuperbillDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<Superbill>("SuperbillDefaultServiceSite", this.EntityMap.GetRelationInfo("SuperbillDefaultServiceSite"), _SuperbillDefaultServiceSite);

            _VisitServiceSite = new VisitRelation(this, "VisitServiceSite", Rule.None, Rule.None);
            this.AddRelation<Visit>("VisitServiceSite", this.EntityMap.GetRelationInfo("VisitServiceSite"), _VisitServiceSite);

            _WaitingListDetailServiceSite = new WaitingListDetailRelation(this, "WaitingListDetailServiceSite", Rule.None, Rule.None);
            this.AddRelation<WaitingListDetail>("WaitingListDetailServiceSite", this.EntityMap.GetRelationInfo("WaitingListDetailServiceSite"), _WaitingListDetailServiceSite);

            // From here on, the relations target the View-prefixed types and SuperbillAggregate.
            // They are created and registered exactly like the table relations above, with the
            // same arguments.
            _ViewAppointmentServiceSite = new ViewAppointmentRelation(this, "ViewAppointmentServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewAppointment>("ViewAppointmentServiceSite", this.EntityMap.GetRelationInfo("ViewAppointmentServiceSite"), _ViewAppointmentServiceSite);

            _ViewAppointmentWithGroupServiceSite = new ViewAppointmentWithGroupRelation(this, "ViewAppointmentWithGroupServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewAppointmentWithGroup>("ViewAppointmentWithGroupServiceSite", this.EntityMap.GetRelationInfo("ViewAppointmentWithGroupServiceSite"), _ViewAppointmentWithGroupServiceSite);

            _SuperbillAggregateServiceSite = new SuperbillAggregateRelation(this, "SuperbillAggregateServiceSite", Rule.None, Rule.None);
            this.AddRelation<SuperbillAggregate>("SuperbillAggregateServiceSite", this.EntityMap.GetRelationInfo("SuperbillAggregateServiceSite"), _SuperbillAggregateServiceSite);

            _ViewResourceCalendarDefaultServiceSite = new ViewResourceCalendarRelation(this, "ViewResourceCalendarDefaultServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewResourceCalendar>("ViewResourceCalendarDefaultServiceSite", this.EntityMap.GetRelationInfo("ViewResourceCalendarDefaultServiceSite"), _ViewResourceCalendarDefaultServiceSite);

            _ViewFindWaitingListDetailServiceSite = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailServiceSite", this.EntityMap.GetRelationInfo("ViewFindWaitingListDetailServiceSite"), _ViewFindWaitingListDetailServiceSite);

            _ViewPatientOutboundReferralServiceSite = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewPatientOutboundReferral>("ViewPatientOutboundReferralServiceSite", this.EntityMap.GetRelationInfo("ViewPatientOutboundReferralServiceSite"), _ViewPatientOutboundReferralServiceSite);

            _ViewActivePatientOutboundReferralServiceSite = new ViewActivePatientOutboundReferralRelation(this, "ViewActivePatientOutboundReferralServiceSite", Rule.None, Rule.None);
            this.AddRelation<ViewActivePatientOutboundReferral>("ViewActivePatientOutboundReferralServiceSite", this.EntityMap.GetRelationInfo("ViewActivePatientOutboundReferralServiceSite"), _ViewActivePatientOutboundReferralServiceSite);

            // The two to-one links are registered by name only, with no relation object and no
            // backing field. They are read later through GetRelatedObject in the FinancialCenter
            // and ServiceSiteType properties, which resolve the target from the key stored in this
            // row's own column.
            this.AddRelation("FinancialCenter", this.EntityMap.GetRelationInfo("FinancialCenter"));
            this.AddRelation("ServiceSiteType", this.EntityMap.GetRelationInfo("ServiceSiteType"));
        }
        #region Public Properties
        /// <summary>
        /// The Guid key column. Its setter passes true as the last argument of SetRowValue. That
        /// flag is true on exactly the five columns IsComplete checks, plus LastModifiedDate.
        /// GetProperty returns this value without a DBNull check, unlike the string and bool
        /// columns.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ServiceSiteUid", (System.Guid)value, true);
            }
        }
        /// <summary>
        /// This foreign key column is also read directly by the FinancialCenter and
        /// FinancialCenterPreferred getters. Writing a new Guid here changes which FinancialCenter
        /// those getters resolve on their next call.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("FinancialCenterUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("FinancialCenterUid", (System.Guid)value, false);
            }
        }
        /// <summary>
        /// This foreign key column is read by ServiceSiteType and ServiceSiteTypePreferred. It is
        /// one of the five columns IsComplete requires, and the constructor gives it no default, so
        /// a new row stays incomplete until it is set.
        /// </summary>
        public virtual System.Guid ServiceSiteTypeUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ServiceSiteTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ServiceSiteTypeUid", (System.Guid)value, true);
            }
        }
        /// <summary>
        /// A plain nullable string column. GetProperty checks for DBNull before calling this getter
        /// and returns null in that case. SetProperty writes DBNull directly for a null input
        /// instead of calling this setter.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return (string)this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", (string)value, false);
            }
        }
        /// <summary>
        /// A required flag, defaulted to false in the constructor for new rows. Through
        /// GetProperty, a DBNull value comes back as null rather than false, so callers can tell an
        /// unset flag from a false one.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return (bool)this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", (bool)value, true);
            }
        }
        /// <summary>
        /// A required column with no constructor default. A new row is not complete until Name is
        /// written. Setting it to null through SetProperty stores DBNull, which makes IsComplete
        /// false again.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return (string)this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", (string)value, true);
            }
        }
        public virtual bool InternalSite
        {
            get
            {
                return (bool)this.GetRowValue<bool>("InternalSite", true);
            }
            set
            {
                this.SetRowValue<bool>("InternalSite", (bool)value, true);
            }
        }
        public virtual string PrimaryContact
        {
            get
            {
                return (string)this.GetRowValue<string>("PrimaryContact", false);
            }
            set
            {
                this.SetRowValue<string>("PrimaryContact", (string)value, false);
            }
        }
        public virtual string SecondaryContact
        {
            get
            {
                return (string)this.GetRowValue<string>("SecondaryContact", false);
            }
            set
            {
                this.SetRowValue<string>("SecondaryContact", (string)value, false);
            }
        }
        /// <summary>
        /// This returns an un-typed reference to the 'Address'.  This object will automatically deserialize to the appropriate type.
        /// </summary>
        protected Address address;
        /// <summary>
        /// The serialized Address column is exposed as an object that is built on first read and
        /// then cached in the address field. It stays cached until the setter or ReloadProperties
        /// clears the field. The getter passes this entity and the column name to the Address
        /// constructor, so every getter call between resets returns the same instance.
        /// </summary>
        public virtual Address Address
        {
            get
            {
                if ((Address)null == this.address)
                    address = (new Address(this, "Address"));
                return (Address)this.address;
            }
            set
            {
                // The old cached object is detached from CustomTypePropertyChanged before the
                // field is cleared. Otherwise, a discarded Address would keep raising change
                // notifications into this entity.
                var addressAsInotifyPropertyChanged = (this.address as INotifyPropertyChanged);
                if (null != addressAsInotifyPropertyChanged)
                    addressAsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
                this.address = (Address)null;
                string serialized;
                // The typeof test depends only on the Address type, so the same branch is taken on
                // every call. On the XmlProperty path, the incoming value serializes itself, and a
                // null value becomes a null string.
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Address)))
                    serialized = ((object)value == null ? null : value.Serialize());
                else
                    serialized = Neo.Core.Util.SerializationLib.ToXml(this.Address);
                // The serialized text is stored in the column. Because the cache was cleared
                // above, the next read of Address builds a new object from this stored text rather
                // than returning the instance that was passed in.
                this.SetRowValue<Address>("Address", serialized, false);
            }
        }
        /// <summary>
        /// This returns an un-typed reference to the 'Phone1'.  This object will automatically deserialize to the appropriate type.
        /// </summary>
        protected Phone phone1;
        /// <summary>
        /// Phone1 follows the same cached-object pattern as Address. The Phone instance is bound to
        /// the "Phone1" column name, so the four phone properties keep four independent caches and
        /// four independent serialized columns, even though they share one type.
        /// </summary>
        public virtual Phone Phone1
        {
            get
            {
                if ((Phone)null == this.phone1)
                    phone1 = (new Phone(this, "Phone1"));
                return (Phone)this.phone1;
            }
            set
            {
                // This detaches the previous Phone1 object from CustomTypePropertyChanged before
                // the cache is dropped, so edits made later to that object no longer notify this
                // entity.
                var phone1AsInotifyPropertyChanged = (this.phone1 as INotifyPropertyChanged);
                if (null != phone1AsInotifyPropertyChanged)
                    phone1AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
                this.phone1 = (Phone)null;
                string serialized;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                    serialized = ((object)value == null ? null : value.Serialize());
                else
                    serialized = Neo.Core.Util.SerializationLib.ToXml(this.Phone1);
                // The serialized Phone1 text goes into its own column. The next getter call
                // rebuilds the object from that text because the cache field is now null.
                this.SetRowValue<Phone>("Phone1", serialized, false);
            }
        }
        /// <summary>
        /// This returns an un-typed reference to the 'Phone2'.  This object will automatically deserialize to the appropriate type.
        /// </summary>
        protected Phone phone2;
        /// <summary>
        /// Phone2 uses the same lazy build, detach, serialize and store sequence as Phone1, but
        /// against the "Phone2" column and the phone2 field.
        /// </summary>
        public virtual Phone Phone2
        {
            get
            {
                if ((Phone)null == this.phone2)
                    phone2 = (new Phone(this, "Phone2"));
                return (Phone)this.phone2;
            }
            set
            {
                var phone2AsInotifyPropertyChanged = (this.phone2 as INotifyPropertyChanged);
                if (null != phone2AsInotifyPropertyChanged)
                    phone2AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
                this.phone2 = (Phone)null;
                string serialized;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                    serialized = ((object)value == null ? null : value.Serialize());
                else
                    serialized = Neo.Core.Util.SerializationLib.ToXml(this.Phone2);
                this.SetRowValue<Phone>("Phone2", serialized, false);
            }
        }
        /// <summary>
        /// This returns an un-typed reference to the 'Phone3'.  This object will automatically deserialize to the appropriate type.
        /// </summary>
        protected Phone phone3;
        /// <summary>
        /// Phone3 uses the same pattern as the other phone properties, with its own field and
        /// column name, so clearing or replacing it does not affect the other three.
        /// </summary>
        public virtual Phone Phone3
        {
            get
            {
                if ((Phone)null == this.phone3)
                    phone3 = (new Phone(this, "Phone3"));
                return (Phone)this.phone3;
            }
            set
            {
                var phone3AsInotifyPropertyChanged = (this.phone3 as INotifyPropertyChanged);
                if (null != phone3AsInotifyPropertyChanged)
                    phone3AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
                this.phone3 = (Phone)null;
                string serialized;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                    serialized = ((object)value == null ? null : value.Serialize());
                else
                    serialized = Neo.Core.Util.SerializationLib.ToXml(this.Phone3);
                this.SetRowValue<Phone>("Phone3", serialized, false);
            }
        }
        /// <summary>
        /// This returns an un-typed reference to the 'Phone4'.  This object will automatically deserialize to the appropriate type.
        /// </summary>
        protected Phone phone4;
        /// <summary>
        /// Phone4 is the last serialized-object column. Like the others, it is read back into
        /// Validate and ReloadProperties through its phone4 field.
        /// </summary>
        public virtual Phone Phone4
        {
            get
            {
                if ((Phone)null == this.phone4)
                    phone4 = (new Phone(this, "Phone4"));
                return (Phone)this.phone4;
            }
            set
            {
                var phone4AsInotifyPropertyChanged = (this.phone4 as INotifyPropertyChanged);
                if (null != phone4AsInotifyPropertyChanged)
                    phone4AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
                this.phone4 = (Phone)null;
                string serialized;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                    serialized = ((object)value == null ? null : value.Serialize());
                else
                    serialized = Neo.Core.Util.SerializationLib.ToXml(this.Phone4);
                this.SetRowValue<Phone>("Phone4", serialized, false);
            }
        }
        /// <summary>
        /// The email, notes, name, bill type and time zone columns below are plain nullable
        /// strings. Each maps DBNull to null in GetProperty and null to DBNull in SetProperty.
        /// </summary>
        public virtual string Email1
        {
            get
            {
                return (string)this.GetRowValue<string>("Email1", false);
            }
            set
            {
                this.SetRowValue<string>("Email1", (string)value, false);
            }
        }
        public virtual string Email2
        {
            get
            {
                return (string)this.GetRowValue<string>("Email2", false);
            }
            set
            {
                this.SetRowValue<string>("Email2", (string)value, false);
            }
        }
        public virtual string Notes
        {
            get
            {
                return (string)this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", (string)value, false);
            }
        }
        public virtual string FormalName
        {
            get
            {
                return (string)this.GetRowValue<string>("FormalName", false);
            }
            set
            {
                this.SetRowValue<string>("FormalName", (string)value, false);
            }
        }
        public virtual string TypeOfBill
        {
            get
            {
                return (string)this.GetRowValue<string>("TypeOfBill", false);
            }
            set
            {
                this.SetRowValue<string>("TypeOfBill", (string)value, false);
            }
        }
        public virtual string TimeZone
        {
            get
            {
                return (string)this.GetRowValue<string>("TimeZone", false);
            }
            set
            {
                this.SetRowValue<string>("TimeZone", (string)value, false);
            }
        }
        /// <summary>
        /// The column holds UTC time and the getter returns local time. DateTime.MinValue is passed
        /// through unconverted, so an unset or sentinel value reads back as MinValue and is not
        /// shifted by the local offset. For example, a stored 14:00 UTC reads as 16:00 at UTC+2.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var value = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (value != DateTime.MinValue)
                    return value.ToLocalTime();
                else
                    return value;
            }
            set
            {
                // Convert.ChangeType is applied to a value that is already a DateTime, so it
                // returns the value unchanged. ToUniversalTime then treats Local and Unspecified
                // kinds as local time. For example, 16:00 Unspecified at UTC+2 is stored as 14:00,
                // while a value with Kind Utc is stored as given. MinValue is stored unchanged,
                // which mirrors the getter.
                var convertedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// A nullable Guid column with a false setter flag. SetProperty turns a null input into
        /// Guid.Empty rather than DBNull, so it cannot be cleared to DBNull by name.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value, false);
            }
        }
        /// <summary>
        /// A strongly-typed accessor to the 'FinancialCenter' relationship.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                // Only the key read happens under the read lock. The lock is released before
                // GetRelatedObject runs. A DBNull key returns null without a lookup, while
                // Guid.Empty is not DBNull and is passed on to the lookup.
                var value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["FinancialCenterUid"]; }));
                if (value != DBNull.Value)
                    return (FinancialCenter)GetRelatedObject("FinancialCenter", value);
                return null;
            }
            set
            {
                // SetRelatedObject receives the target and the key column name twice. Assigning
                // here therefore changes FinancialCenterUid, which both FinancialCenter getters
                // read.
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// This method exists as a workaround for the FinancialCenter property, which can throw a MissingPrimaryKeyException.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                // Unlike FinancialCenter, this getter does both the key read and the lookup inside
                // the read lock. It resolves the object through Context.GetObjectFromTable with
                // LoadRules.Preferred instead of GetRelatedObject. A DBNull key returns null.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, (Func<FinancialCenter>)(() =>
                {
                    var value = base.Row["FinancialCenterUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<FinancialCenter>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                }));
            }
            set
            {
                // The setter is identical to the FinancialCenter setter, so both properties write
                // the same key column and assigning through either one is equivalent.
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// A strongly-typed accessor to the 'ServiceSiteType' relationship.
        /// </summary>
        public virtual ListServiceSiteType ServiceSiteType
        {
            get
            {
                // The key is read under the read lock and then passed to GetRelatedObject under
                // the name "ListServiceSiteType". DBNull yields null without a lookup.
                var value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["ServiceSiteTypeUid"]; }));
                if (value != DBNull.Value)
                    return (ListServiceSiteType)GetRelatedObject("ListServiceSiteType", value);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
            }
        }
        /// <summary>
        /// This method exists as a workaround for the ServiceSiteType property, which can throw a MissingPrimaryKeyException.
        /// </summary>
        public virtual ListServiceSiteType ServiceSiteTypePreferred
        {
            get
            {
                // The key read and the LoadRules.Preferred lookup through the context both run
                // inside one read lock, the same way as FinancialCenterPreferred.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, (Func<ListServiceSiteType>)(() =>
                {
                    var value = base.Row["ServiceSiteTypeUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListServiceSiteType>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                }));
            }
            set
            {
                // This writes the same ServiceSiteTypeUid column as the ServiceSiteType setter.
                // Setting it to a non-null site type also fills one of the columns IsComplete
                // requires.
                SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
            }
        }
        /// <summary>
        /// A strongly-typed accessor to the 'AppointmentServiceSite' relationship.
        /// </summary>
        public AppointmentRelation AppointmentServiceSite
        {
            // Each relation accessor returns the readonly field assigned once in the constructor.
            // The cast is to the field's own type. The returned object is the same instance that
            // was registered with AddRelation, so changes through it are visible to the base
            // class.
            get
            {
                return (AppointmentRelation)_AppointmentServiceSite;
            }
        }
        /// <summary>
        /// The field is assigned in the constructor before AddRelation is called with it. It never
        /// changes afterwards, so every read returns the same instance for the entity's lifetime.
        /// </summary>
        private readonly AppointmentRelation _AppointmentServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'AR_LedgerDetailServiceSite' relationship.
        /// </summary>
        public AR_LedgerDetailRelation AR_LedgerDetailServiceSite
        {
            get
            {
                return (AR_LedgerDetailRelation)_AR_LedgerDetailServiceSite;
            }
        }
        private readonly AR_LedgerDetailRelation _AR_LedgerDetailServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ChargeCaptureServiceSite' relationship.
        /// </summary>
        public ChargeCaptureRelation ChargeCaptureServiceSite
        {
            get
            {
                return (ChargeCaptureRelation)_ChargeCaptureServiceSite;
            }
        }
        private readonly ChargeCaptureRelation _ChargeCaptureServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'GarvivexRelApprovalSettingServiceSite' relationship.
        /// </summary>
        public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingServiceSite
        {
            get
            {
                return (GarvivexRelApprovalSettingRelation)_GarvivexRelApprovalSettingServiceSite;
            }
        }
        private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ClaimFormatValueServiceSite' relationship.
        /// </summary>
        public ClaimFormatValueRelation ClaimFormatValueServiceSite
        {
            get
            {
                return (ClaimFormatValueRelation)_ClaimFormatValueServiceSite;
            }
        }
        private readonly ClaimFormatValueRelation _ClaimFormatValueServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'CollectionStatusGlobalFeeDefaultServiceSite' relationship.
        /// </summary>
        public CollectionStatusGlobalRelation CollectionStatusGlobalFeeDefaultServiceSite
        {
            get
            {
                return (CollectionStatusGlobalRelation)_CollectionStatusGlobalFeeDefaultServiceSite;
            }
        }
        private readonly CollectionStatusGlobalRelation _CollectionStatusGlobalFeeDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'DirectMailUserServiceSite' relationship.
        /// </summary>
        public DirectMailUserRelation DirectMailUserServiceSite
        {
            get
            {
                return (DirectMailUserRelation)_DirectMailUserServiceSite;
            }
        }
        private readonly DirectMailUserRelation _DirectMailUserServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'EligibilityRequestServiceSite' relationship.
        /// </summary>
        public EligibilityRequestRelation EligibilityRequestServiceSite
        {
            get
            {
                return (EligibilityRequestRelation)_EligibilityRequestServiceSite;
            }
        }
        private readonly EligibilityRequestRelation _EligibilityRequestServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'eRxEligibilityOutboundServiceSite' relationship.
        /// </summary>
        public eRxEligibilityOutboundRelation eRxEligibilityOutboundServiceSite
        {
            get
            {
                return (eRxEligibilityOutboundRelation)_eRxEligibilityOutboundServiceSite;
            }
        }
        private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'eRxMedicationHistoryOutboundServiceSite' relationship.
        /// </summary>
        public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundServiceSite
        {
            get
            {
                return (eRxMedicationHistoryOutboundRelation)_eRxMedicationHistoryOutboundServiceSite;
            }
        }
        private readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'HospitalRoundServiceSite' relationship.
        /// </summary>
        public HospitalRoundRelation HospitalRoundServiceSite
        {
            get
            {
                return (HospitalRoundRelation)_HospitalRoundServiceSite;
            }
        }
        private readonly HospitalRoundRelation _HospitalRoundServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ListCalendarDefaultServiceSite' relationship.
        /// </summary>
        public ListCalendarRelation ListCalendarDefaultServiceSite
        {
            get
            {
                return (ListCalendarRelation)_ListCalendarDefaultServiceSite;
            }
        }
        private readonly ListCalendarRelation _ListCalendarDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ListProcedureServiceSite' relationship.
        /// </summary>
        public ListProcedureRelation ListProcedureServiceSite
        {
            get
            {
                return (ListProcedureRelation)_ListProcedureServiceSite;
            }
        }
        private readonly ListProcedureRelation _ListProcedureServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ListRoomServiceSite' relationship.
        /// </summary>
        public ListRoomRelation ListRoomServiceSite
        {
            get
            {
                return (ListRoomRelation)_ListRoomServiceSite;
            }
        }
        private readonly ListRoomRelation _ListRoomServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'MessageAuthorizationServiceSite' relationship.
        /// </summary>
        public MessageAuthorizationRelation MessageAuthorizationServiceSite
        {
            get
            {
                return (MessageAuthorizationRelation)_MessageAuthorizationServiceSite;
            }
        }
        private readonly MessageAuthorizationRelation _MessageAuthorizationServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'MessageERxRefillRequestServiceSite' relationship.
        /// </summary>
        public MessageERxRefillRequestRelation MessageERxRefillRequestServiceSite
        {
            get
            {
                return (MessageERxRefillRequestRelation)_MessageERxRefillRequestServiceSite;
            }
        }
        private readonly MessageERxRefillRequestRelation _MessageERxRefillRequestServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'MessageRxRefillServiceSite' relationship.
        /// </summary>
        public MessageRxRefillRelation MessageRxRefillServiceSite
        {
            get
            {
                return (MessageRxRefillRelation)_MessageRxRefillServiceSite;
            }
        }
        private readonly MessageRxRefillRelation _MessageRxRefillServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'OrganizationDirectoryServiceSite' relationship.
        /// </summary>
        public OrganizationDirectoryRelation OrganizationDirectoryServiceSite
        {
            get
            {
                return (OrganizationDirectoryRelation)_OrganizationDirectoryServiceSite;
            }
        }
        private readonly OrganizationDirectoryRelation _OrganizationDirectoryServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'PatientServiceSite' relationship.
        /// </summary>
        public PatientRelation PatientServiceSite
        {
            get
            {
                return (PatientRelation)_PatientServiceSite;
            }
        }
        private readonly PatientRelation _PatientServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'PatientProviderRelationshipServiceSite' relationship.
        /// </summary>
        public PatientProviderRelationshipRelation PatientProviderRelationshipServiceSite
        {
            get
            {
                return (PatientProviderRelationshipRelation)_PatientProviderRelationshipServiceSite;
            }
        }
        private readonly PatientProviderRelationshipRelation _PatientProviderRelationshipServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'PracticeSettingsClaimSubmitterServiceSite' relationship.
        /// </summary>
        public PracticeSettingsRelation PracticeSettingsClaimSubmitterServiceSite
        {
            get
            {
                return (PracticeSettingsRelation)_PracticeSettingsClaimSubmitterServiceSite;
            }
        }
        /// <summary>
        /// This field is one of the two PracticeSettingsRelation fields. It holds the
        /// ClaimSubmitter relation, and the other one holds PayTo.
        /// </summary>
        private readonly PracticeSettingsRelation _PracticeSettingsClaimSubmitterServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'PracticeSettingsPayToServiceSite' relationship.
        /// </summary>
        public PracticeSettingsRelation PracticeSettingsPayToServiceSite
        {
            get
            {
                return (PracticeSettingsRelation)_PracticeSettingsPayToServiceSite;
            }
        }
        /// <summary>
        /// This is the PayTo counterpart to the field above. It has the same type but a separate
        /// instance and name.
        /// </summary>
        private readonly PracticeSettingsRelation _PracticeSettingsPayToServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ProviderDefaultServiceSite' relationship.
        /// </summary>
        public ProviderRelation ProviderDefaultServiceSite
        {
            get
            {
                return (ProviderRelation)_ProviderDefaultServiceSite;
            }
        }
        private readonly ProviderRelation _ProviderDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelIntegrationPartnerServiceSiteServiceSite' relationship.
        /// </summary>
        public RelIntegrationPartnerServiceSiteRelation RelIntegrationPartnerServiceSiteServiceSite
        {
            get
            {
                return (RelIntegrationPartnerServiceSiteRelation)_RelIntegrationPartnerServiceSiteServiceSite;
            }
        }
        private readonly RelIntegrationPartnerServiceSiteRelation _RelIntegrationPartnerServiceSiteServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSiteFaxCoverSheetGroupServiceSite' relationship.
        /// </summary>
        public RelServiceSiteFaxCoverSheetGroupRelation RelServiceSiteFaxCoverSheetGroupServiceSite
        {
            get
            {
                return (RelServiceSiteFaxCoverSheetGroupRelation)_RelServiceSiteFaxCoverSheetGroupServiceSite;
            }
        }
        private readonly RelServiceSiteFaxCoverSheetGroupRelation _RelServiceSiteFaxCoverSheetGroupServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSiteLaboratoryServiceSite' relationship.
        /// </summary>
        public RelServiceSiteLaboratoryRelation RelServiceSiteLaboratoryServiceSite
        {
            get
            {
                return (RelServiceSiteLaboratoryRelation)_RelServiceSiteLaboratoryServiceSite;
            }
        }
        private readonly RelServiceSiteLaboratoryRelation _RelServiceSiteLaboratoryServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSitePersonWebServiceSite' relationship.
        /// </summary>
        public RelServiceSitePersonWebRelation RelServiceSitePersonWebServiceSite
        {
            get
            {
                return (RelServiceSitePersonWebRelation)_RelServiceSitePersonWebServiceSite;
            }
        }
        private readonly RelServiceSitePersonWebRelation _RelServiceSitePersonWebServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSiteTaxRateServiceSite' relationship.
        /// </summary>
        public RelServiceSiteTaxRateRelation RelServiceSiteTaxRateServiceSite
        {
            get
            {
                return (RelServiceSiteTaxRateRelation)_RelServiceSiteTaxRateServiceSite;
            }
        }
        private readonly RelServiceSiteTaxRateRelation _RelServiceSiteTaxRateServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSiteTypeofVaccineDefaultServiceSite' relationship.
        /// </summary>
        public RelServiceSiteTypeofVaccineDefaultRelation RelServiceSiteTypeofVaccineDefaultServiceSite
        {
            get
            {
                return (RelServiceSiteTypeofVaccineDefaultRelation)_RelServiceSiteTypeofVaccineDefaultServiceSite;
            }
        }
        private readonly RelServiceSiteTypeofVaccineDefaultRelation _RelServiceSiteTypeofVaccineDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelServiceSiteUserGroupServiceSite' relationship.
        /// </summary>
        public RelServiceSiteUserGroupRelation RelServiceSiteUserGroupServiceSite
        {
            get
            {
                return (RelServiceSiteUserGroupRelation)_RelServiceSiteUserGroupServiceSite;
            }
        }
        private readonly RelServiceSiteUserGroupRelation _RelServiceSiteUserGroupServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'RelTypeofVaccineServiceSiteInfoServiceSite' relationship.
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoRelation RelTypeofVaccineServiceSiteInfoServiceSite
        {
            get
            {
                return (RelTypeofVaccineServiceSiteInfoRelation)_RelTypeofVaccineServiceSiteInfoServiceSite;
            }
        }
        private readonly RelTypeofVaccineServiceSiteInfoRelation _RelTypeofVaccineServiceSiteInfoServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'SuperbillDefaultServiceSite' relationship.
        /// </summary>
        public SuperbillRelation SuperbillDefaultServiceSite
        {
            get
            {
                return (SuperbillRelation)_SuperbillDefaultServiceSite;
            }
        }
        private readonly SuperbillRelation _SuperbillDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'VisitServiceSite' relationship.
        /// </summary>
        public VisitRelation VisitServiceSite
        {
            get
            {
                return (VisitRelation)_VisitServiceSite;
            }
        }
        private readonly VisitRelation _VisitServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'WaitingListDetailServiceSite' relationship.
        /// </summary>
        public WaitingListDetailRelation WaitingListDetailServiceSite
        {
            get
            {
                return (WaitingListDetailRelation)_WaitingListDetailServiceSite;
            }
        }
        private readonly WaitingListDetailRelation _WaitingListDetailServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewAppointmentServiceSite' relationship.
        /// </summary>
        public ViewAppointmentRelation ViewAppointmentServiceSite
        {
            get
            {
                return (ViewAppointmentRelation)_ViewAppointmentServiceSite;
            }
        }
        private readonly ViewAppointmentRelation _ViewAppointmentServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewAppointmentWithGroupServiceSite' relationship.
        /// </summary>
        public ViewAppointmentWithGroupRelation ViewAppointmentWithGroupServiceSite
        {
            get
            {
                return (ViewAppointmentWithGroupRelation)_ViewAppointmentWithGroupServiceSite;
            }
        }
        private readonly ViewAppointmentWithGroupRelation _ViewAppointmentWithGroupServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'SuperbillAggregateServiceSite' relationship.
        /// </summary>
        public SuperbillAggregateRelation SuperbillAggregateServiceSite
        {
            get
            {
                return (SuperbillAggregateRelation)_SuperbillAggregateServiceSite;
            }
        }
        private readonly SuperbillAggregateRelation _SuperbillAggregateServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewResourceCalendarDefaultServiceSite' relationship.
        /// </summary>
        public ViewResourceCalendarRelation ViewResourceCalendarDefaultServiceSite
        {
            get
            {
                return (ViewResourceCalendarRelation)_ViewResourceCalendarDefaultServiceSite;
            }
        }
        private readonly ViewResourceCalendarRelation _ViewResourceCalendarDefaultServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewFindWaitingListDetailServiceSite' relationship.
        /// </summary>
        public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailServiceSite
        {
            get
            {
                return (ViewFindWaitingListDetailRelation)_ViewFindWaitingListDetailServiceSite;
            }
        }
        private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewPatientOutboundReferralServiceSite' relationship.
        /// </summary>
        public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralServiceSite
        {
            get
            {
                return (ViewPatientOutboundReferralRelation)_ViewPatientOutboundReferralServiceSite;
            }
        }
        private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralServiceSite;
        /// <summary>
        /// A strongly-typed accessor to the 'ViewActivePatientOutboundReferralServiceSite' relationship.
        /// </summary>
        public ViewActivePatientOutboundReferralRelation ViewActivePatientOutboundReferralServiceSite
        {
            get
            {
                return (ViewActivePatientOutboundReferralRelation)_ViewActivePatientOutboundReferralServiceSite;
            }
        }
        private readonly ViewActivePatientOutboundReferralRelation _ViewActivePatientOutboundReferralServiceSite;
        /// <summary>
        /// This method allows us to inform the caller whether or not this DataRow value IS DBNull.Value.  It is necessary for us to provide this since we overloaded the return type for the indexing property "Item", which returns NULLs if the corresponding value IS DBNull.Value.
        /// </summary>
        public override bool IsDBNullValue(string propName) => Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, (Func<bool>)(() =>
                                                               {
                                                                   // The whole switch runs under the read lock, so each
                                                                   // answer reflects one consistent read of the column.
                                                                   // The case names are property names, and each one
                                                                   // equals its column name.
                                                                   switch (propName)
                                                                   {
                                                                       case "ServiceSiteUid":
                                                                           return base.Row["ServiceSiteUid"] == DBNull.Value;
                                                                       case "FinancialCenterUid":
                                                                           return base.Row["FinancialCenterUid"] == DBNull.Value;
                                                                       case "ServiceSiteTypeUid":
                                                                           return base.Row["ServiceSiteTypeUid"] == DBNull.Value;
                                                                       case "ExternalID":
                                                                           return base.Row["ExternalID"] == DBNull.Value;
                                                                       case "Inactive":
                                                                           return base.Row["Inactive"] == DBNull.Value;
                                                                       case "Name":
                                                                           return base.Row["Name"] == DBNull.Value;
                                                                       case "InternalSite":
                                                                           return base.Row["InternalSite"] == DBNull.Value;
                                                                       case "PrimaryContact":
                                                                           return base.Row["PrimaryContact"] == DBNull.Value;
                                                                       case "SecondaryContact":
                                                                           return base.Row["SecondaryContact"] == DBNull.Value;
                                                                       case "Address":
                                                                           // The serialized-object columns always report false,
                                                                           // whatever the column actually holds. Callers that
                                                                           // need to know whether Address is truly DBNull
                                                                           // cannot get that from this method.
                                                                           return false;
                                                                       case "Phone1":
                                                                           return false;
                                                                       case "Phone2":
                                                                           return false;
                                                                       case "Phone3":
                                                                           return false;
                                                                       case "Phone4":
                                                                           return false;
                                                                       case "Email1":
                                                                           return base.Row["Email1"] == DBNull.Value;
                                                                       case "Email2":
                                                                           return base.Row["Email2"] == DBNull.Value;
                                                                       case "Notes":
                                                                           return base.Row["Notes"] == DBNull.Value;
                                                                       case "FormalName":
                                                                           return base.Row["FormalName"] == DBNull.Value;
                                                                       case "TypeOfBill":
                                                                           return base.Row["TypeOfBill"] == DBNull.Value;
                                                                       case "TimeZone":
                                                                           return base.Row["TimeZone"] == DBNull.Value;
                                                                       case "LastModifiedDate":
                                                                           return base.Row["LastModifiedDate"] == DBNull.Value;
                                                                       case "LastModifiedByUid":
                                                                           return base.Row["LastModifiedByUid"] == DBNull.Value;
                                                                       // An unrecognized name returns false here and is not
                                                                       // passed on to the base class. A misspelt property
                                                                       // name therefore looks like a non-null value.
                                                                       default:
                                                                           return false;
                                                                   }
                                                               }));
        /// <summary>
        /// Five columns must be non-DBNull. Working through a freshly created row: the constructor
        /// has filled ServiceSiteUid, Inactive and InternalSite, so IsComplete stays false until
        /// both ServiceSiteTypeUid and Name are set. Once those two are written, it becomes true.
        /// </summary>
        public override bool IsComplete => base.Row["ServiceSiteUid"] != DBNull.Value && base.Row["ServiceSiteTypeUid"] != DBNull.Value && base.Row["Inactive"] != DBNull.Value && base.Row["Name"] != DBNull.Value && base.Row["InternalSite"] != DBNull.Value;
        /// <summary>
        /// This method provides an alternate means of accessing property values within this object.  The preferred way is to use the strongly-typed property accessors.  However in cases where this isn't possible, this method allows the developer to access values using a string as the identifier instead.  Refer to PropertyNames for a listing of valid values.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are matched exactly and are case-sensitive. The Guid columns return their
            // value directly. The string, bool and date columns check the row for DBNull first and
            // return null in that case, so a boxed default such as false is never returned for an
            // unset column.
            switch (propName)
            {
                case "ServiceSiteUid":
                    return (object)this.ServiceSiteUid;
                case "FinancialCenterUid":
                    return (object)this.FinancialCenterUid;
                case "ServiceSiteTypeUid":
                    return (object)this.ServiceSiteTypeUid;
                case "ExternalID":
                    // For example, an ExternalID column holding DBNull yields null here, while an
                    // empty string in the column is returned as an empty string.
                    if (base.Row["ExternalID"] == DBNull.Value)
                        return (object)null;
                    return (object)this.ExternalID;
                case "Inactive":
                    // The bool is boxed on return. An unset Inactive column returns null rather
                    // than false, which IsDBNullValue would also report as true.
                    if (base.Row["Inactive"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Inactive;
                case "Name":
                    if (base.Row["Name"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Name;
                case "InternalSite":
                    if (base.Row["InternalSite"] == DBNull.Value)
                        return (object)null;
                    return (object)this.InternalSite;
                case "PrimaryContact":
                    if (base.Row["PrimaryContact"] == DBNull.Value)
                        return (object)null;
                    return (object)this.PrimaryContact;
                case "SecondaryContact":
                    if (base.Row["SecondaryContact"] == DBNull.Value)
                        return (object)null;
                    return (object)this.SecondaryContact;
                // The serialized-object names return the cached object and build it on first
                // access, so reading Address by name has the same caching effect as reading the
                // property.
                case "Address":
                    return (object)this.Address;
                case "Phone1":
                    return (object)this.Phone1;
                case "Phone2":
                    return (object)this.Phone2;
                case "Phone3":
                    return (object)this.Phone3;
                case "Phone4":
                    return (object)this.Phone4;
                case "Email1":
                    if (base.Row["Email1"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Email1;
                case "Email2":
                    if (base.Row["Email2"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Email2;
                case "Notes":
                    if (base.Row["Notes"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Notes;
                case "FormalName":
                    if (base.Row["FormalName"] == DBNull.Value)
                        return (object)null;
                    return (object)this.FormalName;
                case "TypeOfBill":
                    if (base.Row["TypeOfBill"] == DBNull.Value)
                        return (object)null;
                    return (object)this.TypeOfBill;
                case "TimeZone":
                    if (base.Row["TimeZone"] == DBNull.Value)
                        return (object)null;
                    return (object)this.TimeZone;
                // The date is returned in local time by the property getter. DBNull is caught
                // first, so null is returned rather than MinValue.
                case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        return (object)null;
                    return (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return (object)this.LastModifiedByUid;
                // The two to-one link names are also accepted here and resolved through the same
                // GetRelatedObject path as the typed properties. A DBNull key yields null.
                case "FinancialCenter":
                    return (object)this.FinancialCenter;
                case "ServiceSiteType":
                    return (object)this.ServiceSiteType;
            }
            // Any name not matched above, including child relation names, falls through to the
            // base implementation.
            return base.GetProperty(propName);
        }
        /// <summary>
        /// This method provides an alternate means of accessing property values within this object.  The preferred way is to use the strongly-typed property accessors.  However in cases where this isn't possible, this method allows the developer to access values using a string as the identifier instead.  Refer to PropertyNames for a listing of valid values.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // A null input is handled per column kind. Guid columns get Guid.Empty. Nullable
            // columns get DBNull, written directly to the row under the write lock without going
            // through the property setter. Non-null values go through Convert.ChangeType, so
            // "true" becomes true for the bool columns. A Guid column accepts a Guid, but a string
            // such as a Guid's text form makes Convert.ChangeType throw InvalidCastException.
            switch (propName)
            {
                case "ServiceSiteUid":
                    // A null input stores Guid.Empty, not DBNull. This column therefore still
                    // counts as filled for IsComplete after being set to null.
                    this.ServiceSiteUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "FinancialCenterUid":
                    this.FinancialCenterUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "ServiceSiteTypeUid":
                    this.ServiceSiteTypeUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["ExternalID"] = DBNull.Value; }));
                    else
                        this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    // A null Inactive is written as DBNull, which makes IsComplete false until a
                    // bool is stored again.
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["Inactive"] = DBNull.Value; }));
                    else
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    // A null Name is stored as DBNull and bypasses the Name setter. The column
                    // then fails the IsComplete check.
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["Name"] = DBNull.Value; }));
                    else
                        this.Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "InternalSite":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["InternalSite"] = DBNull.Value; }));
                    else
                        this.InternalSite = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "PrimaryContact":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["PrimaryContact"] = DBNull.Value; }));
                    else
                        this.PrimaryContact = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "SecondaryContact":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["SecondaryContact"] = DBNull.Value; }));
                    else
                        this.SecondaryContact = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // The serialized-object names use a plain cast with no conversion. A value of
                // another type throws InvalidCastException, and null reaches the setter, which
                // stores a null serialized string on the XmlProperty path.
                case "Address":
                    this.Address = (Address)value;
                    break;
                case "Phone1":
                    this.Phone1 = (Phone)value;
                    break;
                case "Phone2":
                    this.Phone2 = (Phone)value;
                    break;
                case "Phone3":
                    this.Phone3 = (Phone)value;
                    break;
                case "Phone4":
                    this.Phone4 = (Phone)value;
                    break;
                case "Email1":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["Email1"] = DBNull.Value; }));
                    else
                        this.Email1 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Email2":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["Email2"] = DBNull.Value; }));
                    else
                        this.Email2 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Notes":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["Notes"] = DBNull.Value; }));
                    else
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FormalName":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["FormalName"] = DBNull.Value; }));
                    else
                        this.FormalName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TypeOfBill":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["TypeOfBill"] = DBNull.Value; }));
                    else
                        this.TypeOfBill = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TimeZone":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["TimeZone"] = DBNull.Value; }));
                    else
                        this.TimeZone = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, (Func<object>)(() => { return base.Row["LastModifiedDate"] = DBNull.Value; }));
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                // Unmatched names, including the two to-one link names, which this switch does not
                // handle, are passed to the base SetProperty.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        /// <summary>
        /// Reload typed properties for those fields that are inherently a custom type.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // If the object at this moment is cast as  INotifyPropertyChanged
            // we know that it is a strongly typed XmlProperty / XmlPropertyList object.
            // We also know that we have an event registered for PropertyChanged
            // so that we receive notification when one of sub-properties,
            // such as the someValue in 'SomeProperty.SomeValue' changes.
            // We explicitly detach the event handler before reloading the property
            // so next time the property is queried we get a fresh copy.
            var addressAsInotifyPropertyChanged = (this.address as INotifyPropertyChanged);
            if (null != addressAsInotifyPropertyChanged)
                addressAsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
            // After each field is cleared, the next getter call rebuilds the object from the row's
            // current text. Edits made to a cached object that Validate has not yet serialized are
            // discarded by this reset.
            address = null;
            var phone1AsInotifyPropertyChanged = (this.phone1 as INotifyPropertyChanged);
            if (null != phone1AsInotifyPropertyChanged)
                phone1AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
            phone1 = null;
            var phone2AsInotifyPropertyChanged = (this.phone2 as INotifyPropertyChanged);
            if (null != phone2AsInotifyPropertyChanged)
                phone2AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
            phone2 = null;
            var phone3AsInotifyPropertyChanged = (this.phone3 as INotifyPropertyChanged);
            if (null != phone3AsInotifyPropertyChanged)
                phone3AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
            phone3 = null;
            var phone4AsInotifyPropertyChanged = (this.phone4 as INotifyPropertyChanged);
            if (null != phone4AsInotifyPropertyChanged)
                phone4AsInotifyPropertyChanged.PropertyChanged -= CustomTypePropertyChanged;
            phone4 = null;
        }
        /// <summary>
        /// Any cached serialized-object field is written back into its column before base
        /// validation runs. Sub-property edits made on a cached Address or Phone therefore reach
        /// the row. Fields that were never read stay null and leave their columns as stored.
        /// </summary>
        public override void Validate()
        {
            if (null != address)
                this.row["Address"] = address.Serialize();
            if (null != phone1)
                this.row["Phone1"] = phone1.Serialize();
            if (null != phone2)
                this.row["Phone2"] = phone2.Serialize();
            if (null != phone3)
                this.row["Phone3"] = phone3.Serialize();
            if (null != phone4)
                this.row["Phone4"] = phone4.Serialize();
            // Base validation runs last, after the serialized columns have been refreshed. Calling
            // it first would validate the old text for any edited Address or Phone.
            base.Validate();
        }
        #endregion
    }
}
