/*
 * Maps the ListAuditEventConfiguration table onto entity objects. The entity base class reads and
 * writes typed values in a DataRow. The relation class returns copied, sorted or filtered lists of
 * these entities as seen from an owning entity, and the factory creates, loads and searches them
 * by Guid key, qualifier or stored procedure. The map describes the ten columns, the key, SQL
 * types, sizes, required flags and the single parent link to AuditEventMessageRoutingGroup, and
 * writes that schema into the DataSet. In the entity, the row writes made directly in this code
 * take the context's write lock for the table, and IsDBNullValue takes its read lock.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


    /// <summary>
    /// For internal use.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAuditEventConfigurationBase : EntityObject<ListAuditEventConfiguration>
    {
        /// <summary>
        /// Child rows of AuditEventMessageRoutingGroup that point at this configuration through
        /// AuditEventConfigurationUid. It is built once in the constructor and exposed read-only by
        /// the AuditEventMessageRoutingGroupAuditEventConfiguration property.
        /// </summary>
        private readonly AuditEventMessageRoutingGroupRelation _AuditEventMessageRoutingGroupAuditEventConfiguration;
        /// <summary>
        /// Wraps an existing DataRow. Defaults are filled in only for a newly created row, but the
        /// relation is built and registered for every instance, whether it was loaded or created.
        /// </summary>
        public ListAuditEventConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows created in this context get defaults, so values loaded from the database
            // are never overwritten. Inside, each column is set only while it still holds DBNull,
            // so a value a caller has already placed in the row survives.
            if (IsCreated)
            {
                // The defaults are written under the context's write lock for this table, so the
                // several row writes happen as one locked step.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                    {
                        // Initialize PK properties
                        if (Row["AuditEventConfigurationUid"] == System.DBNull.Value)
                        {
                            // A new Guid key is generated only when none was supplied. A caller
                            // that passes its own key, for example through the factory's
                            // CreateObject, keeps it.
                            Row["AuditEventConfigurationUid"] = System.Guid.NewGuid();
                        }
                    
                        // Defaults for a new row are Inactive false, AuditEvent true,
                        // SendAlertMessage false and UserDefined 1.
                        if (Row["Inactive"] == System.DBNull.Value)
                            Row["Inactive"] = false;
                        if (Row["AuditEvent"] == System.DBNull.Value)
                            Row["AuditEvent"] = true;
                        if (Row["SendAlertMessage"] == System.DBNull.Value)
                            Row["SendAlertMessage"] = false;
                        if (Row["UserDefined"] == System.DBNull.Value)
                            Row["UserDefined"] = 1;
                        // The timestamp default uses UtcNow because the column is stored in UTC.
                        // The LastModifiedDate getter turns it back into local time.
                        if (Row["LastModifiedDate"] == System.DBNull.Value)
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
            }
            
            // The relation name must match the key that the map's GetRelationInfos registers.
            // EntityMap.GetRelationInfo looks up that same string on the next line, and a mismatch
            // would leave the relation without its metadata.
            _AuditEventMessageRoutingGroupAuditEventConfiguration = new AuditEventMessageRoutingGroupRelation(this, "AuditEventMessageRoutingGroupAuditEventConfiguration", Rule.None, Rule.None);
            AddRelation("AuditEventMessageRoutingGroupAuditEventConfiguration", EntityMap.GetRelationInfo("AuditEventMessageRoutingGroupAuditEventConfiguration"), _AuditEventMessageRoutingGroupAuditEventConfiguration);
        }
        
        /// <summary>
        /// This is the primary key. Its getter passes false and its setter passes true to the row
        /// helpers, and every other non-key property passes the same flag to both.
        /// </summary>
        public virtual System.Guid AuditEventConfigurationUid
        {
            get
            {
                return GetRowValue<System.Guid>("AuditEventConfigurationUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AuditEventConfigurationUid", value, true);
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        /// <summary>
        /// The non-nullable bool and short properties pass true to both row helpers. GetProperty
        /// reports DBNull as null before it reaches these getters.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual bool AuditEvent
        {
            get
            {
                return GetRowValue<bool>("AuditEvent", true);
            }
            set
            {
                SetRowValue<bool>("AuditEvent", value, true);
            }
        }
        
        public virtual bool SendAlertMessage
        {
            get
            {
                return GetRowValue<bool>("SendAlertMessage", true);
            }
            set
            {
                SetRowValue<bool>("SendAlertMessage", value, true);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }
        
        /// <summary>
        /// The column is typed Int16 here and in the DataTable schema, while the map names its SQL
        /// type TINYINT with precision 3.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// Like the key, this Guid property has no DBNull check of its own in GetProperty or
        /// SetProperty. A null passed to SetProperty becomes Guid.Empty instead of DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                    // The stored value is UTC. For example, 12:00 stored on a machine at UTC+2 is
                    // returned as 14:00 local time. MinValue is returned untouched.
                    System.DateTime v = GetRowValue<System.DateTime>("LastModifiedDate", true);
                    return (v == DateTime.MinValue ? v : v.ToLocalTime());
            }
            set
            {
                    // Convert.ChangeType returns the DateTime unchanged. ToUniversalTime treats a
                    // value of Unspecified kind as local time, so callers should pass local or
                    // UTC-kinded values.
                    DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    // The column stores UTC (the map declares DateTimeBehavior.Utc); MinValue
                    // is kept as is so that the unset sentinel survives the round trip.
                    SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
            }
        }
        
        
        /// <summary>
        /// Exposes the relation object built in the constructor. The same instance is returned on
        /// each call.
        /// </summary>
        public AuditEventMessageRoutingGroupRelation AuditEventMessageRoutingGroupAuditEventConfiguration
        {
            get
            {
                return _AuditEventMessageRoutingGroupAuditEventConfiguration;
            }
        }

        /// <summary>
        /// Takes the table's read lock and reports whether the named column holds DBNull. A name
        /// outside the ten columns returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    switch (propName)
                    {
                        case "AuditEventConfigurationUid":
                        return Row["AuditEventConfigurationUid"] == System.DBNull.Value;
                        case "ExternalID":
                        return Row["ExternalID"] == System.DBNull.Value;
                        case "Inactive":
                        return Row["Inactive"] == System.DBNull.Value;
                        case "Name":
                        return Row["Name"] == System.DBNull.Value;
                        case "AuditEvent":
                        return Row["AuditEvent"] == System.DBNull.Value;
                        case "SendAlertMessage":
                        return Row["SendAlertMessage"] == System.DBNull.Value;
                        case "Notes":
                        return Row["Notes"] == System.DBNull.Value;
                        case "UserDefined":
                        return Row["UserDefined"] == System.DBNull.Value;
                        case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                        case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                        default:
                            return false;
                    }
                });
        }

        /// <summary>
        /// Reads the row without taking the entity lock. It checks six non-nullable columns: the
        /// key, Inactive, Name, AuditEvent, SendAlertMessage and UserDefined. ExternalID, Notes,
        /// LastModifiedByUid and LastModifiedDate are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    (Row["AuditEventConfigurationUid"] != System.DBNull.Value)
                         &&    (Row["Inactive"] != System.DBNull.Value)
                         &&    (Row["Name"] != System.DBNull.Value)
                         &&    (Row["AuditEvent"] != System.DBNull.Value)
                         &&    (Row["SendAlertMessage"] != System.DBNull.Value)
                         &&    (Row["UserDefined"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Name-based read access. Columns holding DBNull come back as null and other values come
        /// back boxed through the typed properties. Any unknown name is passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "AuditEventConfigurationUid":
                    // The key is returned through its property with no DBNull test, unlike the
                    // nullable-aware cases below.
                    return AuditEventConfigurationUid;
                case "ExternalID":
                    return (Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID);
                case "Inactive":
                    return (Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive);
                case "Name":
                    return (Row["Name"] == System.DBNull.Value ? null : (object)Name);
                case "AuditEvent":
                    return (Row["AuditEvent"] == System.DBNull.Value ? null : (object)AuditEvent);
                case "SendAlertMessage":
                    return (Row["SendAlertMessage"] == System.DBNull.Value ? null : (object)SendAlertMessage);
                case "Notes":
                    return (Row["Notes"] == System.DBNull.Value ? null : (object)Notes);
                case "UserDefined":
                    return (Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined);
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // Going through the property means the caller gets local time, not the stored
                    // UTC value.
                    return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate);
                default:
                    return base.GetProperty(propName);
            }
        }    
        
        /// <summary>
        /// Name-based write access. For most columns, null writes DBNull straight into the row
        /// under the write lock, skipping the typed setter. Any other value is converted with
        /// Convert.ChangeType and passed through the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "AuditEventConfigurationUid":
                    // Null is replaced by Guid.Empty before conversion, so the key can never be
                    // set to DBNull through this path.
                    AuditEventConfigurationUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ExternalID":
                    // A null ExternalID clears the column to DBNull. The map allows nulls for this
                    // column.
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
                	}
                    else
                    {
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Inactive":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                	}
                    else
                    {
                        // Convert.ChangeType accepts any IConvertible, so the string "True" or the
                        // integer 1 both become true. A value that cannot be converted throws.
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "Name":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Name"] = System.DBNull.Value);
                	}
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "AuditEvent":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["AuditEvent"] = System.DBNull.Value);
                	}
                    else
                    {
                        AuditEvent = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "SendAlertMessage":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["SendAlertMessage"] = System.DBNull.Value);
                	}
                    else
                    {
                        SendAlertMessage = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "Notes":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                	}
                    else
                    {
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                	}
                    else
                    {
                        // Conversion to short is checked, so 40000 throws OverflowException and 7
                        // becomes 7.
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with the key, null becomes Guid.Empty here and not DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                	{
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                	}
                    else
                    {
                        // The converted value goes through the LastModifiedDate setter, which
                        // stores it in UTC. Setting DBNull directly above skips that conversion.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                default:
                    // Names outside this entity's columns are handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }
    
    /// <summary>
    /// A typed view over a relation whose members are ListAuditEventConfiguration entities. Each
    /// list method creates a fresh list through the entity map factory and fills it from the
    /// relation, so changing the returned list does not change the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAuditEventConfigurationRelation : ObjectRelationBase<ListAuditEventConfiguration>
    {
        public ListAuditEventConfigurationRelation(IEntityObject eo, string aRelation) :
            base(eo, aRelation)
        {}
        
        public ListAuditEventConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Returns a snapshot that has been made read-only after copying.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> GetReadOnlyList()
        {
            IEntityObjectList<ListAuditEventConfiguration> returnValues = ObjectContext.EntityMapFactory.CreateEntityList<ListAuditEventConfiguration>();
            CopyToListAndMakeReadOnly(returnValues);
            return returnValues;
        }

        /// <summary>
        /// Sorts the copy by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListAuditEventConfiguration> returnValues = ObjectContext.EntityMapFactory.CreateEntityList<ListAuditEventConfiguration>();
            CopyToListAndSort(returnValues, propName, dir);
            return returnValues;
        }

        /// <summary>
        /// Sorts the copy by several property names.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListAuditEventConfiguration> returnValues = ObjectContext.EntityMapFactory.CreateEntityList<ListAuditEventConfiguration>();
            CopyToListAndSort(returnValues, propertyNames, dir);
            return returnValues;
        }
    
        /// <summary>
        /// Sorts the copy with a caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListAuditEventConfiguration> returnValues = ObjectContext.EntityMapFactory.CreateEntityList<ListAuditEventConfiguration>();
            CopyToListAndSort(returnValues, comparer);
            return returnValues;
        }
    
        public IEntityObjectList<ListAuditEventConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find is untyped, so the result is cast to the typed list.
            return (IEntityObjectList<ListAuditEventConfiguration>)(base.Find(qualifierFormat, parameters));
        }
        
    }

    /// <summary>
    /// Typed front end to the generic table factory. It wraps single Guid keys into the object
    /// arrays the base methods expect, and casts untyped results to lists of
    /// ListAuditEventConfiguration.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAuditEventConfigurationFactory : ObjectFactoryTable<ListAuditEventConfiguration>
    {
        public ListAuditEventConfigurationFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// The Guid becomes the single primary key value, matching the one-element key column list
        /// in the map.
        /// </summary>
        public ListAuditEventConfiguration CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the key.
        /// </summary>
        public ListAuditEventConfiguration ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Looks up one entity by its Guid key through the base FindObject.
        /// </summary>
        public ListAuditEventConfiguration FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListAuditEventConfiguration> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format fills the format's placeholders from the parameters before the search
        /// runs.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListAuditEventConfiguration>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns every row of the table as a typed list.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> FindAllObjects()
        {
            return (IEntityObjectList<ListAuditEventConfiguration>)base.FindAllObjects();
        }
    
        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
        /// factory.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListAuditEventConfiguration>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Builds the qualifier the same way as Find, then passes the row limit to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListAuditEventConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListAuditEventConfiguration>)base.FindWithLimit(limit, q);
        }
    }

    
    /// <summary>
    /// Static metadata for the ListAuditEventConfiguration table. The column and key arrays are
    /// shared by all instances. The switch methods answer per-property questions, with -1, false or
    /// null as the default answers, and two of them throw for unknown names.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAuditEventConfigurationMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty list, not null. Otherwise every element of the input is
        /// added.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListAuditEventConfiguration> returnValue = new EntityObjectList<ListAuditEventConfiguration>();
            if (list != null)
                returnValue.AddRange(list);
            return returnValue;
        }
        
        /// <summary>
        /// A single-column key, so the factory methods wrap one Guid in each key array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AuditEventConfigurationUid" };

        private static readonly string[] columns = new string[] { "AuditEventConfigurationUid", "ExternalID", "Inactive", "Name", "AuditEvent", "SendAlertMessage", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// The attribute list is the same ten names in the same order as the column list.
        /// </summary>
        private static readonly string[] attributes = new string[] { "AuditEventConfigurationUid", "ExternalID", "Inactive", "Name", "AuditEvent", "SendAlertMessage", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// The one relation name here matches the key added in GetRelationInfos and the name used
        /// in the entity constructor.
        /// </summary>
        private static readonly string[] relations = new string[] { "AuditEventMessageRoutingGroupAuditEventConfiguration" };

        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns returns null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// No class maps and no class-map column are set, so every row maps to the single
        /// ListAuditEventConfiguration type.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override Type ObjectType { get { return typeof(ListAuditEventConfiguration); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListAuditEventConfiguration>); } }
        public override string TableName { get { return "ListAuditEventConfiguration"; } }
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
        /// <summary>
        /// An empty suffix, so the table name is used without any addition.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
                default:
                    return null;
            }
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Registers the one-to-many link from this table's key to the AuditEventConfigurationUid
        /// column of AuditEventMessageRoutingGroup. Both update and delete use Rule.None, so
        /// changes are not cascaded to child rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(1);
            map.Add("AuditEventMessageRoutingGroupAuditEventConfiguration", new RelationInfo(this.Factory, typeof(ListAuditEventConfiguration), typeof(AuditEventMessageRoutingGroup), "AuditEventConfigurationUid", "AuditEventConfigurationUid", Rule.None, Rule.None));
            return map;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, in line with the constructor generating a Guid
        /// when the key is DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the ten columns with their .NET types. AllowDBNull is set explicitly only on the
        /// three nullable columns, and the other non-key columns keep the DataColumn default.
        /// Setting PrimaryKey at the end makes the key column unique and non-null.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("AuditEventConfigurationUid", typeof(System.Guid));
            // Uniqueness is set here and is implied again by the primary key set at the end.
            column.Unique = true;
            
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            
            column = table.Columns.Add("Name", typeof(System.String));
            
            column = table.Columns.Add("AuditEvent", typeof(System.Boolean));
            
            column = table.Columns.Add("SendAlertMessage", typeof(System.Boolean));
            
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            

            table.PrimaryKey = new DataColumn[] { table.Columns["AuditEventConfigurationUid"] };
        }

        /// <summary>
        /// Adds the DataSet relation only if it does not already exist and only if the child table
        /// is already in the DataSet. If this runs before AuditEventMessageRoutingGroup is added,
        /// no relation is created here.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if(table.DataSet.Relations["ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid"] == null)
            {
                if(table.DataSet.Tables.Contains("AuditEventMessageRoutingGroup"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid", table.DataSet.Tables["ListAuditEventConfiguration"].Columns["AuditEventConfigurationUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["AuditEventConfigurationUid"]);
                    // Rule.None on both rules means that updating or deleting a parent row does
                    // not change child rows in the DataSet.
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
        }

        /// <summary>
        /// Searches the column array in order with an exact, case-sensitive comparison. "name"
        /// returns false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string prop in columns)
            {
                if (prop == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Seven properties are required. Compared with IsComplete, this list also includes
        /// LastModifiedDate.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "AuditEventConfigurationUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "AuditEvent":
                    return true;
                case "SendAlertMessage":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the two VARCHAR columns have limits: 25 for ExternalID and 50 for Name. Everything
        /// else returns -1, including the TEXT column Notes.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only UserDefined has a precision, 3, which matches the three digits of a TINYINT value.
        /// Everything else returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked UTC, which matches the UTC conversion in its getter and
        /// setter.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name of each column. An unknown name throws ApplicationException
        /// instead of deferring to the base class as GetPropertyType does.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AuditEventConfigurationUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "AuditEvent":
                    return "BIT";
                case "SendAlertMessage":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException(string.Concat("Unable to find property ", propName));
            }
        }

        /// <summary>
        /// Returns the .NET type of each column. These match the types used in WriteBasicSchema,
        /// with UserDefined as Int16.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AuditEventConfigurationUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "AuditEvent":
                    return typeof(System.Boolean);
                case "SendAlertMessage":
                    return typeof(System.Boolean);
                case "Notes":
                    return typeof(System.String);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// No property here is itself a relation, so this returns null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

		/// <summary>
		/// No property has an XML root name, so this throws ApplicationException for any name,
		/// including the ten columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException(string.Concat("Unable to find property ", propName));
            }
        }

    }
}
