/*
 * Wraps one DataRow of the table ListeRxWSClinicDirectory as a typed entity with a Guid key, name
 * and address text, an inactive flag and last-modified audit columns. The entity defaults key,
 * flag and timestamp on new rows, and reads and writes its row inside the context's lock keyed by
 * the map's table name. The map supplies the column list, schema, sizes and the single relation to
 * ReleRxWSClinicCenterClinicDirectory rows joined on eRxWSClinicDirectoryUid. The entity
 * constructor looks that relation up by name to build its relation object. The relation class and
 * the factory wrap base calls in typed signatures for lists, sorting, finding and key-based
 * creation.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxWSClinicDirectoryBase : Neo.Framework.EntityObject<ListeRxWSClinicDirectory>
    {
              
        /// <summary>
        /// Relation object for the ReleRxWSClinicCenterClinicDirectory rows whose
        /// eRxWSClinicDirectoryUid matches this row's key; built once in the constructor and
        /// exposed read-only.
        /// </summary>
        private readonly ReleRxWSClinicCenterClinicDirectoryRelation _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory;

        public ListeRxWSClinicDirectoryBase(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true, so rows loaded with existing values
            // are left as they are.
            if (IsCreated)
            {
                // Each default is written only where the column is still DBNull, so a key passed
                // in, for example by the factory's CreateObject(pkvalue), is kept and not replaced
                // by a new Guid. The timestamp is stored as UTC, matching the UTC conversion in
                // the LastModifiedDate setter and the map's Utc date behavior. Name and the
                // address columns get no default, so IsComplete stays false until they are set.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {if (Row["eRxWSClinicDirectoryUid"] == DBNull.Value)Row["eRxWSClinicDirectoryUid"] = Guid.NewGuid();if (Row["Inactive"] == DBNull.Value)Row["Inactive"] = false;if (Row["LastModifiedDate"] == DBNull.Value)Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Rule.None for both update and delete matches the rules given in the map's
            // GetRelationInfos and in WriteRelations.
            _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory = new ReleRxWSClinicCenterClinicDirectoryRelation(this, "ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory", Rule.None, Rule.None);
            // The relation name must be the same key that the map's GetRelationInfos adds, because
            // the relation info is fetched with this string.
            AddRelation<ReleRxWSClinicCenterClinicDirectory>("ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory", EntityMap.GetRelationInfo("ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory"), _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory);
        }
                      
        public virtual System.Guid eRxWSClinicDirectoryUid
        {
            get { return GetRowValue<System.Guid>("eRxWSClinicDirectoryUid", false); }
            set { SetRowValue<System.Guid>("eRxWSClinicDirectoryUid", value, true); }
        }
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }
        public virtual string AddressLine1
        {
            get { return GetRowValue<string>("AddressLine1", true); }
            set { SetRowValue<string>("AddressLine1", value, true); }
        }
        /// <summary>
        /// AddressLine2 passes false to both GetRowValue and SetRowValue. It is one of the two
        /// columns, with LastModifiedByUid, that the map marks AllowDBNull and leaves out of
        /// IsRequired.
        /// </summary>
        public virtual string AddressLine2
        {
            get { return GetRowValue<string>("AddressLine2", false); }
            set { SetRowValue<string>("AddressLine2", value, false); }
        }
        public virtual string City
        {
            get { return GetRowValue<string>("City", true); }
            set { SetRowValue<string>("City", value, true); }
        }
        public virtual string State
        {
            get { return GetRowValue<string>("State", true); }
            set { SetRowValue<string>("State", value, true); }
        }
        public virtual string Zip
        {
            get { return GetRowValue<string>("Zip", true); }
            set { SetRowValue<string>("Zip", value, true); }
        }
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        /// <summary>
        /// Stored as UTC and returned in local time. DateTime.MinValue is passed through
        /// unconverted in both directions, so an unset value reads back as MinValue.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Example: a stored 14:00 reads back as 09:00 on a machine whose local offset is
                // UTC-5.
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                // ChangeType of a DateTime to DateTime returns the same value. ToUniversalTime
                // then treats a value of Local or Unspecified kind as local time and leaves a
                // Utc-kind value unchanged.
                var convertedToDbType = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", convertedToDbType == System.DateTime.MinValue ? convertedToDbType : convertedToDbType.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        public ReleRxWSClinicCenterClinicDirectoryRelation ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory
        { 
        	get 
        	{ 
        		return _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory;
        	}
        }
        
        
        /// <summary>
        /// Checks for DBNull under the context's read lock. A name that is not one of the ten
        /// columns returns false and is not passed to the base class.
        /// </summary>
        public override bool IsDBNullValue (string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                      
                    case "eRxWSClinicDirectoryUid": return Row["eRxWSClinicDirectoryUid"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "AddressLine1": return Row["AddressLine1"] == DBNull.Value;
                    case "AddressLine2": return Row["AddressLine2"] == DBNull.Value;
                    case "City": return Row["City"] == DBNull.Value;
                    case "State": return Row["State"] == DBNull.Value;
                    case "Zip": return Row["Zip"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
             });
        }

        /// <summary>
        /// True only when all seven of these columns hold values. AddressLine2, LastModifiedDate
        /// and LastModifiedByUid are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get { return (Row["eRxWSClinicDirectoryUid"]!=DBNull.Value) && (Row["Name"]!=DBNull.Value) && (Row["AddressLine1"]!=DBNull.Value) && (Row["City"]!=DBNull.Value) && (Row["State"]!=DBNull.Value) && (Row["Zip"]!=DBNull.Value) && (Row["Inactive"]!=DBNull.Value); }
        }

        /// <summary>
        /// For nullable-looking columns, DBNull comes back as a null of the matching type rather
        /// than through the typed getter. The two Guid columns always go through their property.
        /// Names outside the ten columns fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                    // The key is returned through its property even when the column is DBNull.
                    case "eRxWSClinicDirectoryUid": return eRxWSClinicDirectoryUid;
                    case "Name": return Row["Name"] == DBNull.Value ? (string)null : Name;
                    case "AddressLine1": return Row["AddressLine1"] == DBNull.Value ? (string)null : AddressLine1;
                    case "AddressLine2": return Row["AddressLine2"] == DBNull.Value ? (string)null : AddressLine2;
                    case "City": return Row["City"] == DBNull.Value ? (string)null : City;
                    case "State": return Row["State"] == DBNull.Value ? (string)null : State;
                    case "Zip": return Row["Zip"] == DBNull.Value ? (string)null : Zip;
                    case "Inactive": return Row["Inactive"] == DBNull.Value ? (System.Boolean?)null : Inactive;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
                    case "LastModifiedByUid": return LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null for a string, bool or date column writes DBNull straight into the row under the
        /// write lock, bypassing the typed setter. Other values are converted with
        /// Convert.ChangeType, so for Inactive the string "true" or the integer 1 both become true.
        /// Unknown names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                    // A null becomes Guid.Empty instead of DBNull. A Guid instance passes through
                    // ChangeType unchanged. A Guid given as a string is not parsed:
                    // Convert.ChangeType throws InvalidCastException for it.
                    case "eRxWSClinicDirectoryUid": eRxWSClinicDirectoryUid = (System.Guid) Convert.ChangeType(value==null?Guid.Empty:value,typeof(System.Guid)); break;
                    case "Name": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });}
                        else Name = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "AddressLine1": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AddressLine1"] = DBNull.Value; });}
                        else AddressLine1 = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "AddressLine2": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AddressLine2"] = DBNull.Value; });}
                        else AddressLine2 = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "City": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["City"] = DBNull.Value; });}
                        else City = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "State": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["State"] = DBNull.Value; });}
                        else State = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "Zip": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Zip"] = DBNull.Value; });}
                        else Zip = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    case "Inactive": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });}
                        else Inactive = (System.Boolean) Convert.ChangeType(value, typeof (System.Boolean));
                        break;
                    case "LastModifiedDate": 
                        if (value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });}
                        else LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof (System.DateTime))).ToUniversalTime();
                        break;
                    // As with the key, null is stored as Guid.Empty rather than DBNull.
                    case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null?Guid.Empty:value,typeof(System.Guid)); break;
                    default:
                        base.SetProperty(propName, value);
                        break;
            }
        }
    }
    /// <summary>
    /// A typed wrapper over ObjectRelationBase, so callers get lists of ListeRxWSClinicDirectory
    /// instead of untyped results.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxWSClinicDirectoryRelation:Neo.Framework.ObjectRelationBase<ListeRxWSClinicDirectory>
    {
        public ListeRxWSClinicDirectoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ListeRxWSClinicDirectoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Asks the factory for a new empty typed list, then has the base copy the related objects
        /// into it and mark it read-only. The caller gets a snapshot separate from the relation.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> GetReadOnlyList()
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> list = (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>) ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Same pattern as GetReadOnlyList, but the base copies and sorts by one property name in
        /// the given direction.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> list = (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>) ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
            
        /// <summary>
        /// Sorts by several property names in order, all in one direction.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> list = (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>) ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
            
        /// <summary>
        /// Sorts with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> list = (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>) ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Casting through object turns the base result into a runtime-checked cast. An
        /// InvalidCastException is raised if the base returns some other list type.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)(object)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Typed entry points over ObjectFactoryTable. Each single Guid key is wrapped in a one-element
    /// object array, matching the single primary-key column in the map.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxWSClinicDirectoryFactory : Neo.Framework.ObjectFactoryTable<ListeRxWSClinicDirectory>
    {
        public ListeRxWSClinicDirectoryFactory(Neo.Core.ObjectContext context) : base (context)
        {
        }
        
        public cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Delegates to the base ReloadObject with the key wrapped in an array.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Looks up an object by its Guid key through the base FindObject.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and parameters before the
        /// same base Find used by the overload above.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)(object)base.FindStoredProcedure(sSPName, args);
        }
            
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> FindAllObjects()
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)(object)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other finders, this goes through the context's ReplaceEntityList rather than
        /// the factory base.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)(object)Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Builds the qualifier as Find does, then passes the limit to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)(object)base.FindWithLimit(limit, q);
        }
    }
    /// <summary>
    /// Describes the table to the framework: names, key, schema, relation and per-column metadata.
    /// The static arrays are shared by every map instance and returned directly by the properties,
    /// so callers see the same array objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxWSClinicDirectoryMap : Neo.Framework.EntityMap
    {
        private static readonly string[] pkcolumns = new string[] {"eRxWSClinicDirectoryUid"};
        /// <summary>
        /// The column list also drives HasColumn; attributes holds the same ten names in the same
        /// order.
        /// </summary>
        private static readonly string[] columns = new string[] {"eRxWSClinicDirectoryUid", "Name", "AddressLine1", "AddressLine2", "City", "State", "Zip", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = new string[] {"eRxWSClinicDirectoryUid", "Name", "AddressLine1", "AddressLine2", "City", "State", "Zip", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Holds the single relation name, which must match the key used in GetRelationInfos and in
        /// the entity constructor.
        /// </summary>
        private static readonly string[] relations = new string[] {"ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory"};
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, so ClassMaps returns null; ClassMapColumn is also null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// A null input yields an empty typed list; otherwise every given object is added through
        /// AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var eoList = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>();
            if (list != null) ((Neo.Framework.EntityObjectCollection<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>)eoList).AddRange(list);
            return eoList;
        }
    
        public override System.Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory);
            }
        }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory>);
            }
        }
            
        /// <summary>
        /// This name is also the lock key the entity passes to the context and the DataSet table
        /// name looked up in WriteRelations.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ListeRxWSClinicDirectory";
            }
        }
            
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        public override string[] Relations {
            get
            {
                return relations;
            }
        }
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        public override bool IsView
        {
            get
            {
                return false;
            }
        }   
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        } 
        
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
            
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
      
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
               
        
        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
       
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                 return extendedProperties;
            }
        }
          
        /// <summary>
        /// The Hashtable is sized for its single entry. The parent is this type and the child is
        /// ReleRxWSClinicCenterClinicDirectory, both keyed on eRxWSClinicDirectoryUid, with no
        /// update or delete rule.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.Hashtable relationInfos = new System.Collections.Hashtable(1);
            relationInfos.Add("ReleRxWSClinicCenterClinicDirectoryeRxWSClinicDirectory", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListeRxWSClinicDirectory), typeof(cyviRix.Prm.BusinessObject.ReleRxWSClinicCenterClinicDirectory), "eRxWSClinicDirectoryUid", "eRxWSClinicDirectoryUid", Rule.None, Rule.None));
            return relationInfos;
        }

        /// <summary>
        /// The key column is a Guid, so new keys come from a Guid-generating initializer.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() 
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
    
        /// <summary>
        /// In ADO.NET a DataColumn already allows DBNull by default, so the explicit AllowDBNull
        /// lines do not change behavior, and the other columns are not made non-null here. The
        /// required set is expressed by IsRequired and IsComplete instead. Assigning PrimaryKey
        /// makes the key column unique and non-null.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("eRxWSClinicDirectoryUid", typeof(System.Guid)).Unique = true;
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("AddressLine1", typeof(string));
            table.Columns.Add("AddressLine2", typeof(string)).AllowDBNull = true;
            table.Columns.Add("City", typeof(string));
            table.Columns.Add("State", typeof(string));
            table.Columns.Add("Zip", typeof(string));
            table.Columns.Add("Inactive", typeof(bool));
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
            
            table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSClinicDirectoryUid"]};
        }
        
        /// <summary>
        /// The relation is added only if it does not exist yet and the child table is already in
        /// the DataSet, so the call is harmless to repeat and does nothing while the child table is
        /// absent.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            //Setting the relations
            if (table.DataSet.Relations["ListeRxWSClinicDirectory*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicDirectoryUid"] == null && table.DataSet.Tables.Contains("ReleRxWSClinicCenterClinicDirectory"))
            {
	            // This Relations.Add overload also creates a foreign-key constraint on the child
	            // column. Its ChildKeyConstraint is then set to Rule.None, so key changes and
	            // deletes on a parent row do not cascade to child rows.
	            System.Data.DataRelation relation = table.DataSet.Relations.Add("ListeRxWSClinicDirectory*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicDirectoryUid"
                                            , table.DataSet.Tables["ListeRxWSClinicDirectory"].Columns["eRxWSClinicDirectoryUid"]
                                            , table.DataSet.Tables["ReleRxWSClinicCenterClinicDirectory"].Columns["eRxWSClinicDirectoryUid"]
                                            );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
                    
        /// <summary>
        /// A linear, case-sensitive scan of the ten column names; "name" returns false while "Name"
        /// returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }
                
        /// <summary>
        /// Eight columns are required; AddressLine2, LastModifiedByUid and any unknown name return
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "eRxWSClinicDirectoryUid": return true;
                case "Name": return true;
                case "AddressLine1": return true;
                case "City": return true;
                case "State": return true;
                case "Zip": return true;
                case "Inactive": return true;
                case "LastModifiedDate": return true;
            }
            return false;
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }
               
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// Maximum lengths for the six text columns, so State accepts at most 3 characters.
        /// Non-text and unknown names return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName)
            {
                case "Name": return 50;
                case "AddressLine1": return 100;
                case "AddressLine2": return 100;
                case "City": return 25;
                case "State": return 3;
                case "Zip": return 11;
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        /// <summary>
        /// Only LastModifiedDate is marked UTC, matching the entity's storage of that column in
        /// UTC.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc; 
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, which defers to the base for unknown names, this throws
        /// ApplicationException for any name outside the ten columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        { 
            switch (propName)
            {
                    case "eRxWSClinicDirectoryUid": return "UNIQUEIDENTIFIER";
                    case "Name": return "VARCHAR";
                    case "AddressLine1": return "VARCHAR";
                    case "AddressLine2": return "VARCHAR";
                    case "City": return "VARCHAR";
                    case "State": return "VARCHAR";
                    case "Zip": return "VARCHAR";
                    case "Inactive": return "BIT";
                    case "LastModifiedDate": return "DATETIME";
                    case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        public override System.Type GetPropertyType(string propName)
        { 
            switch (propName)
            {
                    case "eRxWSClinicDirectoryUid": return typeof(System.Guid);
                    case "Name": return typeof(string);
                    case "AddressLine1": return typeof(string);
                    case "AddressLine2": return typeof(string);
                    case "City": return typeof(string);
                    case "State": return typeof(string);
                    case "Zip": return typeof(string);
                    case "Inactive": return typeof(System.Boolean);
                    case "LastModifiedDate": return typeof(System.DateTime);
                    case "LastModifiedByUid": return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        { 
            return null;
        }
        
        /// <summary>
        /// Throws for every name, since this type defines no XML root names.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
