namespace cyviRix.Prm.BusinessObject
{
    using Core = Neo.Core;
    using Framework = Neo.Framework;
    using BusinessObject = cyviRix.Prm.BusinessObject;
    using Rule = System.Data.Rule;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using Neo.Framework;

    #region ListeRxMessageDenyReasonBase Class

	/// <summary>
	/// Object representation of table 'ListeRxMessageDenyReason'.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ListeRxMessageDenyReasonBase : EntityObject<BusinessObject.ListeRxMessageDenyReason>
	{
		#region Rule Declarations

		/// <summary>
		/// This holds the refill requests that cite this reason. Neither updates nor deletes
		/// cascade to them (Rule.None), so deleting a reason that is still cited is left to the
		/// database to reject.
		/// </summary>
		private readonly BusinessObject.MessageERxRefillRequestRelation _MessageERxRefillRequesteRxMessageDenyReason;

		#endregion Rule Declarations

		#region Constructors

		public ListeRxMessageDenyReasonBase(DataRow aRow, Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for objects created in memory; rows loaded from the
			// database keep whatever values they already have.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, because rows in one table
				// can be read and written from other threads through the same context.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is applied only when the column is still DBNull, so values
					// placed in the row before construction are kept. For example, a caller that
					// supplies its own key keeps that key, and a new GUID is drawn only when none
					// was given.
					if (Row["eRxMessageDenyReasonUid"] == DBNull.Value) 
						Row["eRxMessageDenyReasonUid"] = System.Guid.NewGuid() ;
					// The default is UTC, because LastModifiedDate is stored in UTC and the getter
					// converts it to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow ;
					// New reasons start active.
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false;
					// New rows default to 1, which marks them as user-defined rather than
					// vendor-supplied; the column is TINYINT with precision 3, so values must stay
					// within 0 to 255 even though the property is an Int16.
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = (short)1;
				});
			}
			// Initialize user rule member variables.
			_MessageERxRefillRequesteRxMessageDenyReason = new BusinessObject.MessageERxRefillRequestRelation(this, "MessageERxRefillRequesteRxMessageDenyReason", Rule.None, Rule.None); 

			// Initialize relation objects.
			this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequesteRxMessageDenyReason", EntityMap.GetRelationInfo("MessageERxRefillRequesteRxMessageDenyReason"), _MessageERxRefillRequesteRxMessageDenyReason); 
		}

		#endregion Constructors

		#region Column Properties

		/// <summary>
		/// Gets or sets the eRxMessageDenyReasonUid column value.
		/// </summary>
		public virtual System.Guid eRxMessageDenyReasonUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxMessageDenyReasonUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("eRxMessageDenyReasonUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the ExternalID column value.
		/// </summary>
		public virtual String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the VendorID column value.
		/// </summary>
		public virtual String VendorID
		{
			get
			{
				return GetRowValue<String>("VendorID", true);
			}
			set
			{
				SetRowValue<String>("VendorID", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Name column value.
		/// </summary>
		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
			set
			{
				SetRowValue<String>("Name", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate column value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dbValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The row holds UTC, so reads convert back to local time. DateTime.MinValue passes
				// through untouched, because converting it to local time east of UTC would give a
				// value the type cannot hold, and west of UTC would give a time that no longer
				// compares equal to MinValue.
				return (dbValue == DateTime.MinValue) ? dbValue : dbValue.ToLocalTime();
			}
			set
			{
				// Let the database handle errors about valid DateTimes.
				DateTime dbValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored unchanged so that an unset date never shifts by the local
				// offset; any other value is converted to UTC before it reaches the row, which
				// matches the UTC_SMALL behavior declared in the map.
				SetRowValue<System.DateTime>("LastModifiedDate", (dbValue == DateTime.MinValue) ? dbValue : dbValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid column value.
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
		/// Gets or sets the Inactive column value.
		/// </summary>
		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the UserDefined column value.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		#endregion

		#region Relation Properties

		/// <summary>
		/// Gets a Relation object that contains items related to this object by the MessageERxRefillRequest relation.
		/// </summary>
		public BusinessObject.MessageERxRefillRequestRelation MessageERxRefillRequesteRxMessageDenyReason 
		{
			get
			{
				return _MessageERxRefillRequesteRxMessageDenyReason;
			}
		}

		#endregion

		#region IsDBNull Property Methods

		/// <summary>
		/// Returns true if the column value is DBNull.
		/// </summary>
		/// <param name="propName">Name of the column to test.</param>
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the table's read lock so the check cannot interleave with a
			// concurrent write.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
				case "eRxMessageDenyReasonUid":
					return (Row["eRxMessageDenyReasonUid"] == DBNull.Value);
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value);
				case "VendorID":
					return (Row["VendorID"] == DBNull.Value);
				case "Name":
					return (Row["Name"] == DBNull.Value);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value);
				case "LastModifiedByUid":
					return (Row["LastModifiedByUid"] == DBNull.Value);
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value);
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value);
				default:
					break;
				}
				// Unknown property names report false, meaning "not DBNull", rather than throwing
				// an error.
				return false;
			});
		}

		#endregion IsDBNull Property Methods

		#region IsComplete Property

		/// <summary>
		/// Indicates if this object has all its data. Returns false if any required
		/// columns are DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is not checked here even though IsRequired marks it as
				// required; the constructor fills it on creation, so the two checks differ only
				// for loaded rows.
				return (Row["eRxMessageDenyReasonUid"] != DBNull.Value &&
				Row["VendorID"] != DBNull.Value &&
				Row["Name"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value);
			}
		}

		#endregion IsComplete Property

		#region GetProperty Method

		/// <summary>
		/// Returns the value of the specified property. Returns null if the
		/// value is DBNull.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
			case "eRxMessageDenyReasonUid":
				// The value is returned without a DBNull check; a DBNull column comes back as
				// whatever GetRowValue yields for it, not null.
				return eRxMessageDenyReasonUid;
			case "ExternalID":
				// Nullable columns return null for DBNull, so callers never see a default such as
				// 0 or false standing in for a missing value.
				return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
			case "VendorID":
				return (Row["VendorID"] == DBNull.Value) ? null : (object)VendorID;
			case "Name":
				return (Row["Name"] == DBNull.Value) ? null : (object)Name;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "Inactive":
				return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
			case "UserDefined":
				return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
			default:
				return base.GetProperty(propName);
			}
		}

		#endregion GetProperty Method

		#region SetProperty Method

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "eRxMessageDenyReasonUid":
				// A null value becomes Guid.Empty instead of DBNull, because the key column is
				// required and Unique in the schema. Only one row per table can hold Guid.Empty
				// before the Unique constraint fails.
				eRxMessageDenyReasonUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ExternalID":
				// A null value writes DBNull directly under the write lock instead of going
				// through the typed setter, since the setter cannot accept a null value.
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; } );
				else ExternalID = (string)Convert.ChangeType(value, typeof(String));
				break;
			case "VendorID":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["VendorID"] = DBNull.Value; } );
				else VendorID = (string)Convert.ChangeType(value, typeof(String));
				break;
			case "Name":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; } );
				else Name = (string)Convert.ChangeType(value, typeof(String));
				break;
			case "LastModifiedDate":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; } );
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "LastModifiedByUid":
				// Null is stored as Guid.Empty, not DBNull, even though the column allows nulls.
				// After that, IsDBNullValue returns false for this column.
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "Inactive":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; } );
				else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "UserDefined":
				if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; } );
				else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}

		#endregion SetProperty Method
	}
	
	#endregion ListeRxMessageDenyReasonBase Class

	#region ListeRxMessageDenyReasonRelation Class

	/// <summary>
	/// Represents a relationship to a list of type <see cref="BusinessObject.ListeRxMessageDenyReason"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxMessageDenyReasonRelation : ObjectRelationBase<BusinessObject.ListeRxMessageDenyReason>
	{
		#region Constructors, etc.

		public ListeRxMessageDenyReasonRelation(Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }

		public ListeRxMessageDenyReasonRelation(Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		#endregion Constructors, etc.

		#region Typed EntityList Property

		/// <summary>
		/// Gets an unmodifiable collection with all items. Use if you don't
		/// need to modify the items that are returned.
		/// </summary>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> GetReadOnlyList()
		{
			Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> entityList = Core.ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListeRxMessageDenyReason>();
			// The copy is made read-only, so changes to the list cannot reach the relation.
			CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}
		
		/// <summary>
		/// Gets a typed sorted list of items that this relation contains.
		/// </summary>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> GetSortedList(string propName, Core.SortDirection dir)
		{
			Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> entityList = Core.ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListeRxMessageDenyReason>();
			CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}

		/// <summary>
		/// Gets a typed sorted list of items that this relation contains.
		/// </summary>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> GetSortedList(string[] propertyNames, Core.SortDirection dir)
		{
			Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> entityList = Core.ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListeRxMessageDenyReason>();
			CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}

		/// <summary>
		/// Gets a typed sorted list of items that this relation contains.
		/// </summary>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> GetSortedList(System.Collections.IComparer comparer)
		{
			Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> entityList = Core.ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListeRxMessageDenyReason>();
			CopyToListAndSort(entityList, comparer);
			return entityList;
		}

		/// <summary>
		/// Similar to DataRow.Select, this returns a typed list of items related via this relation.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format that is passed to Qualifier.Format and
		/// returns a Qualifier that is applied to the relationship.</param>
		/// <returns>EntityObjectList matching supplied qualifier.</returns>
		new public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> Find(string qualifierFormat, params object[] parameters)
		{
			return (Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason>)base.Find(qualifierFormat, parameters);
		}

		#endregion Typed EntityList Property
	}
	
	#endregion ListeRxMessageDenyReasonRelation Class

	#region ListeRxMessageDenyReasonFactory Class

	/// <summary>
	/// Factory for <see cref="ListeRxMessageDenyReason"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxMessageDenyReasonFactory : ObjectFactoryTable<BusinessObject.ListeRxMessageDenyReason>
	{
		#region Constructors

		public ListeRxMessageDenyReasonFactory(Core.ObjectContext context)
			: base(context) { }

        public BusinessObject.ListeRxMessageDenyReason CreateObject(System.Guid pkvalue)
        {
            return (BusinessObject.ListeRxMessageDenyReason)base.CreateObject(new object[] { pkvalue });
        }
    
		#endregion Constructors
		#region GenericFactory Members
        public BusinessObject.ListeRxMessageDenyReason ReplaceObject(System.Guid arg0)
        {
            // This reloads the row for the key from the store, replacing the cached copy.
            return (BusinessObject.ListeRxMessageDenyReason)base.ReloadObject(new object[] { arg0 });
        }
    
        public BusinessObject.ListeRxMessageDenyReason FindObject(System.Guid arg0)
        {
            return (BusinessObject.ListeRxMessageDenyReason)base.FindObject(new object[] { arg0 });
        }
    
		#endregion GenericFactory Members
		#region Find Methods

		/// <summary>
		/// Returns an entity list matching the specified qualifier. If no qualifier is specified,
		/// all entries are returned.
		/// </summary>
		/// <param name="q">Qualifier to use for find, or pass null (Nothing) to return all entries.</param>
		/// <returns>EntityList of ListeRxMessageDenyReasons matching criteria.</returns>
		new public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> Find(Core.Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// Returns an entity list matching the specified qualifier. If no qualifier is specified,
        /// all entries are returned.
        /// </summary>
		/// <param name="qualifierFormat">The qualifier format passed to Qualifier.Format 
		/// to obtain a Qualifier instance.</param>
        /// <returns>Typed EntityList</returns>
        public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> Find(string qualifierFormat, params object[] parameters)
        {
			// The qualifier format and its parameters are turned into a Qualifier before the
			// search; a malformed format fails here, before any query runs.
			Core.Qualifier qualifier = (Core.Qualifier)Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
        }

		/// <summary>
		/// Returns an entity list using a stored procedure. The procedure should return the 
		/// same result set as a table would from a SELECT *.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional list of parameters.</param>
		/// <returns>Typed EntityList.</returns>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> FetchEntityList(string sSPName, params object[] args)
		{
			return (Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns an entity list with all rows in the 'ListeRxMessageDenyReason' table.
		/// </summary>
		/// <returns>EntityList of ListeRxMessageDenyReasons.</returns>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> FindAllObjects()
		{
			return (Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns an entity list using a stored procedure. The procedure should return the 
		/// same result set as a table would from a SELECT *.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional list of parameters.</param>
		/// <returns>EntityList.</returns>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This differs from FetchEntityList in that it goes through the context's replace
			// path, so cached rows returned by the procedure are overwritten.
			return (Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns an entity list matching the specified qualifier. If no qualifier is specified,
		/// all entries are returned.
		/// </summary>
		/// <param name="limit">If greater than 0, limits the number of matches.</param>
		/// <param name="qualifierFormat">The qualifier format passed to Qualifier.Format to obtain a Qualifier instance.</param>
		/// <returns>EntityList of ListeRxMessageDenyReasons that match the criteria.</returns>
		public Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Core.Qualifier qualifier = (Core.Qualifier)Core.Qualifier.Format(qualifierFormat, parameters);
			// A limit of 0 or less returns every match.
			return (Core.IEntityObjectList<BusinessObject.ListeRxMessageDenyReason>)base.FindWithLimit(limit, qualifier);
		}

		#endregion Find Methods
	}
	
	#endregion ListeRxMessageDenyReasonFactory Class

	#region ListeRxMessageDenyReasonMap Class

	[ExcludeFromCodeCoverage]
	public class ListeRxMessageDenyReasonMap : EntityMap
	{
		#region Constructors

		static readonly string[] pkcolumns = {"eRxMessageDenyReasonUid"};

		static readonly string[] columns = {"eRxMessageDenyReasonUid", "ExternalID", "VendorID", "Name", "LastModifiedDate", "LastModifiedByUid", "Inactive", "UserDefined"};

		static readonly string[] attributes = {"eRxMessageDenyReasonUid", "ExternalID", "VendorID", "Name", "LastModifiedDate", "LastModifiedByUid", "Inactive", "UserDefined"};

		static readonly string[] relations = {"MessageERxRefillRequesteRxMessageDenyReason"};

		static readonly string[] uniqueindexes = new string []{};

		static readonly string[] largeProperties = new string[]{};

		static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// There is no class mapping for this table; ClassMapColumn is null as well.
		/// </summary>
		static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Returns an IList of type EntityObjectList&lt;ListeRxMessageDenyReason&gt;.
		/// </summary>
		public override Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Core.IEntityObject> list)
		{
			var entityList = new EntityObjectList<BusinessObject.ListeRxMessageDenyReason>();
			// A null list yields an empty list rather than an error.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		#endregion Constructors

		#region EntityMap members

		/// <summary>
		/// CLR type of row objects for this table.
		/// </summary>
		public override System.Type ObjectType
		{
			get
			{
				return typeof(BusinessObject.ListeRxMessageDenyReason);
			}
		}

		/// <summary>
		/// CLR type of list objects for this table.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<BusinessObject.ListeRxMessageDenyReason>);
			}
		}

		/// <summary>
		/// Name of the database table associated with this object.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListeRxMessageDenyReason";
			}
		}

		/// <summary>
		/// Names of the database columns associated with the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Names of the database columns associated with this object.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Property names associated with each object.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Property names of relationships associated with each object.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Names of the large properties associated with each object.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Dictionary that maps values of MapColumn to concrete classes.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// If true, this table is a database VIEW and cannot be updated.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// If true, this table is a UDF VIEW table and cannot be updated.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// If true, Neo's UpdateCommand is overridden by a custom one from a subclass.
		/// </summary>
		public override bool CustomUpdateCommand 
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// If true, Neo's InsertCommand is overridden by a custom one from a subclass.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// If true, Neo's DeleteCommand is overridden by a custom one from a subclass.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the database name suffix such as a schema.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Property name that will refer to classes associated with this object.
		/// Values for the property are determined by the ClassMaps property.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the list of unique index names.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Gets the columns names in the specified unique index.
		/// </summary>
		/// <param name="uniqueIndex">Index name.</param>
		/// <returns>Null if the unique index is not found.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Dictionary of additional properties keyed by property name.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region Relation Objects

		protected override IDictionary GetRelationInfos() 
		{
			IDictionary htRelations = new Hashtable(1);
			// The relation joins on eRxMessageDenyReasonUid in both tables. The key
			// "MessageERxRefillRequesteRxMessageDenyReason" must match the name that the entity's
			// constructor passes to GetRelationInfo.
			htRelations.Add("MessageERxRefillRequesteRxMessageDenyReason", new Core.Util.RelationInfo(Factory, typeof(BusinessObject.ListeRxMessageDenyReason), typeof(BusinessObject.MessageERxRefillRequest), "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid", Rule.None, Rule.None)); 
			return htRelations;
		}

		#endregion Relation Objects

		#endregion EntityMap members

		#region PkInitializer

		public override Core.IPkInitializer GetPkInitializer() 
		{
			// New keys come from GUID generation on the client, matching the default the
			// constructor writes when no key is given.
			return new NewGuidPkInitializer();
		}

		#endregion PkInitializer

		#region Additional Data Schema

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("eRxMessageDenyReasonUid", typeof(System.Guid));
			// The key column alone is marked Unique; VendorID and Name may repeat across rows.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			// Only ExternalID and LastModifiedByUid explicitly allow DBNull in the in-memory
			// table; whether the other columns accept DBNull is left to DataColumn's default.
			column.AllowDBNull = true;
			column = table.Columns.Add("VendorID", typeof(String));
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The primary key is set after every column has been added, and it uses the same
			// column that was marked Unique above.
			table.PrimaryKey = new DataColumn[]{table.Columns["eRxMessageDenyReasonUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only after the child table has been
			// loaded. If this table is written before MessageERxRefillRequest, no relation is made
			// here, and adding it is left to the child table's own map.
			if (table.DataSet.Relations["ListeRxMessageDenyReason*MessageERxRefillRequest.eRxMessageDenyReasonUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListeRxMessageDenyReason*MessageERxRefillRequest.eRxMessageDenyReasonUid", table.DataSet.Tables["ListeRxMessageDenyReason"].Columns["eRxMessageDenyReasonUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxMessageDenyReasonUid"]);
				// Changing or deleting a reason's key never cascades to the refill requests that
				// reference it.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion

		#region PropertyDescriptor and PropDef methods

		public override bool HasColumn(string propName)
		{
			// The lookup is a linear scan over eight names, and matching is case-sensitive.
			foreach (var col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
			case "eRxMessageDenyReasonUid":
				return true;
			case "VendorID":
				return true;
			case "Name":
				return true;
			case "LastModifiedDate":
				return true;
			case "Inactive":
				return true;
			case "UserDefined":
				return true;
			default:
				return false;
			}
		}
		
		public override bool IsHidden(string propName) 
		{
			return false ;
		}

		public override bool IsLargeProperty(string propName) 
		{
			return false ;
		}

		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
			case "ExternalID":
				// These maximum lengths are the VARCHAR sizes of the columns: 50 for the two
				// identifiers and 200 for Name. -1 means no limit is declared.
				return 50;
			case "VendorID":
				return 50;
			case "Name":
				return 200;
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

		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
			case "UserDefined":
				// This is the precision of the TINYINT column; 3 digits covers the 0 to 255 range.
				return 3;
			default:
				return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				// LastModifiedDate is stored as a UTC small datetime, which is why the property
				// setter converts values to UTC before writing them.
				return Core.DateTimeBehavior.Utc;
			default:
				return Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
			case "eRxMessageDenyReasonUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "VendorID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "Inactive":
				return "BIT";
			case "UserDefined":
				return "TINYINT";
			default:
				// An unknown property name throws here, whereas GetPropertyType falls back to the
				// base class.
				throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		public override System.Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
			case "eRxMessageDenyReasonUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(String);
			case "VendorID":
				return typeof(String);
			case "Name":
				return typeof(String);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "Inactive":
				return typeof(Boolean);
			case "UserDefined":
				return typeof(System.Int16);
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
			default:
				return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName) 
		{
			// This throws for every property name, since no property of this entity has an XML
			// root name.
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		#endregion PropertyDescriptor and PropDef methods
	}

	#endregion ListeRxMessageDenyReasonMap Class
}
