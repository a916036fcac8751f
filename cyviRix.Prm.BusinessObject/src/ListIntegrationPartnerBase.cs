/*
 * Wraps one DataRow of the integration partner table as a typed entity object and reads and writes
 * every column through the row under the context's EntityObjectLock, keyed by table name. The
 * constructor fills defaults into a newly created row and then registers one relation per linked
 * child table. Typed properties read and write columns through GetRowValue and SetRowValue. The
 * string-keyed IsDBNullValue, GetProperty and SetProperty reach the same columns by name, map
 * DBNull to null, and hand unknown names to the base class, except IsDBNullValue, which answers
 * false. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity for one integration partner row; its column defaults, relations and by-name access
    /// all act on the DataRow passed to the constructor.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListIntegrationPartnerBase : EntityObject<ListIntegrationPartner>
    {
        /// <summary>
        /// Relation objects built once in the constructor and registered with AddRelation under the
        /// same name; the read-only properties in the Relations region return these same instances.
        /// </summary>
        readonly CommunicationPreferenceRelation _CommunicationPreferenceIntegrationPartner;
        readonly HIEPatientRelation _HIEPatientIntegrationPartner;
        readonly OrganizationDirectoryRelation _OrganizationDirectoryIntegrationPartner;
        readonly PatientCareManagementLogRelation _PatientCareManagementLogIntegrationPartner;
        readonly PatientPartnerTransactionRelation _PatientPartnerTransactionIntegrationPartner;
        readonly RelHL7PartnerPatientConsentRelation _RelHL7PartnerPatientConsentIntegrationPartner;
        readonly RelIntegrationPartnerDirectAddressRelation _RelIntegrationPartnerDirectAddressIntegrationPartner;
        readonly RelIntegrationPartnerServiceSiteRelation _RelIntegrationPartnerServiceSiteIntegrationPartner;
        readonly RelProviderIntegrationPartnerRelation _RelProviderIntegrationPartnerIntegrationPartner;
        readonly TransmissionConfigurationRelation _TransmissionConfigurationIntegrationPartner;

        /// <summary>
        /// Runs in two steps: defaults for a new row, then relation setup; relation setup runs for
        /// every row, new or loaded.
        /// </summary>
        public ListIntegrationPartnerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows the context reports as newly created get defaults, so values in rows
            // loaded from the store are never overwritten here.
            if (this.IsCreated)
            {
                // Writes go through the write lock for this table, as every write to the row in
                // this class does.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Each default is written only where the column is still DBNull, so a value
                    // already placed in the row before construction is kept; the identifier gets a
                    // fresh Guid.
                    if (Row["IntegrationPartnerUid"] == DBNull.Value) Row["IntegrationPartnerUid"] = Guid.NewGuid();
                    if (Row["TestMode"] == DBNull.Value) Row["TestMode"] = false;
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // UserDefined and ConsentStatus get fixed numeric defaults; this class gives
                    // no meaning to either number.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    if (Row["OrganizationEditDeleteAllowed"] == DBNull.Value) Row["OrganizationEditDeleteAllowed"] = false;
                    if (Row["ProviderEditDeleteAllowed"] == DBNull.Value) Row["ProviderEditDeleteAllowed"] = false;
                    if (Row["SearchAvailable"] == DBNull.Value) Row["SearchAvailable"] = false;
                    if (Row["ConsentStatus"] == DBNull.Value) Row["ConsentStatus"] = 2;
                    if (Row["ConsentRequired"] == DBNull.Value) Row["ConsentRequired"] = false;
                    if (Row["ConsentSharingProtection"] == DBNull.Value) Row["ConsentSharingProtection"] = false;
                    if (Row["UsesApi"] == DBNull.Value) Row["UsesApi"] = false;
                    if (Row["AllowApiUse"] == DBNull.Value) Row["AllowApiUse"] = false;
                    // The timestamp is stored in UTC, the same form the LastModifiedDate setter
                    // converts to before writing.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // The name string given to each relation constructor also keys AddRelation and
            // EntityMap.GetRelationInfo, so all three must stay identical when a relation is
            // renamed.
            _CommunicationPreferenceIntegrationPartner = new CommunicationPreferenceRelation(this, "CommunicationPreferenceIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("CommunicationPreferenceIntegrationPartner", EntityMap.GetRelationInfo("CommunicationPreferenceIntegrationPartner"), _CommunicationPreferenceIntegrationPartner);
            _HIEPatientIntegrationPartner = new HIEPatientRelation(this, "HIEPatientIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("HIEPatientIntegrationPartner", EntityMap.GetRelationInfo("HIEPatientIntegrationPartner"), _HIEPatientIntegrationPartner);
            _OrganizationDirectoryIntegrationPartner = new OrganizationDirectoryRelation(this, "OrganizationDirectoryIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("OrganizationDirectoryIntegrationPartner", EntityMap.GetRelationInfo("OrganizationDirectoryIntegrationPartner"), _OrganizationDirectoryIntegrationPartner);
            _PatientCareManagementLogIntegrationPartner = new PatientCareManagementLogRelation(this, "PatientCareManagementLogIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("PatientCareManagementLogIntegrationPartner", EntityMap.GetRelationInfo("PatientCareManagementLogIntegrationPartner"), _PatientCareManagementLogIntegrationPartner);
            _PatientPartnerTransactionIntegrationPartner = new PatientPartnerTransactionRelation(this, "PatientPartnerTransactionIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("PatientPartnerTransactionIntegrationPartner", EntityMap.GetRelationInfo("PatientPartnerTransactionIntegrationPartner"), _PatientPartnerTransactionIntegrationPartner);
            _RelHL7PartnerPatientConsentIntegrationPartner = new RelHL7PartnerPatientConsentRelation(this, "RelHL7PartnerPatientConsentIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("RelHL7PartnerPatientConsentIntegrationPartner", EntityMap.GetRelationInfo("RelHL7PartnerPatientConsentIntegrationPartner"), _RelHL7PartnerPatientConsentIntegrationPartner);
            // This relation alone among the field-held ones passes Rule.Cascade as its second rule
            // argument; the others pass Rule.None for both.
            _RelIntegrationPartnerDirectAddressIntegrationPartner = new RelIntegrationPartnerDirectAddressRelation(this, "RelIntegrationPartnerDirectAddressIntegrationPartner", Rule.None, Rule.Cascade);
            this.AddRelation("RelIntegrationPartnerDirectAddressIntegrationPartner", EntityMap.GetRelationInfo("RelIntegrationPartnerDirectAddressIntegrationPartner"), _RelIntegrationPartnerDirectAddressIntegrationPartner);
            _RelIntegrationPartnerServiceSiteIntegrationPartner = new RelIntegrationPartnerServiceSiteRelation(this, "RelIntegrationPartnerServiceSiteIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("RelIntegrationPartnerServiceSiteIntegrationPartner", EntityMap.GetRelationInfo("RelIntegrationPartnerServiceSiteIntegrationPartner"), _RelIntegrationPartnerServiceSiteIntegrationPartner);
            _RelProviderIntegrationPartnerIntegrationPartner = new RelProviderIntegrationPartnerRelation(this, "RelProviderIntegrationPartnerIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("RelProviderIntegrationPartnerIntegrationPartner", EntityMap.GetRelationInfo("RelProviderIntegrationPartnerIntegrationPartner"), _RelProviderIntegrationPartnerIntegrationPartner);
            _TransmissionConfigurationIntegrationPartner = new TransmissionConfigurationRelation(this, "TransmissionConfigurationIntegrationPartner", Rule.None, Rule.None);
            this.AddRelation("TransmissionConfigurationIntegrationPartner", EntityMap.GetRelationInfo("TransmissionConfigurationIntegrationPartner"), _TransmissionConfigurationIntegrationPartner);

            // The partner type relation is not kept in a field; it is reached through the two
            // ListIntegrationPartnerType properties, and like the direct address relation it
            // passes Rule.Cascade as its second rule.
            this.AddRelation("ListIntegrationPartnerTypeIntegrationPartner", EntityMap.GetRelationInfo("ListIntegrationPartnerTypeIntegrationPartner"), new ObjectRelationBase<ListIntegrationPartnerType>(this, "ListIntegrationPartnerTypeIntegrationPartner", Rule.None, Rule.Cascade));
        }
        
        
        #region Properties
        
        
        /// <summary>
        /// Identifier column; a new row gets a Guid from the constructor, and SetProperty turns
        /// null into Guid.Empty rather than DBNull.
        /// </summary>
        public virtual System.Guid IntegrationPartnerUid
        {
            get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); }
            set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, true); }
        }

        /// <summary>
        /// Name has no constructor default, so a newly created object stays incomplete until Name
        /// is set.
        /// </summary>
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Optional text column, not among the columns IsComplete checks; SetProperty with null
        /// writes DBNull.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        /// Stored and returned as a plain string; nothing in this class reads its contents.
        /// </summary>
        public virtual string FieldsEditorControlAQN
        {
            get { return GetRowValue<string>("FieldsEditorControlAQN", false); }
            set { SetRowValue<string>("FieldsEditorControlAQN", value, false); }
        }

        public virtual string ActivationHandlerAQN
        {
            get { return GetRowValue<string>("ActivationHandlerAQN", false); }
            set { SetRowValue<string>("ActivationHandlerAQN", value, false); }
        }

        /// <summary>
        /// Held as a string only; this class neither parses nor checks it as XML.
        /// </summary>
        public virtual string AdditionalOutboundXML
        {
            get { return GetRowValue<string>("AdditionalOutboundXML", false); }
            set { SetRowValue<string>("AdditionalOutboundXML", value, false); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Defaulted to false at creation and required by IsComplete, like the other boolean flags
        /// below.
        /// </summary>
        public virtual bool TestMode
        {
            get { return GetRowValue<bool>("TestMode", true); }
            set { SetRowValue<bool>("TestMode", value, true); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Held as a 16-bit value; SetProperty converts with Convert.ChangeType, so a boxed int
        /// 40000 throws OverflowException instead of being truncated.
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual string OrganizationEditAQN
        {
            get { return GetRowValue<string>("OrganizationEditAQN", false); }
            set { SetRowValue<string>("OrganizationEditAQN", value, false); }
        }

        public virtual string ProviderEditAQN
        {
            get { return GetRowValue<string>("ProviderEditAQN", false); }
            set { SetRowValue<string>("ProviderEditAQN", value, false); }
        }

        public virtual bool OrganizationEditDeleteAllowed
        {
            get { return GetRowValue<bool>("OrganizationEditDeleteAllowed", true); }
            set { SetRowValue<bool>("OrganizationEditDeleteAllowed", value, true); }
        }

        public virtual bool ProviderEditDeleteAllowed
        {
            get { return GetRowValue<bool>("ProviderEditDeleteAllowed", true); }
            set { SetRowValue<bool>("ProviderEditDeleteAllowed", value, true); }
        }

        public virtual bool SearchAvailable
        {
            get { return GetRowValue<bool>("SearchAvailable", true); }
            set { SetRowValue<bool>("SearchAvailable", value, true); }
        }

        /// <summary>
        /// Short column with a constructor default of 2; any short value can be stored, and no
        /// range is checked here.
        /// </summary>
        public virtual short ConsentStatus
        {
            get { return GetRowValue<short>("ConsentStatus", true); }
            set { SetRowValue<short>("ConsentStatus", value, true); }
        }

        public virtual bool ConsentRequired
        {
            get { return GetRowValue<bool>("ConsentRequired", true); }
            set { SetRowValue<bool>("ConsentRequired", value, true); }
        }

        public virtual bool ConsentSharingProtection
        {
            get { return GetRowValue<bool>("ConsentSharingProtection", true); }
            set { SetRowValue<bool>("ConsentSharingProtection", value, true); }
        }

        public virtual bool UsesApi
        {
            get { return GetRowValue<bool>("UsesApi", true); }
            set { SetRowValue<bool>("UsesApi", value, true); }
        }

        public virtual bool AllowApiUse
        {
            get { return GetRowValue<bool>("AllowApiUse", true); }
            set { SetRowValue<bool>("AllowApiUse", value, true); }
        }

        /// <summary>
        /// The row holds UTC; the getter converts to local time, and the setter converts back to
        /// UTC before writing.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var returnValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted so an empty date stays MinValue; other
                // values shift by the local offset, for example 12:00 UTC reads as 14:00 at UTC+2.
                return returnValue == DateTime.MinValue ? returnValue : returnValue.ToLocalTime();
            }
            set
            {
                // A DateTime passed through ChangeType comes back as the same value boxed; it is
                // unboxed on the next line.
                var paramValue = Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored unconverted, so MinValue survives a set and get round trip;
                // any other value goes through ToUniversalTime, which treats a DateTime of
                // unspecified kind as local.
                SetRowValue<System.DateTime>("LastModifiedDate", ((System.DateTime)paramValue) == DateTime.MinValue ? (System.DateTime)paramValue : ((System.DateTime)paramValue).ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Optional Guid column, not required by IsComplete; SetProperty with null stores
        /// Guid.Empty, not DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Looks up the related ListIntegrationPartnerType by the value in the
        /// IntegrationPartnerUid column; a DBNull key gives null.
        /// </summary>
        public virtual ListIntegrationPartnerType ListIntegrationPartnerTypeIntegrationPartner
        {
            get
            {
                // Only reading the key column is done under the read lock; the lookup on the next
                // line runs after the lock is released.
                var currentValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["IntegrationPartnerUid"]);
                return currentValue == DBNull.Value ? null : (ListIntegrationPartnerType)GetInverseRelatedObject("ListIntegrationPartnerType", currentValue);
            }
            set
            {
                // Passes the same column name for both sides of the link to SetRelatedObject, as
                // the Preferred variant below does.
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }
        
        /// <summary>
        /// Same key as the property above, but loads through Context.GetObjectFromTable with the
        /// Preferred load rules, and the whole lookup runs inside the read lock.
        /// </summary>
        public virtual ListIntegrationPartnerType ListIntegrationPartnerTypeIntegrationPartnerPreferred
        {
            get 
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    var currentValue = Row["IntegrationPartnerUid"];
                    // A DBNull key returns null without calling the context.
                    return currentValue != DBNull.Value ? this.Context.GetObjectFromTable<ListIntegrationPartnerType>(currentValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }
        
        
        #endregion


        #region Relations
        
        /// <summary>
        /// Each relation property returns the instance created in the constructor, so callers see
        /// one shared relation object per entity.
        /// </summary>
        public CommunicationPreferenceRelation CommunicationPreferenceIntegrationPartner
        {
            get { return _CommunicationPreferenceIntegrationPartner; }
        }
        public HIEPatientRelation HIEPatientIntegrationPartner
        {
            get { return _HIEPatientIntegrationPartner; }
        }
        public OrganizationDirectoryRelation OrganizationDirectoryIntegrationPartner
        {
            get { return _OrganizationDirectoryIntegrationPartner; }
        }
        public PatientCareManagementLogRelation PatientCareManagementLogIntegrationPartner
        {
            get { return _PatientCareManagementLogIntegrationPartner; }
        }
        public PatientPartnerTransactionRelation PatientPartnerTransactionIntegrationPartner
        {
            get { return _PatientPartnerTransactionIntegrationPartner; }
        }
        public RelHL7PartnerPatientConsentRelation RelHL7PartnerPatientConsentIntegrationPartner
        {
            get { return _RelHL7PartnerPatientConsentIntegrationPartner; }
        }
        public RelIntegrationPartnerDirectAddressRelation RelIntegrationPartnerDirectAddressIntegrationPartner
        {
            get { return _RelIntegrationPartnerDirectAddressIntegrationPartner; }
        }
        public RelIntegrationPartnerServiceSiteRelation RelIntegrationPartnerServiceSiteIntegrationPartner
        {
            get { return _RelIntegrationPartnerServiceSiteIntegrationPartner; }
        }
        public RelProviderIntegrationPartnerRelation RelProviderIntegrationPartnerIntegrationPartner
        {
            get { return _RelProviderIntegrationPartnerIntegrationPartner; }
        }
        public TransmissionConfigurationRelation TransmissionConfigurationIntegrationPartner
        {
            get { return _TransmissionConfigurationIntegrationPartner; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Returns true if the underlying data row holds no value for the named property.
        /// </summary>
        /// <param name="propName">The case-sensitive name of the property being checked.</param>
        /// <returns>True if the column is DBNull, false otherwise or for unknown property names</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under one read lock, so each check sees the row as it is at
            // that moment.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                // Names match case-sensitively and map one to one to column names; for example
                // "name" matches no case.
                switch (propName)
                {
                    case "IntegrationPartnerUid":
                        return (this.Row["IntegrationPartnerUid"] == DBNull.Value);
                        
                    case "Name":
                        return (this.Row["Name"] == DBNull.Value);
                        
                    case "ExternalID":
                        return (this.Row["ExternalID"] == DBNull.Value);
                        
                    case "FieldsEditorControlAQN":
                        return (this.Row["FieldsEditorControlAQN"] == DBNull.Value);
                        
                    case "ActivationHandlerAQN":
                        return (this.Row["ActivationHandlerAQN"] == DBNull.Value);
                        
                    case "AdditionalOutboundXML":
                        return (this.Row["AdditionalOutboundXML"] == DBNull.Value);
                        
                    case "Notes":
                        return (this.Row["Notes"] == DBNull.Value);
                        
                    case "TestMode":
                        return (this.Row["TestMode"] == DBNull.Value);
                        
                    case "Inactive":
                        return (this.Row["Inactive"] == DBNull.Value);
                        
                    case "UserDefined":
                        return (this.Row["UserDefined"] == DBNull.Value);
                        
                    case "OrganizationEditAQN":
                        return (this.Row["OrganizationEditAQN"] == DBNull.Value);
                        
                    case "ProviderEditAQN":
                        return (this.Row["ProviderEditAQN"] == DBNull.Value);
                        
                    case "OrganizationEditDeleteAllowed":
                        return (this.Row["OrganizationEditDeleteAllowed"] == DBNull.Value);
                        
                    case "ProviderEditDeleteAllowed":
                        return (this.Row["ProviderEditDeleteAllowed"] == DBNull.Value);
                        
                    case "SearchAvailable":
                        return (this.Row["SearchAvailable"] == DBNull.Value);
                        
                    case "ConsentStatus":
                        return (this.Row["ConsentStatus"] == DBNull.Value);
                        
                    case "ConsentRequired":
                        return (this.Row["ConsentRequired"] == DBNull.Value);
                        
                    case "ConsentSharingProtection":
                        return (this.Row["ConsentSharingProtection"] == DBNull.Value);
                        
                    case "UsesApi":
                        return (this.Row["UsesApi"] == DBNull.Value);
                        
                    case "AllowApiUse":
                        return (this.Row["AllowApiUse"] == DBNull.Value);
                        
                    case "LastModifiedDate":
                        return (this.Row["LastModifiedDate"] == DBNull.Value);
                        
                    case "LastModifiedByUid":
                        return (this.Row["LastModifiedByUid"] == DBNull.Value);
                        
                }
                // Unknown names, relation names included, return false here and are not passed to
                // the base class, unlike in GetProperty and SetProperty.
                return false;
            });
        }

        /// <summary>
        /// Returns true if all required properties are set, false otherwise
        /// <para>This function is useful for determining object "completeness", especially useful
        /// during saving when "non-conforming" objects (those that are not complete) can either be
        /// discarded as a non-fatal condition, or can cause a save failure based on business rules</para>
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The check leaves out the optional text columns, LastModifiedDate and
                // LastModifiedByUid. The constructor fills every other checked column for a new
                // row, so a new object is incomplete only until Name is set. Clearing a flag with
                // SetProperty(name, null) makes it incomplete again.
                return this.Row["IntegrationPartnerUid"] != DBNull.Value && this.Row["Name"] != DBNull.Value
                    && this.Row["TestMode"] != DBNull.Value
                    && this.Row["Inactive"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value
                    && this.Row["OrganizationEditDeleteAllowed"] != DBNull.Value && this.Row["ProviderEditDeleteAllowed"] != DBNull.Value
                    && this.Row["SearchAvailable"] != DBNull.Value && this.Row["ConsentStatus"] != DBNull.Value
                    && this.Row["ConsentRequired"] != DBNull.Value && this.Row["ConsentSharingProtection"] != DBNull.Value
                    && this.Row["UsesApi"] != DBNull.Value && this.Row["AllowApiUse"] != DBNull.Value;
            }
        }


        /// <summary>
        /// Routes the request to obtain a property to direct manipulation of the underlying data row.
        /// <para>NOTE: This function exists to support legacy implementations which call the Get property
        /// functions by string, optimal implementations do not need to use this</para>
        /// <para>NOTE: Check the result of this function using the IsDBNullValue function instead of the is null check</para>
        /// </summary>
        /// <param name="propName">The case-sensitive name of the property whose data is being requested.</param>
        /// <returns>Property value, encapsulated as an object</returns>
        public override object GetProperty(string propName)
        {
            // For most columns the DBNull check comes first, so callers get null rather than the
            // value the typed getter would give for an empty column.
            switch (propName)
            {
                // No DBNull check here; the result is whatever the typed getter returns for the
                // column.
                case "IntegrationPartnerUid":
                    return IntegrationPartnerUid;
                    
                case "Name":
                    if (this.Row["Name"] == DBNull.Value) return null;
                    return Name;
                    
                case "ExternalID":
                    if (this.Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
                    
                case "FieldsEditorControlAQN":
                    if (this.Row["FieldsEditorControlAQN"] == DBNull.Value) return null;
                    return FieldsEditorControlAQN;
                    
                case "ActivationHandlerAQN":
                    if (this.Row["ActivationHandlerAQN"] == DBNull.Value) return null;
                    return ActivationHandlerAQN;
                    
                case "AdditionalOutboundXML":
                    if (this.Row["AdditionalOutboundXML"] == DBNull.Value) return null;
                    return AdditionalOutboundXML;
                    
                case "Notes":
                    if (this.Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                    
                case "TestMode":
                    if (this.Row["TestMode"] == DBNull.Value) return null;
                    return TestMode;
                    
                case "Inactive":
                    if (this.Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                    
                case "UserDefined":
                    if (this.Row["UserDefined"] == DBNull.Value) return null;
                    return UserDefined;
                    
                case "OrganizationEditAQN":
                    if (this.Row["OrganizationEditAQN"] == DBNull.Value) return null;
                    return OrganizationEditAQN;
                    
                case "ProviderEditAQN":
                    if (this.Row["ProviderEditAQN"] == DBNull.Value) return null;
                    return ProviderEditAQN;
                    
                case "OrganizationEditDeleteAllowed":
                    if (this.Row["OrganizationEditDeleteAllowed"] == DBNull.Value) return null;
                    return OrganizationEditDeleteAllowed;
                    
                case "ProviderEditDeleteAllowed":
                    if (this.Row["ProviderEditDeleteAllowed"] == DBNull.Value) return null;
                    return ProviderEditDeleteAllowed;
                    
                case "SearchAvailable":
                    if (this.Row["SearchAvailable"] == DBNull.Value) return null;
                    return SearchAvailable;
                    
                case "ConsentStatus":
                    if (this.Row["ConsentStatus"] == DBNull.Value) return null;
                    return ConsentStatus;
                    
                case "ConsentRequired":
                    if (this.Row["ConsentRequired"] == DBNull.Value) return null;
                    return ConsentRequired;
                    
                case "ConsentSharingProtection":
                    if (this.Row["ConsentSharingProtection"] == DBNull.Value) return null;
                    return ConsentSharingProtection;
                    
                case "UsesApi":
                    if (this.Row["UsesApi"] == DBNull.Value) return null;
                    return UsesApi;
                    
                case "AllowApiUse":
                    if (this.Row["AllowApiUse"] == DBNull.Value) return null;
                    return AllowApiUse;
                    
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == DBNull.Value) return null;
                    // The value returned is the local-time form produced by the LastModifiedDate
                    // getter, not the UTC value held in the row.
                    return LastModifiedDate;
                    
                // Like IntegrationPartnerUid, this case returns the typed getter's value without a
                // DBNull check.
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                    
                case "ListIntegrationPartnerTypeIntegrationPartner":
                    // Returns the related type object, or null when the key column is DBNull.
                    return ListIntegrationPartnerTypeIntegrationPartner;
                    
                default:
                    // Names not matched here, in any letter case other than the exact one, are
                    // handled by the base class.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Routes the request to update a property to direct manipulation of the underlying data row.
        /// <para>NOTE: This function exists to support legacy implementations which call the Set property
        /// functions by string, optimal implementations do not need to use this</para>
        /// <para>NOTE: Unknown property names are passed on to base.SetProperty()</para>
        /// </summary>
        /// <param name="propName">The case-sensitive name of the property whose data is being set.</param>
        public override void SetProperty(string propName, object value)
        {
            // Null writes DBNull straight into the row under the write lock and bypasses the typed
            // setter. Any other value goes through Convert.ChangeType and then the typed setter.
            // For example, the string "true" or the int 1 becomes true for a bool column, while a
            // string that is not a boolean throws FormatException.
            switch (propName)
            {
                case "IntegrationPartnerUid":
                    // Null becomes Guid.Empty rather than DBNull; a boxed Guid passes through
                    // ChangeType unchanged.
                    IntegrationPartnerUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                    
                case "Name":
                    // Clearing Name this way leaves the object incomplete in IsComplete until a
                    // new name is set.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["Name"] = DBNull.Value));
                    else Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "ExternalID":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ExternalID"] = DBNull.Value));
                    else ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "FieldsEditorControlAQN":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["FieldsEditorControlAQN"] = DBNull.Value));
                    else FieldsEditorControlAQN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "ActivationHandlerAQN":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ActivationHandlerAQN"] = DBNull.Value));
                    else ActivationHandlerAQN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "AdditionalOutboundXML":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["AdditionalOutboundXML"] = DBNull.Value));
                    else AdditionalOutboundXML = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "Notes":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["Notes"] = DBNull.Value));
                    else Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "TestMode":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["TestMode"] = DBNull.Value));
                    else TestMode = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "Inactive":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["Inactive"] = DBNull.Value));
                    else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "UserDefined":
                    // Conversion to short throws OverflowException for values outside -32768 to
                    // 32767, and the row keeps its old value.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["UserDefined"] = DBNull.Value));
                    else UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                    
                case "OrganizationEditAQN":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["OrganizationEditAQN"] = DBNull.Value));
                    else OrganizationEditAQN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "ProviderEditAQN":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ProviderEditAQN"] = DBNull.Value));
                    else ProviderEditAQN = (string)Convert.ChangeType(value, typeof(string));
                    break;
                    
                case "OrganizationEditDeleteAllowed":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["OrganizationEditDeleteAllowed"] = DBNull.Value));
                    else OrganizationEditDeleteAllowed = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "ProviderEditDeleteAllowed":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ProviderEditDeleteAllowed"] = DBNull.Value));
                    else ProviderEditDeleteAllowed = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "SearchAvailable":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["SearchAvailable"] = DBNull.Value));
                    else SearchAvailable = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "ConsentStatus":
                    // Same conversion rule as UserDefined; any value that fits in a short is
                    // stored as given.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ConsentStatus"] = DBNull.Value));
                    else ConsentStatus = (short)Convert.ChangeType(value, typeof(short));
                    break;
                    
                case "ConsentRequired":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ConsentRequired"] = DBNull.Value));
                    else ConsentRequired = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "ConsentSharingProtection":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["ConsentSharingProtection"] = DBNull.Value));
                    else ConsentSharingProtection = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "UsesApi":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["UsesApi"] = DBNull.Value));
                    else UsesApi = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "AllowApiUse":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["AllowApiUse"] = DBNull.Value));
                    else AllowApiUse = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                    
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter, so it is stored
                    // in UTC; null writes DBNull, which IsComplete does not check.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => (this.Row["LastModifiedDate"] = DBNull.Value));
                    else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                    
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty rather than DBNull, matching how
                    // IntegrationPartnerUid is handled.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                    
                default:
                    // Names not matched above, including the partner type relation, are handled by
                    // the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }
}
