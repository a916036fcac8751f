using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base record for one provider setting. Each row belongs to one provider through ProviderUid,
    /// and the Provider relation is registered whether the row is new or loaded.
    /// </summary>
    [ExcludeFromCodeCoverage]
    /// <summary>
    ///  Represents a record in the table 'ProviderOption'.
    /// </summary>
    public class ProviderOptionBase : EntityObject<ProviderOption>
    {
        #region Constructors
        /// <summary>
        /// Defaults are filled only for rows created in this context. Rows loaded from the database
        /// keep whatever values they already hold.
        /// </summary>
        public ProviderOptionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if(IsCreated)
            {
                // The defaults are written under the table's write lock. Other users of the same
                // context therefore never see a new row that is only half filled.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                { 
                    // A key given before construction is kept; a new one is made only when the key
                    // is DBNull. This lets CreateObject(pkvalue) choose the key.
                    if (Row["ProviderOptionUid"] == DBNull.Value)
                    {
                        Row["ProviderOptionUid"] = Guid.NewGuid();
                    }
                    // DisplayOrder is required, so a new row starts at 0 rather than DBNull.
                    // IsComplete would otherwise be false.
                    if (Row["DisplayOrder"] == DBNull.Value) { Row["DisplayOrder"] = 0; }
                    // The date is stored in UTC. The LastModifiedDate getter turns it to local
                    // time when it is read.
                    if (Row["LastModifiedDate"] == DBNull.Value)  { Row["LastModifiedDate"] = DateTime.UtcNow; }

                });
                
            }
            // This must run for every row, not only new ones. Otherwise loaded rows could not
            // resolve their Provider.
            AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
        }
		#endregion

        #region Accessors
        #region Primary Key Accessors
        /// <summary>
        /// Gets the pk ProviderOptionUid of the object
        /// </summary>
        public virtual System.Guid ProviderOptionUid
        {
            get 
            {
                return GetRowValue<System.Guid>("ProviderOptionUid", false);
            }
            set 
            {
                SetRowValue<System.Guid>("ProviderOptionUid", value, true);
            }
        }		
        #endregion

        #region Attribute Accessors
        /// <summary>
        /// Gets the ProviderUid of the object
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get 
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
            set 
            {
                SetRowValue<System.Guid>("ProviderUid", value, true);
            }
        }

        /// <summary>
        /// Gets the OptionName of the object
        /// </summary>
        public virtual string OptionName
        {
            get 
            {
                return GetRowValue<string>("OptionName", false);
            }
            set 
            {
                SetRowValue<string>("OptionName", value, false);
            }
        }

        /// <summary>
        /// Gets the DisplayOrder of the object
        /// </summary>
        public virtual int DisplayOrder
        {
            get 
            {
                return GetRowValue<int>("DisplayOrder", true);
            }
            set 
            {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }

        /// <summary>
        /// Gets the OptionValue of the object
        /// </summary>
        public virtual string OptionValue
        {
            get 
            {
                return GetRowValue<string>("OptionValue", false);
            }
            set 
            {
                SetRowValue<string>("OptionValue", value, false);
            }
        }

        /// <summary>
        /// Gets the LastModifiedByUid of the object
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

        /// <summary>
        /// Gets the LastModifiedDate of the object
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
            {
                // The row holds UTC. DateTime.MinValue is passed through unchanged because it
                // marks "no date", and shifting it by the time zone could move it below the
                // minimum.
                DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // A UTC value of 14:00 read on a machine at UTC+2 comes back as 16:00.
                return (ret == DateTime.MinValue)?ret: ret.ToLocalTime();
            }
            set 
            {
                // Any non-MinValue value is stored as UTC. A value whose Kind is Unspecified is
                // treated as local by ToUniversalTime before it is converted.
                DateTime valueType = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                SetRowValue<System.DateTime>("LastModifiedDate", (valueType == DateTime.MinValue) ? valueType : valueType.ToUniversalTime(), true);
            }
        }
        #endregion

        #region Relation Accessors
        /// <summary>
        /// Gets the Provider of the object
        /// </summary>
        public virtual Provider Provider
        {
            get 
            {
                // Only the raw key is read under the read lock. The related object is looked up
                // after the lock is released.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["ProviderUid"]; });
                if ( value != DBNull.Value ) { return (Provider)GetRelatedObject("Provider", value); }
                return null;
            }
            set 
            {
                // Setting the provider copies Provider.PersonUid into this row's ProviderUid.
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Looks up the provider only among objects already in memory or in the session. This can
        /// return null even when the provider exists in the database.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                // Unlike Provider, both the key read and the lookup run inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    object value = Row["ProviderUid"];
                    if ( value != DBNull.Value )
                    {
                        return Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
		#endregion

        #endregion

        #region Public Functions
        /// <summary>
        /// Determines whether the specific property is DB null or not
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Unknown property names return false, not an error.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    delegate 
                    { 
                        switch(propName)
                        {
                        case "ProviderOptionUid": return Row["ProviderOptionUid"] == DBNull.Value;
                        case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
                        case "OptionName": return Row["OptionName"] == DBNull.Value;
                        case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                        case "OptionValue": return Row["OptionValue"] == DBNull.Value;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                        }
                        return false;
                    }
            );
        }

        /// <summary>
        /// Determines whether all required fields have values in the database
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // OptionName, OptionValue and LastModifiedByUid may be DBNull and do not affect
                // completeness. LastModifiedDate is not checked here even though IsRequired
                // reports it as required.
                return Row["ProviderOptionUid"] != DBNull.Value 
                    && Row["ProviderUid"] != DBNull.Value 
                    && Row["DisplayOrder"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable columns come back as null when DBNull. The Guid keys are returned through their
        /// typed accessors without that check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            case "ProviderOptionUid": return ProviderOptionUid;
            case "ProviderUid": return ProviderUid;
            // DBNull is checked first so that callers get a real null instead of a typed default.
            case "OptionName": if (Row["OptionName"] == DBNull.Value) { return null; } return OptionName;
            case "DisplayOrder": if (Row["DisplayOrder"] == DBNull.Value) { return null; } return DisplayOrder;
            case "OptionValue": if (Row["OptionValue"] == DBNull.Value) { return null; } return OptionValue;
            case "LastModifiedByUid": return LastModifiedByUid;
            case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) { return null; } return LastModifiedDate;
            case "Provider": return Provider;
            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Reflection-style setter. A null value for a nullable column writes DBNull directly under
        /// the write lock and skips the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
            // For Guid columns, null becomes Guid.Empty rather than DBNull.
            case "ProviderOptionUid": ProviderOptionUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
            case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
            case "OptionName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["OptionName"] = DBNull.Value; }); } else { OptionName = (string)Convert.ChangeType(value, typeof(string)); } break;
            case "DisplayOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DisplayOrder"] = DBNull.Value; }); } else { DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); } break;
            case "OptionValue": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["OptionValue"] = DBNull.Value; }); } else { OptionValue = (string)Convert.ChangeType(value, typeof(string)); } break;
            case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
            case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
            default:
                base.SetProperty(propName, value);
                break;
            }
        }
        #endregion

    }

    #region Relation Class
    /// <summary>
    /// Typed wrapper over a relation collection, so that callers get ProviderOption lists without
    /// casting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderOptionRelation : ObjectRelationBase<ProviderOption>
    {
        public ProviderOptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ProviderOptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Gets all the objects in this relation and returns a read-only list of them
        /// </summary>
        public new IEntityObjectList<ProviderOption> GetReadOnlyList()
        {
            IEntityObjectList<ProviderOption> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderOption>();
            // The list returned by GetReadOnlyList is a copy and cannot be changed. Changes to the
            // relation made afterwards do not appear in it.
            CopyToListAndMakeReadOnly(eobjlist);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list on the given property
        /// </summary>
        public new IEntityObjectList<ProviderOption> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ProviderOption> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderOption>();
            CopyToListAndSort(eobjlist, propName, dir);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list on the given properties
        /// </summary>
        public new IEntityObjectList<ProviderOption> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ProviderOption> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderOption>();
            CopyToListAndSort(eobjlist, propertyNames, dir);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list using the given comparer
        /// </summary>
        public new IEntityObjectList<ProviderOption> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ProviderOption> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderOption>();
            CopyToListAndSort(eobjlist, comparer);
            return eobjlist;
        }

        /// <summary>
        /// Find a list of ProviderOption objects in this relation.
        /// </summary>
        /// <param name="qualifierFormat">the formula for where the object should be found.  Ex. Find("AssetName LIKE {0}", "Comp%")</param>
        /// <param name="parameters">specific parameters to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderOption> Find(string qualifierFormat, params object [] parameters)
		{
            return (IEntityObjectList<ProviderOption>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region Factory Class
    /// <summary>
    /// Table factory for creating, finding and reloading ProviderOption rows by their single Guid
    /// key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderOptionFactory : ObjectFactoryTable<ProviderOption>
    {
        public ProviderOptionFactory(ObjectContext context) : base(context) {}
       
        /// <summary>
        /// Creates a ProviderOption object with given primary key values
        /// </summary>
        /// <param name="pkvalue">The primary key values that represent the ProviderOption</param>
        /// <returns>The newly created ProviderOption object</returns>
        public ProviderOption CreateObject(Guid pkvalue) 
        {
            // The given key is placed in the row before the constructor runs, so the constructor
            // keeps it instead of making a new Guid.
            return base.CreateObject(new object [] { pkvalue});
        }

        /// <summary>
        /// Replaces a ProviderOption object with given values by searching in the database or creating a new one
        /// </summary>
        /// <param name="arg0">The arg0 value in the table that identifies the object in the database</param>
        /// <returns>The replaced ProviderOption object</returns>
        public ProviderOption ReplaceObject(System.Guid arg0)
        {
            // Reloads from the database and replaces the copy held in memory.
            return ReloadObject(new object [] { arg0});
        }

        /// <summary>
        /// Finds a ProviderOption object in the database using the given primary key values
        /// </summary>
        /// <param name="arg0">The arg0 value in the table that identifies the object in the database</param>
        /// <returns>The found ProviderOption object</returns>
        public ProviderOption FindObject(Guid arg0)
        {
            return base.FindObject(new object [] { (object)arg0});
        }

        /// <summary>
        /// Find a list of ProviderOption objects in this entity.
        /// </summary>
        /// <param name="q">The qualifier to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderOption> Find(Qualifier q)
		{
            return base.Find(q);
		}

        /// <summary>
        /// Find a list of ProviderOption objects in this entity.
        /// </summary>
        /// <param name="qualifierFormat">the formula for where the object should be found.  Ex. Find("AssetName LIKE {0}", "Comp%")</param>
        /// <param name="parameters">specific parameters to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderOption> Find(string qualifierFormat, params object [] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }		

        /// <summary>
        /// Fetch a list of ProviderOption objects in this entity.
        /// </summary>
        public IEntityObjectList<ProviderOption> FetchEntityList(string sSPName, params object [] args)
		{
            // Runs the named stored procedure. The cast holds only if that procedure returns
            // ProviderOption rows.
            return (IEntityObjectList<ProviderOption>)FindStoredProcedure(sSPName, args);
        }

        #region Objects
        /// <summary>
        /// Returns an IEntityObjectList of all ProviderOption objects
        /// </summary>
        public new IEntityObjectList<ProviderOption> FindAllObjects()
		{
            return (IEntityObjectList<ProviderOption>)base.FindAllObjects();
        }
        #endregion

        #region StoredProcedures
        /// <summary>
        /// Fetch a list of ProviderOption objects in this entity.
        /// This stored procedure takes parameters that specify an update
        /// on the entities in the database before returning new fresh
        /// entity objects based on the stored procedure name.
        /// </summary>
        public IEntityObjectList<ProviderOption> ReplaceEntityList(string sSPName, params object [] args)
		{
            // The stored procedure both updates the data and returns rows. Objects already in
            // memory are replaced by the fresh results.
            return (IEntityObjectList<ProviderOption>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

        /// <summary>
        /// Find a limited list of ProviderOption objects in this entity.
        /// </summary>
        /// <param name="limit">The limit of objects to return</param>
        /// <param name="qualifierFormat">The qualifier to fill the qualifer format string</param>
        /// <param name="parameters">The paramerters to fill the qualifier format string</param>
        /// <returns>an EntityObjectList of the limited items</returns>
        public new IEntityObjectList<ProviderOption> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The format string is parsed into a Qualifier before any limit is applied. Limit
            // counts objects, not pages.
            return (IEntityObjectList<ProviderOption>)base.FindWithLimit( limit, q);
		}
    }
    #endregion

    #region Maps
    /// <summary>
    /// Schema and metadata for the ProviderOption table. These lists must stay in step with the
    /// accessors and switches in ProviderOptionBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderOptionMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject>  list)
        {
            var eList = new EntityObjectList<Prm.BusinessObject.ProviderOption>();
            if (list != null) { eList.AddRange(list); } 
            return eList;
        }

        /// <summary>
        /// Gets the type of the object defined by this map
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(ProviderOption);
            }
        }

        /// <summary>
        /// Gets the type of the object list defined by this map
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ProviderOption>);
            }
        }

        /// <summary>
        /// The name of the table that information of this map is stored
        /// </summary>
        public override string TableName 
        { 
            get { return "ProviderOption"; }
        }

        #region Data Mapped Columns
        /// <summary>
        /// The names of the table columns that form the primary key of the table
        /// </summary>
        public override string[] PrimaryKeyColumns 
        { 
            get { return pkcolumns; }
        }

        /// <summary>
        /// The column names of all fields/properties in the database
        /// </summary>
        public override string[] Columns 
        { 
            get { return columns; }
        }

        /// <summary>
        /// The custom property attribute names of all fields/properties in the database
        /// </summary>
        public override string[] Attributes 
        { 
            get { return attributes; }
        }

        /// <summary>
        /// Defines the EntityObject relationships from the map
        /// </summary>
        public override string [] Relations
        { 
            get { return relations; }
        }

        /// <summary>
        /// The properties that are seen to be large so special measures are taken
        /// </summary>
        public override string[] LargeProperties 
        { 
            get { return largeProperties; }
        }
        #endregion

        /// <summary>
        /// Defines the ability for a base class to define many DOs
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Zero if the maps defines a modifiable table, view otherwise
        /// </summary>
        public override bool IsView 
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Zero if the maps defines a modifiable table, UDF table-value function otherwise
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        /// <summary>
        /// Non-zero if the map defines a custom update method
        /// </summary>
        public override bool CustomUpdateCommand 
        { 
            get { return false; }
        }
        /// <summary>
        /// Non-zero if the map defines a custom insert method
        /// </summary>
        public override bool CustomInsertCommand 
        { 
            get { return false; }
        }
        /// <summary>
        /// Non-zero if the map defines a custom delete method
        /// </summary>
        public override bool CustomDeleteCommand
        { 
            get { return false; }
        }
        /// <summary>
        /// If not "", this database suffix is used instead of the default "dbo." suffix for the stored procedures and functions in this table
        /// </summary>
        public override string DatabaseSuffix
        { 
            get { return ""; }
        }
        /// <summary>
        /// There is no column used to determine the class map in this table.
        /// Properties may add or remove themselves with the AddMembersToMap or RemoveMembersFromMap methods.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// The unique indexes defined on the table
        /// </summary>
        public override string[] UniqueIndexes 
        { 
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        { 
            return null;
        }
       
        /// <summary>
        /// Custom attributes
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		/// <summary>
		/// There is a single relation: Provider.PersonUid is the parent key and
		/// ProviderOption.ProviderUid is the child key.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
            System.Collections.IDictionary relInfoT = new System.Collections.Hashtable(1);
            relInfoT.Add("Provider", new Neo.Core.Util.RelationInfo(Factory, typeof(Prm.BusinessObject.Provider), typeof(Prm.BusinessObject.ProviderOption), "PersonUid", "ProviderUid"));
            return relInfoT;
        }

        /// <summary>
        /// New keys come from Guid generation, which matches the constructor default.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
		/// Defines the schema of the data table
		/// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("ProviderOptionUid", typeof(System.Guid));
            // The column is unique as well as being the primary key, which is set at the end of
            // this method.
            column.Unique = true;
			
            column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			
            column = table.Columns.Add("OptionName", typeof(System.String));
            column.AllowDBNull = true;
			
            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			
            column = table.Columns.Add("OptionValue", typeof(System.String));
            column.AllowDBNull = true;
			
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
			
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is set after every column has been added.
			table.PrimaryKey = new DataColumn[] { table.Columns["ProviderOptionUid"] };
        }

        protected override void WriteRelations(System.Data.DataTable table)
		{
            // The relation is added only once, and only when a Provider table is already in the
            // same DataSet. If Provider is loaded later, this method must run again.
            if ( table.DataSet.Relations["Provider*ProviderOption.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Provider*ProviderOption.ProviderUid", 
                    table.DataSet.Tables["Provider"].Columns["PersonUid"], 
                    table.DataSet.Tables["ProviderOption"].Columns["ProviderUid"]);
                // Changing a provider's PersonUid is not pushed down to child rows. Deleting a
                // provider deletes its options in the DataSet.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade; 
            }
        }

        /// <summary>
        /// Finds whether a column exists in the database (or in an in-memory implementation) or not
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>non-zero if the column exists in the database object or not</returns>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns) 
            {
                if ( col == propName ) 
                { 
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determins whether the column should always have a value or not
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>non-zero if the column is required or not</returns>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
            case "ProviderOptionUid": return true;
            case "ProviderUid": return true;
            case "DisplayOrder": return true;
            // Reported as required, yet WriteBasicSchema leaves AllowDBNull at its default for
            // this column.
            case "LastModifiedDate": return true;
            }
            return false;
        }

        /// <summary>
        /// Determins whether the column should be exposed in the user interface or not
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>non-zero if the column is hidden or not</returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns non-zero if the column is considered large
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>non-zero if the column is large or not</returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns the column maximum field size in the database
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the maximum size column can be in the database</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            // These are sizes in characters: names up to 50 and values up to 255. -1 means there
            // is no limit to check.
            case "OptionName": return 50;
            case "OptionValue": return 255;
            }
            return -1;
        }
        
        /// <summary>
        /// Returns the column scale in the database
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the scale of the column in the database</returns>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }

        /// <summary>
        /// Returns the column numeric precision in the database
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the numeric precision of the column in the database</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            // A precision of 10 matches a 32-bit integer, which holds up to 2147483647.
            case "DisplayOrder": return 10;
            default: return -1;
            }
        }
        /// <summary>
        /// Determins whether the column has DateTime behavior (none, insert, update, bi)
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the DateTimeBehavior type of the column if it is a datetime type</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // The framework sets this column whenever the row is updated.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the column type in the database in SQL terms.
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the DB data type of the column</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
            case "ProviderOptionUid": return "UNIQUEIDENTIFIER";
            case "ProviderUid": return "UNIQUEIDENTIFIER";
            case "OptionName": return "VARCHAR";
            case "DisplayOrder": return "INTEGER";
            case "OptionValue": return "VARCHAR";
            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            case "LastModifiedDate": return "DATETIME";
            }
            // Unknown names throw an error here, unlike the other lookups, which return defaults.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the .NET Type of the value that should go in this column.
        /// </summary>
        /// <param name="propName">name of the property to search for in the database object</param>
        /// <returns>the .NET type of the column</returns>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
            case "ProviderOptionUid": return typeof(System.Guid);
            case "ProviderUid": return typeof(System.Guid);
            case "OptionName": return typeof(System.String);
            case "DisplayOrder": return typeof(System.Int32);
            case "OptionValue": return typeof(System.String);
            case "LastModifiedByUid": return typeof(System.Guid);
            case "LastModifiedDate": return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }

		 #region Table Relation Information
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch(propName)
            {
            // Only ProviderUid is a foreign key. Every other property returns null.
            case "ProviderUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(Prm.BusinessObject.Provider), typeof(Prm.BusinessObject.ProviderOption), "PersonUid", "ProviderUid");
            }
            return null;
        }
		#endregion 

		public override string GetXmlPropertyRootName(string propName)
        {
            // No property of this entity maps to XML, so every name throws an error.
            throw new ApplicationException("Unable to find property " + propName);
        }

        #region Column arrays
        private static readonly string[] pkcolumns = new string[] { "ProviderOptionUid" };
        /// <summary>
        /// Order matters here: columns and attributes list the same names in schema order.
        /// </summary>
        private static readonly string[] columns = new string [] { "ProviderOptionUid", "ProviderUid", "OptionName", "DisplayOrder", "OptionValue", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string [] { "ProviderOptionUid", "ProviderUid", "OptionName", "DisplayOrder", "OptionValue", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new string [] { "Provider" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        #endregion
    }
    #endregion

}

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderOption : ProviderOptionBase
	{
		protected internal ProviderOption(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
