/*
 * Defines a row-backed entity that links an integration partner to a direct address, together with
 * the typed relation wrapper, the factory and the schema map that the object framework uses for
 * it. The entity reads and writes each property through its DataRow. Direct row access takes the
 * context's per-table read or write lock. Two foreign keys resolve to related partner and routing
 * objects. The configuration column is exposed as a lazily built object that Validate serializes
 * back into the row, while the map supplies columns, DataTable schema, relations with their delete
 * rules, and per-property metadata such as required flags, SQL type names and size limits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base whose typed properties each map to one column of the wrapped DataRow.
    /// GetProperty and SetProperty give name-based access to the same values, and IsDBNullValue and
    /// IsComplete report which columns still hold DBNull.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelIntegrationPartnerDirectAddressBase : EntityObject<RelIntegrationPartnerDirectAddress>, IHasCustomType
    {

        /// <summary>
        /// Cached configuration object for the AdditionalConfigurationXML column. Null means it has
        /// not been built yet or was discarded, and the getter then builds a new one on the next
        /// read.
        /// </summary>
        protected DirectAddressConfigurationData additionalConfigurationXML;

        /// <summary>
        /// Wraps a new or loaded row. A newly created object gets defaults for its key, Inactive
        /// flag and modification time, and then both relations are registered so that relation
        /// lookups by name work.
        /// </summary>
        public RelIntegrationPartnerDirectAddressBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults apply only to newly created rows and only to columns that are still DBNull,
            // so values already placed in the row are kept.
            if (IsCreated)
            {
                // All three default writes run inside the context's write lock for this table, so
                // they happen as one locked step.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
                    if (row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value)
                        row["RelIntegrationPartnerDirectAddressUid"] = Guid.NewGuid();
                    if (row["Inactive"] == DBNull.Value)
                        row["Inactive"] = false;
                    // The timestamp is stored in UTC, and the LastModifiedDate getter converts it
                    // to local time on read.
                    if (row["LastModifiedDate"] == DBNull.Value)
                        row["LastModifiedDate"] = DateTime.UtcNow;
                }));
            }
            // The relation names must match the keys returned by the map's GetRelationInfos,
            // because the infos are looked up by these names.
            AddRelation("IntegrationPartner", this.EntityMap.GetRelationInfo("IntegrationPartner"));
            AddRelation("MessageRouting", this.EntityMap.GetRelationInfo("MessageRouting"));
        }

        public virtual System.Guid RelIntegrationPartnerDirectAddressUid
        {
            get { return GetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", false); }
            set { SetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", value, true); }
        }
        
        public virtual System.Guid IntegrationPartnerUid
        {
            get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); }
            set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, true); }
        }
        
        public virtual System.String DirectAddress
        {
            get { return GetRowValue<System.String>("DirectAddress", true); }
            set { SetRowValue<System.String>("DirectAddress", value, true); }
        }
        
        public virtual System.Guid MessageRoutingUid
        {
            get { return GetRowValue<System.Guid>("MessageRoutingUid", false); }
            set { SetRowValue<System.Guid>("MessageRoutingUid", value, false); }
        }
        
        /// <summary>
        /// Exposes the configuration column as an object that is created on first read and reused
        /// afterwards. Edits made on that instance stay in memory until Validate serializes them
        /// into the row.
        /// </summary>
        public virtual DirectAddressConfigurationData AdditionalConfigurationXML
        {
            get 
            { 
                // The object is bound to this entity and the column name and then cached, so
                // repeated reads return the same instance.
                if (this.additionalConfigurationXML == null) 
                {
                    this.additionalConfigurationXML = new DirectAddressConfigurationData(this, "AdditionalConfigurationXML"); 
                }
                return this.additionalConfigurationXML; 
            }
            set 
            {
                // The change handler is detached from the previous instance first, so a discarded
                // object no longer reports changes to this entity.
                INotifyPropertyChanged npc = this.additionalConfigurationXML;
                if (npc != null) npc.PropertyChanged -= this.CustomTypePropertyChanged;
                // Clearing the cache makes the next getter call build a new object, which reflects
                // the row value written below.
                this.additionalConfigurationXML = null;
                string val;
                // If the configuration type derives from XmlProperty, the incoming value
                // serializes itself and null stores null. Otherwise the text comes from the
                // generic XML serializer.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(DirectAddressConfigurationData))) val = value == null ? null : value.Serialize();
                else val = Neo.Core.Util.SerializationLib.ToXml(this.AdditionalConfigurationXML); 
                // The row holds the serialized string, not the object.
                SetRowValue<DirectAddressConfigurationData>("AdditionalConfigurationXML", val, false); 
            }
        }
        
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue is passed through
        /// unconverted in both directions, so an empty marker keeps its exact value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime v = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // For example, in a UTC+2 zone a stored 10:00 reads back as 12:00, while MinValue
                // is returned unchanged.
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set {
                // The conversion leaves a DateTime argument as it is.
                System.DateTime v = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                // Converted back before storage: 12:00 local at UTC+2 is stored as 10:00. MinValue
                // is stored as is.
                SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); 
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Reads the foreign key under the read lock and then resolves it through the registered
        /// relation. A DBNull key yields null without any lookup.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner
        {
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() => {
                    return this.row["IntegrationPartnerUid"];
                }));
                return val == DBNull.Value ? null : (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", val);
            }
            set 
            { 
                // Delegates to SetRelatedObject, passing the same key column name for both sides
                // of the relation.
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); 
            }
        }

        /// <summary>
        /// Unlike IntegrationPartner, this getter loads the partner from the context's table with
        /// the Preferred load rule. The lookup runs inside the read lock rather than after it.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListIntegrationPartner IntegrationPartnerPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListIntegrationPartner>(() =>
                {
                    object pkval = this.row["IntegrationPartnerUid"];
                    // A DBNull key returns null, and no load is attempted.
                    return pkval == DBNull.Value ? null : this.Context.GetObjectFromTable<ListIntegrationPartner>(pkval, ObjectContext.LoadRules.Preferred);
                }));
            }
            set
            {
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }

        /// <summary>
        /// Same pattern as IntegrationPartner, but through MessageRoutingUid. That column allows
        /// DBNull, so a null result here is a normal case.
        /// </summary>
        public virtual ListMessageRouting MessageRouting
        {
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() => {
                    return this.row["MessageRoutingUid"];
                }));
                return val == DBNull.Value ? null : (ListMessageRouting)GetRelatedObject("ListMessageRouting", val);
            }
            set 
            { 
                SetRelatedObject(value, "MessageRoutingUid", "MessageRoutingUid"); 
            }
        }

        /// <summary>
        /// Preferred-rule counterpart of MessageRouting; the lookup runs inside the read lock.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListMessageRouting MessageRoutingPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListMessageRouting>(() =>
                {
                    object pkval = this.row["MessageRoutingUid"];
                    return pkval == DBNull.Value ? null : this.Context.GetObjectFromTable<ListMessageRouting>(pkval, ObjectContext.LoadRules.Preferred);
                }));
            }
            set
            {
                SetRelatedObject(value, "MessageRoutingUid", "MessageRoutingUid");
            }
        }

        /// <summary>
        /// Checks the named column under the read lock. The configuration property always reports
        /// not-null, because its getter always returns an object, and unknown names return false
        /// instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>(() => { 
			        switch (propName)
			        {
				        case "RelIntegrationPartnerDirectAddressUid":
					        return row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value;
				        case "IntegrationPartnerUid":
					        return row["IntegrationPartnerUid"] == DBNull.Value;
				        case "DirectAddress":
					        return row["DirectAddress"] == DBNull.Value;
				        case "MessageRoutingUid":
					        return row["MessageRoutingUid"] == DBNull.Value;
				        case "AdditionalConfigurationXML":
					        return false;
				        case "Inactive":
					        return row["Inactive"] == DBNull.Value;
				        case "LastModifiedDate":
					        return row["LastModifiedDate"] == DBNull.Value;
				        case "LastModifiedByUid":
					        return row["LastModifiedByUid"] == DBNull.Value;
				        default:
        					return false;
        			}
            }));
        }

        /// <summary>
        /// True only when these four columns are non-null. The constructor already fills the key
        /// and Inactive for a new row, so a new object passes once IntegrationPartnerUid and
        /// DirectAddress are set. MessageRoutingUid, the configuration and both LastModified
        /// columns are not checked here.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    row["RelIntegrationPartnerDirectAddressUid"] != DBNull.Value &&
                    row["IntegrationPartnerUid"] != DBNull.Value &&
                    row["DirectAddress"] != DBNull.Value &&
                    row["Inactive"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Name-based read used by generic code. DirectAddress, Inactive and LastModifiedDate
        /// return null for DBNull so that callers can tell an unset value from a default. The Guid
        /// columns return the typed getter's result, and unlisted names, such as base-class
        /// properties, fall through to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
			switch (propName)
			{
				case "RelIntegrationPartnerDirectAddressUid":
					return this.RelIntegrationPartnerDirectAddressUid;
				case "IntegrationPartnerUid":
					return this.IntegrationPartnerUid;
				case "DirectAddress":
					return row["DirectAddress"] == DBNull.Value ? null : this.DirectAddress;
				case "MessageRoutingUid":
					return this.MessageRoutingUid;
				case "AdditionalConfigurationXML":
					// Reading through the property builds and caches the configuration object if
					// it does not exist yet.
					return this.AdditionalConfigurationXML;
				case "Inactive":
					return row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "LastModifiedDate":
					return row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "IntegrationPartner":
					return this.IntegrationPartner;
				case "MessageRouting":
					return this.MessageRouting;
				default:
        			return base.GetProperty(propName);
        	}
        }

        /// <summary>
        /// Name-based write. The Guid columns turn null into Guid.Empty, while DirectAddress,
        /// Inactive and LastModifiedDate treat null as a request to store DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
				case "RelIntegrationPartnerDirectAddressUid":
					// Convert.ChangeType accepts a boxed Guid, but a Guid string cannot be
					// converted this way and throws InvalidCastException, so callers must pass a
					// Guid.
					this.RelIntegrationPartnerDirectAddressUid = (Guid)Convert.ChangeType((value) ?? Guid.Empty, typeof(System.Guid));
					break;
				case "IntegrationPartnerUid":
					this.IntegrationPartnerUid = (Guid)Convert.ChangeType((value) ?? Guid.Empty, typeof(System.Guid));
					break;
				case "DirectAddress":
                    if (value == null) 
                    {
                        // DBNull is written straight into the row under the write lock, bypassing
                        // the typed setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => this.row["DirectAddress"] = DBNull.Value));
                    }
                    else
                    {
					    this.DirectAddress = (System.String) Convert.ChangeType(value, typeof(System.String));
                    }
    				break;
				case "MessageRoutingUid":
					this.MessageRoutingUid = (Guid)Convert.ChangeType((value) ?? Guid.Empty, typeof(System.Guid));
					break;
				case "AdditionalConfigurationXML":
					// A value of any other type makes this cast throw InvalidCastException. Null
					// passes the cast, and the setter then stores null.
					this.AdditionalConfigurationXML = (DirectAddressConfigurationData) value;
					break;
				case "Inactive":
                    if (value == null) 
                    {
                        // Same DBNull path as DirectAddress: a null value clears the flag column
                        // instead of storing false.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => this.row["Inactive"] = DBNull.Value));
                    }
                    else
                    {
					    this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    }
    				break;
				case "LastModifiedDate":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => this.row["LastModifiedDate"] = DBNull.Value));
                    }
                    else
                    {
					    // Routed through the LastModifiedDate setter, so a local time is converted
					    // to UTC before storage.
					    this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    }
    				break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType((value) ?? Guid.Empty, typeof(System.Guid));
					break;
				default:
        			base.SetProperty(propName, value);
        			break;
        	}
        }

        /// <summary>
        /// Drops the cached configuration object and detaches its handler. The next read then
        /// builds a fresh object, and edits held only in the old instance are discarded.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (this.additionalConfigurationXML != null) 
            {
                INotifyPropertyChanged npc = this.additionalConfigurationXML;
                if (npc != null) npc.PropertyChanged -= this.CustomTypePropertyChanged;
                this.additionalConfigurationXML = null; 
            }
        }

        /// <summary>
        /// Serializes the cached configuration into the row before base validation runs, so edits
        /// made on the object are saved. If the object was never built, the row text is left
        /// untouched.
        /// </summary>
        public override void Validate()
        {
			if (this.additionalConfigurationXML != null) this.row["AdditionalConfigurationXML"] = this.additionalConfigurationXML.Serialize();
            base.Validate();
        }
    }

    /// <summary>
    /// Typed wrapper over a relation collection of these entities. Each list method creates a fresh
    /// typed list from the entity map factory and lets the base class fill it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelIntegrationPartnerDirectAddressRelation : ObjectRelationBase<RelIntegrationPartnerDirectAddress>
    {

        public RelIntegrationPartnerDirectAddressRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public RelIntegrationPartnerDirectAddressRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Copies the current relation members into a new list, which the base then makes
        /// read-only.
        /// </summary>
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> GetReadOnlyList()
        {
            IEntityObjectList<RelIntegrationPartnerDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerDirectAddress>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The copy is sorted by one property name in the given direction. The overloads below sort
        /// by several names or by a custom comparer.
        /// </summary>
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelIntegrationPartnerDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerDirectAddress>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelIntegrationPartnerDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerDirectAddress>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelIntegrationPartnerDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerDirectAddress>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list.
        /// </summary>
        public new IEntityObjectList<RelIntegrationPartnerDirectAddress> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelIntegrationPartnerDirectAddress>) base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Typed façade over the table factory for this entity. It adds Guid-keyed lookups and casts
    /// base results to the typed list.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelIntegrationPartnerDirectAddressFactory : ObjectFactoryTable<RelIntegrationPartnerDirectAddress>
    {
        public RelIntegrationPartnerDirectAddressFactory(ObjectContext context) : base(context) { }
        
        public RelIntegrationPartnerDirectAddress CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// ReplaceObject forwards to the base ReloadObject with the given key.
        /// </summary>
        public RelIntegrationPartnerDirectAddress ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }


        public RelIntegrationPartnerDirectAddress FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<RelIntegrationPartnerDirectAddress> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a qualifier from the format string and its parameters, then runs the same search
        /// as the Qualifier overload.
        /// </summary>
        public new IEntityObjectList<RelIntegrationPartnerDirectAddress> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through the base and casts the resulting list.
        /// </summary>
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelIntegrationPartnerDirectAddress>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> FindAllObjects()
        {
            return (IEntityObjectList<RelIntegrationPartnerDirectAddress>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base.
        /// </summary>
        public IEntityObjectList<RelIntegrationPartnerDirectAddress> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelIntegrationPartnerDirectAddress>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier the same way as Find, and then the base caps the number of results
        /// at limit.
        /// </summary>
        public new IEntityObjectList<RelIntegrationPartnerDirectAddress> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelIntegrationPartnerDirectAddress>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Static metadata for the RelIntegrationPartnerDirectAddress table: column and relation names,
    /// the DataTable schema and its relations, and per-property lookups by name.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelIntegrationPartnerDirectAddressMap : EntityMap
    {
        /// <summary>
        /// Builds a typed list from the given objects. A null input yields an empty list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelIntegrationPartnerDirectAddress> entityList = new EntityObjectList<RelIntegrationPartnerDirectAddress>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

        public override Type ObjectType { get { return typeof(RelIntegrationPartnerDirectAddress); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelIntegrationPartnerDirectAddress>); } }
        public override string TableName { get { return "RelIntegrationPartnerDirectAddress"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// The unique index list is empty, so there are never any index columns to return.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
        }
        public override StringDictionary ExtendedProperties { get { return RelIntegrationPartnerDirectAddressMap.extendedProperties; } }
        private static readonly string[] pkcolumns = new string[]{"RelIntegrationPartnerDirectAddressUid",};
        /// <summary>
        /// HasColumn searches this array, and attributes repeats the same eight names.
        /// </summary>
        private static readonly string[] columns = new string[]{"RelIntegrationPartnerDirectAddressUid","IntegrationPartnerUid","DirectAddress","MessageRoutingUid","AdditionalConfigurationXML","Inactive","LastModifiedDate","LastModifiedByUid",};
        private static readonly string[] attributes = new string[]{"RelIntegrationPartnerDirectAddressUid","IntegrationPartnerUid","DirectAddress","MessageRoutingUid","AdditionalConfigurationXML","Inactive","LastModifiedDate","LastModifiedByUid",};
        private static readonly string[] relations = new string[]{"IntegrationPartner","MessageRouting",};
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, matching ClassMapColumn, which is also null, so this table has no class-map
        /// column.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// The keys match the names that the entity constructor passes to AddRelation. Each
        /// relation joins on a column with the same name in both tables.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("IntegrationPartner", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.RelIntegrationPartnerDirectAddress),"IntegrationPartnerUid","IntegrationPartnerUid"));
            relationInfos.Add("MessageRouting", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageRouting), typeof(cyviRix.Prm.BusinessObject.RelIntegrationPartnerDirectAddress),"MessageRoutingUid","MessageRoutingUid"));
            return relationInfos;
        }

        /// <summary>
        /// New primary keys are generated as fresh Guids.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one column per property. The key column is unique and forms the primary key, and
        /// MessageRoutingUid, the configuration and LastModifiedByUid are marked to allow DBNull.
        /// The configuration is a string column holding serialized text, although GetPropertyType
        /// reports the configuration object type.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("RelIntegrationPartnerDirectAddressUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("IntegrationPartnerUid",typeof(System.Guid));
            c = table.Columns.Add("DirectAddress",typeof(System.String));
            c = table.Columns.Add("MessageRoutingUid",typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("AdditionalConfigurationXML",typeof(System.String));
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive",typeof(System.Boolean));
            c = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
            c = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
            c.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[]{table.Columns["RelIntegrationPartnerDirectAddressUid"]};
        }

        /// <summary>
        /// Each relation is added only if the DataSet does not already have it and only if the
        /// parent table is present, so repeated calls never add a duplicate.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            if (table.DataSet.Relations["ListIntegrationPartner*RelIntegrationPartnerDirectAddress.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner"))
            {
                rel = table.DataSet.Relations.Add("ListIntegrationPartner*RelIntegrationPartnerDirectAddress.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelIntegrationPartnerDirectAddress"].Columns["IntegrationPartnerUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a partner row cascades to its direct-address rows in the DataSet.
                // Changes to the parent key do not propagate.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            if (table.DataSet.Relations["ListMessageRouting*RelIntegrationPartnerDirectAddress.MessageRoutingUid"] == null && table.DataSet.Tables.Contains("ListMessageRouting"))
            {
                rel = table.DataSet.Relations.Add("ListMessageRouting*RelIntegrationPartnerDirectAddress.MessageRoutingUid", table.DataSet.Tables["ListMessageRouting"].Columns["MessageRoutingUid"], table.DataSet.Tables["RelIntegrationPartnerDirectAddress"].Columns["MessageRoutingUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a routing row leaves these rows in place.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive match against the eight column names.
        /// </summary>
        public override bool HasColumn(string propName)
		{
            foreach (string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
		}

        /// <summary>
        /// Five columns are required. MessageRoutingUid, the configuration and LastModifiedByUid
        /// are optional, the same three columns the schema lets hold DBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
			switch (propName)
			{
				case "RelIntegrationPartnerDirectAddressUid":
					return true;
				case "IntegrationPartnerUid":
					return true;
				case "DirectAddress":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
        			return false;
        	}
        }
        
        public override bool IsHidden(string propName)
        {
			switch (propName) {
				default:
					return false;
			}
        }
        
        public override bool IsLargeProperty(string propName)
        {
			switch (propName) {
				default:
					return false;
			}
        }
        
        /// <summary>
        /// Only DirectAddress has a recorded size, 255. Every other property returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch (propName) {
				case "DirectAddress":
					return 255;
				default:
					return -1;
			}
        }

        public override int GetPropertyScale(string propName)
        {
			switch (propName) {
				default:
					return -1;
			}
        }

        public override int GetPropertyPrecision(string propName)
        {
			switch (propName) {
				default:
					return -1;
			}
        }
        
        /// <summary>
        /// Both branches return None, so no date column receives special handling.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
        }

        /// <summary>
        /// SQL type names for each column. An unknown name throws ApplicationException, whereas
        /// GetPropertyType defers to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch (propName)
			{
				case "RelIntegrationPartnerDirectAddressUid":
					return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid":
					return "UNIQUEIDENTIFIER";
				case "DirectAddress":
					return "VARCHAR";
				case "MessageRoutingUid":
					return "UNIQUEIDENTIFIER";
				case "AdditionalConfigurationXML":
					return "XML";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
        }
        
        public override Type GetPropertyType(string propName)
        {
			switch (propName)
			{
				case "RelIntegrationPartnerDirectAddressUid":
					return typeof(System.Guid);
				case "IntegrationPartnerUid":
					return typeof(System.Guid);
				case "DirectAddress":
					return typeof(System.String);
				case "MessageRoutingUid":
					return typeof(System.Guid);
				case "AdditionalConfigurationXML":
					return typeof(DirectAddressConfigurationData);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
        			return base.GetPropertyType(propName);
        	}
        }

        /// <summary>
        /// Returns a new RelationInfo on each call for the two foreign-key columns, built the same
        /// way as in GetRelationInfos. Other properties return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch (propName) {
				case "IntegrationPartnerUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.RelIntegrationPartnerDirectAddress),"IntegrationPartnerUid","IntegrationPartnerUid");
				case "MessageRoutingUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageRouting), typeof(cyviRix.Prm.BusinessObject.RelIntegrationPartnerDirectAddress),"MessageRoutingUid","MessageRoutingUid");
				default:
					return null;
			}
        }

        /// <summary>
        /// Only the configuration property has an XML root name, taken from the configuration base
        /// type. Any other name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
				case "AdditionalConfigurationXML":
					return DirectAddressConfigurationDataBase.RootName;
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

    }

}
