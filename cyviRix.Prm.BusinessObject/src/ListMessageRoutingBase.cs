/*
 * Wraps one DataRow of the ListMessageRouting table as a typed entity. New rows get default
 * values, and two child relations are registered at construction. Scalar properties read and write
 * row columns through GetRowValue and SetRowValue. The two XML columns are exposed as UidList
 * objects cached in fields and written back as serialized text, either by their setters or by
 * Validate. GetProperty, SetProperty and IsDBNullValue give name-based access that maps DBNull to
 * and from null, and LastModifiedDate is kept in UTC in the row but converted to local time at the
 * property boundary.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ListMessageRoutingBase : EntityObject<ListMessageRouting>, IHasCustomType {
        public ListMessageRoutingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // Defaults are applied only for a newly created object and only to columns still
            // holding DBNull, so values already placed in the row are kept. The work runs under
            // the table's write lock because it writes the row.
            if (IsCreated) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (this.row["MessageRoutingUid"] == DBNull.Value)
                        this.row["MessageRoutingUid"] = System.Guid.NewGuid();
                    if (this.row["Inactive"] == DBNull.Value)
                        this.row["Inactive"] = false;
                    // UserDefined defaults to 1. LastModifiedDate defaults to the current UTC
                    // time, written straight to the row so it is stored in UTC like values passed
                    // through the LastModifiedDate setter.
                    if (this.row["UserDefined"] == DBNull.Value)
                        this.row["UserDefined"] = 1;
                    if (this.row["LastModifiedDate"] == DBNull.Value)
                        this.row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Each relation is built with Rule.None for updates and deletes. It is registered
            // under the same name as its entry in the map's GetRelationInfos, because
            // EntityMap.GetRelationInfo looks it up by that name.
            _RelIntegrationPartnerDirectAddressMessageRouting = new RelIntegrationPartnerDirectAddressRelation(this, "RelIntegrationPartnerDirectAddressMessageRouting", Rule.None, Rule.None);
            AddRelation<RelIntegrationPartnerDirectAddress>("RelIntegrationPartnerDirectAddressMessageRouting", EntityMap.GetRelationInfo("RelIntegrationPartnerDirectAddressMessageRouting"), _RelIntegrationPartnerDirectAddressMessageRouting);
            _RelProviderMessageRoutingMessageRouting = new RelProviderMessageRoutingRelation(this, "RelProviderMessageRoutingMessageRouting", Rule.None, Rule.None);
            AddRelation<RelProviderMessageRouting>("RelProviderMessageRoutingMessageRouting", EntityMap.GetRelationInfo("RelProviderMessageRoutingMessageRouting"), _RelProviderMessageRoutingMessageRouting);
        }

        public virtual System.Guid MessageRoutingUid {
            get { return GetRowValue<System.Guid>("MessageRoutingUid", false); }
            set {
                SetRowValue<System.Guid>("MessageRoutingUid", value, true);
            }
        }
        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false); }
            set {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        public virtual string Name {
            get { return GetRowValue<string>("Name", false); }
            set {
                SetRowValue<string>("Name", value, false);
            }
        }
        /// <summary>
        /// Cached UidList for the RoutingUserXML column. The getter creates one on first access and
        /// reuses it until the setter or ReloadProperties clears the field.
        /// </summary>
        protected UidList routingUserXML;
        public virtual UidList RoutingUserXML {
            get {
                if (routingUserXML == null) {
                    routingUserXML = new UidList(this, "RoutingUserXML");
                }
                return routingUserXML;
            }
            // Detaches the cached list's PropertyChanged handler and clears the cache before
            // writing. The old instance then no longer feeds change notifications into this
            // entity, and the next read builds a new UidList for this property.
            set {
                if (routingUserXML != null) {
                    routingUserXML.PropertyChanged -= CustomTypePropertyChanged;
                    routingUserXML = null;
                }
                string priorSerializedXml;
                // When UidList is an XmlProperty, the incoming value's own Serialize output
                // becomes the column text; a null value gives null as that text.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(UidList))) {
                    priorSerializedXml = ((XmlProperty)(object)value)?.Serialize();
                }
                else {
                    priorSerializedXml = Neo.Core.Util.SerializationLib.ToXml(RoutingUserXML);
                }
                SetRowValue<UidList>("RoutingUserXML", priorSerializedXml, false);
            }
        }
        /// <summary>
        /// Same caching and write-back scheme as RoutingUserXML, applied to the RoutingUserGroupXML
        /// column.
        /// </summary>
        protected UidList routingUserGroupXML;
        public virtual UidList RoutingUserGroupXML {
            get {
                if (routingUserGroupXML == null) {
                    routingUserGroupXML = new UidList(this, "RoutingUserGroupXML");
                }
                return routingUserGroupXML;
            }
            set {
                if (routingUserGroupXML != null) {
                    routingUserGroupXML.PropertyChanged -= CustomTypePropertyChanged;
                    routingUserGroupXML = null;
                }
                string priorSerializedXml;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(UidList))) {
                    priorSerializedXml = ((XmlProperty)(object)value)?.Serialize();
                }
                else {
                    priorSerializedXml = Neo.Core.Util.SerializationLib.ToXml(RoutingUserGroupXML);
                }
                SetRowValue<UidList>("RoutingUserGroupXML", priorSerializedXml, false);
            }
        }
        /// <summary>
        /// Inactive and UserDefined are required columns that the constructor defaults to false and
        /// 1 for new objects.
        /// </summary>
        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", true); }
            set {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set {
                SetRowValue<string>("Notes", value, false);
            }
        }
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        /// <summary>
        /// Stored as UTC and returned as local time, for example a stored 12:00 UTC reads as 14:00
        /// on a machine at UTC+2. DateTime.MinValue passes through unconverted, so an unset value
        /// is not shifted.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set {
                // The value is converted to UTC before storage, except DateTime.MinValue.
                // ToUniversalTime treats a value of Unspecified kind as local, so 14:00 entered at
                // UTC+2 is stored as 12:00.
                var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        private readonly RelIntegrationPartnerDirectAddressRelation _RelIntegrationPartnerDirectAddressMessageRouting;
        public RelIntegrationPartnerDirectAddressRelation RelIntegrationPartnerDirectAddressMessageRouting {
            get {
                return _RelIntegrationPartnerDirectAddressMessageRouting;
            }
        }
        private readonly RelProviderMessageRoutingRelation _RelProviderMessageRoutingMessageRouting;
        public RelProviderMessageRoutingRelation RelProviderMessageRoutingMessageRouting {
            get {
                return _RelProviderMessageRoutingMessageRouting;
            }
        }
        /// <summary>
        /// Checks, under the table's read lock, whether the named column holds DBNull. The two
        /// UidList properties always report false, as does any name not listed.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "MessageRoutingUid":
                        return row["MessageRoutingUid"] == DBNull.Value;
                    case "ExternalID":
                        return row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return row["Name"] == DBNull.Value;
                    case "RoutingUserXML":
                        return false;
                    case "RoutingUserGroupXML":
                        return false;
                    case "Inactive":
                        return row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return row["UserDefined"] == DBNull.Value;
                    case "LastModifiedDate":
                        return row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True once the key, Inactive and UserDefined columns all hold values; new objects meet
        /// this through the constructor defaults.
        /// </summary>
        public override bool IsComplete {
            get { return row["MessageRoutingUid"] != DBNull.Value &&  row["Inactive"] != DBNull.Value &&  row["UserDefined"] != DBNull.Value; }
        }
        /// <summary>
        /// Nullable columns come back as null when the row holds DBNull instead of going through
        /// the typed getter. The two Guid properties and the UidList properties always go through
        /// their getters, and unknown names fall to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "MessageRoutingUid":
                    return MessageRoutingUid;
                case "ExternalID":
                    return row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Name":
                    return row["Name"] == DBNull.Value ? null : Name;
                case "RoutingUserXML":
                    return RoutingUserXML;
                case "RoutingUserGroupXML":
                    return RoutingUserGroupXML;
                case "Inactive":
                    return row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Notes":
                    return row["Notes"] == DBNull.Value ? null : Notes;
                case "UserDefined":
                    return row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedDate":
                    return row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A null value for a nullable column writes DBNull directly to the row under the write
        /// lock, bypassing the typed setter. Other values go through Convert.ChangeType, so an int
        /// 1 for UserDefined becomes short 1, while a value beyond the short range throws
        /// OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "MessageRoutingUid":
                    // Null becomes Guid.Empty here rather than DBNull; a value that is already a
                    // Guid passes through Convert.ChangeType unchanged.
                    MessageRoutingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["ExternalID"] = DBNull.Value);
                    else
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Name":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["Name"] = DBNull.Value);
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "RoutingUserXML":
                    // A direct cast: a null clears the cached list through the setter, and a value
                    // that is not a UidList throws InvalidCastException.
                    RoutingUserXML = (UidList)value;
                    break;
                case "RoutingUserGroupXML":
                    RoutingUserGroupXML = (UidList)value;
                    break;
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["Notes"] = DBNull.Value);
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    // As with MessageRoutingUid, a null becomes Guid.Empty instead of DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default: base.SetProperty(propName, value); break;
            }
        }
        /// <summary>
        /// Drops both cached UidList instances and detaches their change handlers, so the next read
        /// of either property builds a new list.
        /// </summary>
        public virtual void ReloadProperties() {
            if (routingUserXML != null) {
                routingUserXML.PropertyChanged -= CustomTypePropertyChanged;
                routingUserXML = null;
            }
            if (routingUserGroupXML != null) {
                routingUserGroupXML.PropertyChanged -= CustomTypePropertyChanged;
                routingUserGroupXML = null;
            }
        }
        /// <summary>
        /// Serializes any cached UidList back into its column before the base validation runs, so
        /// the base sees the current list contents. A list that was never read stays uncached, and
        /// its column keeps its existing text.
        /// </summary>
        public override void Validate() {
            if (routingUserXML != null) {
                row["RoutingUserXML"] = routingUserXML.Serialize();
            }
            if (routingUserGroupXML != null) {
                row["RoutingUserGroupXML"] = routingUserGroupXML.Serialize();
            }
            base.Validate();
        }
    }
}
