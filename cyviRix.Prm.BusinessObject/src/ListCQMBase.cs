using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
    /// Represents the base class for EntityObjects of type ListCQM.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCQMBase : EntityObject<ListCQM> {
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ListCQMBase"/> type.
        /// </summary>
        /// <param name="aRow">DataRow object containing initial data for entity.</param>
		public ListCQMBase( DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // Defaults apply only to newly created objects; rows loaded from the database are left
            // as fetched.
            if (IsCreated)
			{
                // Defaults are written under the context's write lock for this table so that
                // concurrent readers of the shared row never see them half applied.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate()
                {
                    // Defaults are filled only where the column is still DBNull, so values set on
                    // the row before construction are kept. A new row gets a fresh key, is active,
                    // is flagged user-defined with 1, and is stamped with the current UTC time.
                    if(Row["CQMUid"] == DBNull.Value) Row["CQMUid"] = Guid.NewGuid();
					if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            
		}
		#endregion

		#region Simple Properties
		/// <summary>
        /// Gets or sets the 'CQMUid' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: UNIQUEIDENTIFIER
        /// </summary>
		public virtual Guid CQMUid {
			get {
				return GetRowValue<Guid>("CQMUid", false);
			}
			set {
  				SetRowValue<Guid>("CQMUid", value, true);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'ExternalID' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
			set {
  				SetRowValue<string>("ExternalID", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'Name' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
			set {
  				SetRowValue<string>("Name", value, true);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'Notes' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: TEXT
        /// </summary>
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			}
			set {
  				SetRowValue<string>("Notes", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'DomainDescription' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string DomainDescription {
			get {
				return GetRowValue<string>("DomainDescription", false);
			}
			set {
  				SetRowValue<string>("DomainDescription", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'CMS' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string CMS {
			get {
				return GetRowValue<string>("CMS", false);
			}
			set {
  				SetRowValue<string>("CMS", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'PQRS' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string PQRS {
			get {
				return GetRowValue<string>("PQRS", false);
			}
			set {
  				SetRowValue<string>("PQRS", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'NQF' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string NQF {
			get {
				return GetRowValue<string>("NQF", false);
			}
			set {
  				SetRowValue<string>("NQF", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'GPRO' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: VARCHAR
        /// </summary>
		public virtual string GPRO {
			get {
				return GetRowValue<string>("GPRO", false);
			}
			set {
  				SetRowValue<string>("GPRO", value, false);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'Inactive' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: BIT
        /// </summary>
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
  				SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'UserDefined' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: TINYINT
        /// </summary>
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			}
			set {
  				SetRowValue<short>("UserDefined", value, true);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'LastModifiedDate' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: DATETIME
        /// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				// A stored DateTime.MinValue is returned as is, with no time-zone conversion, so
				// an unset value reads back as MinValue.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
  				// The row keeps UTC: a local time is converted before it is stored, while
  				// DateTime.MinValue is stored unchanged.
  				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
        /// Gets or sets the 'LastModifiedByUid' property on an inherited EntityObject of type 'ListCQM'.
        /// SQL Server Type: UNIQUEIDENTIFIER
        /// </summary>
		public virtual Guid LastModifiedByUid {
			get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set {
  				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion
		
		#region Relations
        #endregion
        #region IsDBNull
		/// <summary>
        /// Returns whether a property is marked as DBNull in the database.
        /// </summary>
        /// <param name="propName">Property name to check.</param>
        /// <returns>Whether property is marked as DBNull in the database.</returns>
        public override bool IsDBNullValue(string propName) {
            // The check runs under the table's read lock so it cannot interleave with a write made
            // under the write lock.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() {
                switch (propName) {
					case "CQMUid": return Row["CQMUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "DomainDescription": return Row["DomainDescription"] == DBNull.Value;
					case "CMS": return Row["CMS"] == DBNull.Value;
					case "PQRS": return Row["PQRS"] == DBNull.Value;
					case "NQF": return Row["NQF"] == DBNull.Value;
					case "GPRO": return Row["GPRO"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    // An unknown property name reports false instead of throwing.
                    default: return false;
                }
            });
        }
        #endregion
        #region IsComplete
        /// <summary>
        /// Returns whether this object has all its required columns set.
        /// </summary>
        /// <returns>Whether all required columns are complete.</returns>
        public override bool IsComplete {
            get {
                // Only these four columns are checked. LastModifiedDate is required by the map but
                // not checked here; the constructor fills it on new rows.
                return Row["CQMUid"] != DBNull.Value &&
                Row["Name"] != DBNull.Value &&
                Row["Inactive"] != DBNull.Value &&
                Row["UserDefined"] != DBNull.Value;
            }
        }
        #endregion

		#region GetProperty
		/// <summary>
        /// Gets a property by its string name.
        /// </summary>
        /// <param name="propName">The string name of the property to retrieve.</param>
        /// <returns>The property requested.</returns>
        public override object GetProperty(string propName) {
            switch (propName) {
				// The key is returned straight from the typed getter with no DBNull check, so an
				// unset key reads back as the getter's default.
				case "CQMUid": return CQMUid;
				// A DBNull column returns null rather than the typed default, so callers can tell
				// an unset value from an empty or zero one.
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object) ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object) Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object) Notes;
				case "DomainDescription": return Row["DomainDescription"] == DBNull.Value ? null : (object) DomainDescription;
				case "CMS": return Row["CMS"] == DBNull.Value ? null : (object) CMS;
				case "PQRS": return Row["PQRS"] == DBNull.Value ? null : (object) PQRS;
				case "NQF": return Row["NQF"] == DBNull.Value ? null : (object) NQF;
				case "GPRO": return Row["GPRO"] == DBNull.Value ? null : (object) GPRO;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				// LastModifiedByUid is returned straight from the typed getter with no DBNull
				// check, unlike the other nullable columns.
				case "LastModifiedByUid": return LastModifiedByUid;
                // Names not mapped here are passed to the base class, which decides how to handle
                // them.
                default: return base.GetProperty(propName);
            }
        }
        #endregion

        #region SetProperty
        /// <summary>
        /// Sets a property by its string name.
        /// </summary>
        /// <param name="propName">The string name of the property to set.</param>
        /// <param name="value">The property value to set.</param>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
					case "CQMUid":
						// A null key is stored as Guid.Empty rather than DBNull, since the column
						// is the primary key and cannot be null.
						CQMUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						return;
					case "ExternalID":
						// Null clears the column to DBNull directly under the write lock, skipping
						// the typed setter, because a string property cannot express a database
						// null.
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["ExternalID"] = DBNull.Value); }); return; }
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "Name":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["Name"] = DBNull.Value); }); return; }
						Name = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "Notes":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["Notes"] = DBNull.Value); }); return; }
						Notes = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "DomainDescription":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["DomainDescription"] = DBNull.Value); }); return; }
						DomainDescription = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "CMS":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["CMS"] = DBNull.Value); }); return; }
						CMS = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "PQRS":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["PQRS"] = DBNull.Value); }); return; }
						PQRS = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "NQF":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["NQF"] = DBNull.Value); }); return; }
						NQF = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "GPRO":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["GPRO"] = DBNull.Value); }); return; }
						GPRO = (string) Convert.ChangeType(value, typeof(string));
						return;
					case "Inactive":
						// Null writes DBNull even though the column is required; IsComplete then
						// reports false until a value is set again.
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["Inactive"] = DBNull.Value); }); return; }
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
						return;
					case "UserDefined":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["UserDefined"] = DBNull.Value); }); return; }
						// Convert.ChangeType throws an OverflowException for a number outside the
						// short range, for example 40000.
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
						return;
					case "LastModifiedDate":
						if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate(){ return (Row["LastModifiedDate"] = DBNull.Value); }); return; }
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
						return;
					case "LastModifiedByUid":
						// A null value becomes Guid.Empty, not DBNull, so LastModifiedByUid is
						// never cleared to null through this method even though its column allows
						// DBNull.
						LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						return;
                default: 
					// Names not mapped here are passed to the base class, which decides how to
					// handle them.
					base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion
    }
    
    #region ListCQMRelation
	/// <summary>
    /// Inherited class for working with relations on type ListCQM.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCQMRelation : ObjectRelationBase<ListCQM> {

		#region Constructors
        /// <summary>
        /// Initializes a new instance of the ListCQMRelation class.
        /// </summary>
        /// <param name="eo">The parent EntityObject to which this relation belongs.</param>
        /// <param name="aRelation">The name of the relation.</param>
        public ListCQMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Initializes a new instance of the ListCQMRelation class.
        /// </summary>
        /// <param name="eo">The parent EntityObject to which this relation belongs.</param>
        /// <param name="aRelation">The name of the relation.</param>
        /// <param name="updateRule">The DataTable update rule to apply.</param>
        /// <param name="deleteRule">The DataTable delete rule to apply.</param>
        public ListCQMRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion

        /// <summary>
        /// Returns all related objects of type ListCQM.
        /// </summary>
        public IEntityObjectList<ListCQM> GetReadOnlyList() {
            IEntityObjectList<ListCQM> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCQM>();
            // The list is filled and then made read-only, so callers cannot add or remove related
            // objects through it.
            CopyToListAndMakeReadOnly(theList);
            return theList;
        }

        /// <summary>
        /// Returns a sorted list of related objects of type ListCQM.
        /// </summary>
        /// <param name="propName">The property name to sort by.</param>
        /// <param name="dir">The direction to sort.</param>
        public IEntityObjectList<ListCQM> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListCQM> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCQM>();
            CopyToListAndSort(theList, propName, dir);
            return theList;
        }

        /// <summary>
        /// Returns a sorted list of related objects of type ListCQM.
        /// </summary>
        /// <param name="propertyNames">The property names to sort by.</param>
        /// <param name="dir">The direction to sort.</param>
        public IEntityObjectList<ListCQM> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListCQM> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCQM>();
            CopyToListAndSort(theList, propertyNames, dir);
            return theList;
        }

        /// <summary>
        /// Returns a sorted list of related objects of type ListCQM.
        /// </summary>
        /// <param name="comparer">The IComparer to use to sort.</param>
        public IEntityObjectList<ListCQM> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListCQM> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCQM>();
            CopyToListAndSort(theList, comparer);
            return theList;
        }

        /// <summary>
        /// Returns a filtered list of related objects of type ListCQM.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier expression to filter by.</param>
        /// <param name="parameters">The qualifier expression parameters.</param>
        public IEntityObjectList<ListCQM> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListCQM>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
    
    #region ListCQMFactory
    /// <summary>
    /// Factory for creating ListCQM objects.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCQMFactory : ObjectFactoryTable<ListCQM> {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ListCQMFactory"/> type.
		/// </summary>
		public ListCQMFactory(ObjectContext context) : base(context) {}

			
		/// <summary>
		/// Creates an empty or default initialized ListCQM object.
		/// </summary>
		/// <returns>Default initialized ListCQM object.</returns>		
		public ListCQM CreateObject(Guid pkvalue) {
			// The single Guid is wrapped in an array because the base factory takes the key as an
			// object array, one element per key column.
			return CreateObject(new object[] { pkvalue });
		}
			
		/// <summary>
		/// Creates an object of type ListCQM that is mapped to a row in the database.
		/// </summary>
		/// <param name="arg0">The key used to retrieve the related row in the database.</param>
		/// <returns>ListCQM mapped to a database row.</returns>
		public ListCQM ReplaceObject(Guid arg0) {
			// Reloads the row for this key from the database, replacing any copy already loaded in
			// the context.
			return ReloadObject(new object[] { arg0 });
		}		
		
		/// <summary>
        /// Finds an object of type ListCQM that is mapped to a row in the database.
        /// </summary>		
		/// <returns>ListCQM mapped to a database row, else null if no match is found.</returns>
		public ListCQM FindObject(Guid arg0) {
			// Returns null when no row has this key.
			return FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Finds objects of type ListCQM that matches the specified qualifier.
		/// This method is useful if you already have a qualifier instance
		/// rather than a qualifier expression string combined with its parameters.
		/// </summary>
		/// <param name="q">The qualifier to use when finding objects.</param>
		/// <returns>EntityObjectList of type ListCQM that matches the qualifier.</returns>
		public IEntityObjectList<ListCQM> Find(Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Find objects of type ListCQM that matches the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier expression format.</param>
		/// /// <param name="parameters">The qualifier expression parameters to use when formatting.</param>
		/// <returns>EntityObjectList of type ListCQM that matches the qualifier.</returns>
		public IEntityObjectList<ListCQM> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters are turned into a Qualifier before the search
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Fetches results from the database via a stored procedure.
		/// </summary>
		/// <returns>EntityObjectList of type ListCQM that has the values set by the stored procedure.</returns>
		public IEntityObjectList<ListCQM> FetchEntityList(string sSPName, params object[] args) {
			// The stored procedure's result is cast to a list of this type, so the procedure must
			// return rows in this table's shape.
			return (IEntityObjectList<ListCQM>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
        /// Finds all objects for this type.
        /// </summary>
        /// <returns>EntityObjectList of objects that has all objects for this type.</returns>
        public IEntityObjectList<ListCQM> FindAllObjects() {
            return (IEntityObjectList<ListCQM>)base.FindAllObjects();
        }
        /// <summary>
		/// Gets data from the database by executing a stored procedure, while also replacing any
        /// existing loaded ListCQM objects with the ones found in the result.
        /// ListCQM is used to pass any needed parameters to the stored procedure.
		/// </summary>
		/// <returns>EntityObjectList of type ListCQM that has the values set by the stored procedure.</returns>
		public IEntityObjectList<ListCQM> ReplaceEntityList(string sSPName, params object[] args) {
			// Rows returned by the procedure replace objects of this type already loaded in the
			// context.
			return (IEntityObjectList<ListCQM>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
        /// Finds a set of objects that matching the given criteria, but only returns the
        /// specified number of objects.
        /// </summary>
		/// <param name="limit">The maximum number of objects to return.</param>
		/// <param name="qualifierFormat">The qualifier expression format.</param>
		/// <param name="parameters">the qualifier expression parameters to use when formatting.</param>
		/// <returns>EntityObjectList of type ListCQM that matches the qualifier.</returns>
		public IEntityObjectList<ListCQM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps how many matching objects are returned; the qualifier still decides
			// which objects match.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCQM>)FindWithLimit(limit, q);
		}
	}
	#endregion
    #region ListCQMMap 
    /// <summary>
	/// Represents a map between a domain model and a relational database for ListCQM
	/// By using the map you can determine and take advantage of many useful
	/// properties for a given class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCQMMap : EntityMap {
      #region Attribute fields
      ///<summary>
      /// Primary key columns for type ListCQM
      ///</summary>
      private static readonly string[] pkcolumns = new string[] { "CQMUid" };

      ///<summary>
      /// All database columns for type ListCQM
      ///</summary>
      private static readonly string[] columns = new string[] { "CQMUid","ExternalID","Name","Notes","DomainDescription","CMS","PQRS","NQF","GPRO","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid" };

      ///<summary>
      /// Map between database table columns and type properties for class type ListCQM
      ///</summary>
      private static readonly string[] attributes = new string[] { "CQMUid","ExternalID","Name","Notes","DomainDescription","CMS","PQRS","NQF","GPRO","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid" };

      ///<summary>
      /// A relation is a child table (or physical view) which references the PK to some
      /// extent in the parent.
      ///</summary>
      private static readonly string[] relations = new string[] { };

      ///<summary>
      /// All unique indexes for type ListCQM
      ///</summary>
      private static readonly string[] uniqueindexes = new string[] {  };

      ///<summary>
      /// Any type properties that are blobs (images, documents) for type ListCQM
      ///</summary>
      private static readonly string[] largeProperties = new string[] {  };

      ///<summary>
      /// All column extended properties for type ListCQM
      ///</summary>
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

      ///<summary>
      /// Classes that inherit from this type
      ///</summary>
      private static readonly IDictionary<object,Type> classMaps = null;
      #endregion
      #region Constructors
      #endregion
      #region CreateEntityList
      /// <summary>
      ///  Creates an EntityObjectList of type ListCQM.
      /// </summary>
      public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
         EntityObjectList<ListCQM> theList = new EntityObjectList<ListCQM>();
         // A null source gives an empty list instead of an exception.
         if (list != null) theList.AddRange(list);
         return (IEntityObjectList)theList;
      }
      #endregion

      #region ObjectType
      /// <summary>
      /// Gets the class type of ListCQM this map represents.
      /// </summary>
      /// <returns>Class type of ListCQM this map represents.</returns>
      public override Type ObjectType {
         get { return typeof(ListCQM); }
      }
      #endregion
      #region ObjectTypeList
      /// <summary>
      /// Gets the class type of list of ListCQM this map represents.
      /// </summary>
      /// <returns>Class type of list of ListCQM this map represents.</returns>
      public override Type ObjectTypeList {
         get { return typeof(EntityObjectList<ListCQM>); }
      }
      #endregion
      #region TableName
      /// <summary>
      /// Gets the name of the physical data structure which stores ListCQM in the maintenance system.
      /// </summary>
      /// <returns>The name of the physical data structure which stores ListCQM.</returns>
      public override string TableName {
         get { return "ListCQM"; }
      }
      #endregion
      #region PrimaryKeyColumns
      /// <summary>
      /// Gets the primary key column(s) of data structure named 'ListCQM'.
      /// </summary>
      /// <returns>A list of primary key column(s) for data structure named 'ListCQM'.</returns>
      public override string[] PrimaryKeyColumns {
         get { return pkcolumns; }
      }
      #endregion
      #region Columns
      /// <summary>
      /// Gets all database table columns for data structure named 'ListCQM'.
      /// </summary>
      /// <returns>A list of column(s) for data structure named 'ListCQM'.</returns>
      public override string[] Columns {
         get { return columns; }
      }
      #endregion
      #region Attributes
      /// <summary>
      /// Gets all property names for data structure named 'ListCQM'.
      /// </summary>
      /// <returns>A list of property name(s) for data structure named 'ListCQM'.</returns>
      public override string[] Attributes {
         get { return attributes; }
      }
      #endregion
      #region Relations
      /// <summary>
      /// Gets the child tables and relations for data structure named 'ListCQM'.
      /// </summary>
      /// <returns>A list of relation name(s).</returns>
      public override string[] Relations {
         get { return relations; }
      }
      #endregion
      #region LargeProperties
      /// <summary>
      /// Gets the blob (stream) property names for type ListCQM.
      /// </summary>
      /// <returns>A list of property name(s).</returns>
      public override string[] LargeProperties {
         get { return largeProperties; }
      }
      #endregion

      #region ClassMaps
      /// <summary>
      /// Gets the types (mapped to sub-data structure names) that inherit from type ListCQM.
      /// </summary>
      /// <returns>A dictionary of classname(s) with their appropriate type reference.</returns>
      public override IDictionary<object,Type> ClassMaps {
         get { return classMaps; }
      }
      #endregion
      #region IsView
      /// <summary>
      /// Is the type ListCQM representing a database view?
      /// </summary>
      /// <returns>True if the data structure type ListCQM represents is a database view.</returns>
      public override bool IsView {
         get {
return false;         }
      }
      #endregion
      #region IsUDFView
      /// <summary>
      /// Flags the type as being a user defined function view.
      /// </summary>
      /// <returns>Whether this type maps to a view created by a user defined function (UDF).</returns>
      public override bool IsUDFView {
         get { return false; }
      }
     #endregion
     #region CustomUpdateCommand
     /// <summary>
     /// Flags whether this type uses a custom update command.
     /// </summary>
     /// <returns>Whether this type uses a custom update command.</returns>
     public override bool CustomUpdateCommand {
        get { return false; }
     }
     #endregion
     #region CustomInsertCommand
     /// <summary>
     /// Flags whether this type uses a custom insert command.
     /// </summary>
     /// <returns>Whether this type uses a custom insert command.</returns>
     public override bool CustomInsertCommand {
        get { return false; }
     }
     #endregion
     #region CustomDeleteCommand
     /// <summary>
     /// Flags whether this type uses a custom delete command.
     /// </summary>
     /// <returns>Whether this type uses a custom delete command.</returns>
     public override bool CustomDeleteCommand {
        get { return false; }
     }
     #endregion
     #region DatabaseSuffix
     /// <summary>
     /// The suffix (if any) which has been used to create this table.
     /// i.e. SALES.Orders for a DatabaseSuffix "_DEF".
     /// </summary>
     /// <returns>The database suffix of this table.</returns>
     public override string DatabaseSuffix {
        get { return ""; }
     }
    #endregion
    #region ClassMapColumn
    /// <summary>
    /// The database column which will be used to differentiate between different
    /// inherited types. The row data must contain a type name which matches one
    /// of the keys in the ClassMaps dictionary.
    /// </summary>
    public override string ClassMapColumn {
        get { return null; }
    }
    #endregion
    #region UniqueIndexes
    /// <summary>
    /// Gets all the unique index names for type ListCQM.
    /// </summary>
    /// <returns>An array of unique index names.</returns>
    /// <example>If the type has two unique indexes, "Vendor" and "PK_Vendor", then an array with two elements is returned.</example>
    public override string[] UniqueIndexes {
       get { return uniqueindexes; }
    }
    #endregion
    #region GetUniqueIndexColumns
    /// <summary>
    /// Gets the database columns belonging to the unique index.
    /// </summary>
    /// <param name="uniqueIndex">The index name.</param>
    /// <returns>An array of database column names, if unique index name is not found returns null.</returns>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
       return null;
    }
    #endregion
      #region ExtendedProperties
      /// <summary>
      /// Gets extra meta-data for the column within the data structure.
      /// </summary>
      /// <returns>A StringDictionary which contains extended property values.</returns>
      /// <example>To get a property, use indexer based lookup, i.e. System.Collections.Specialized.StringDictionary attributes = map.ExtendedProperties[columnName].</example>
      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
        get { return extendedProperties; }
      }
      #endregion
      #region GetRelationInfos
      /// <summary>
      /// Builds metadata about the relations.
      /// </summary>
      /// <returns>A dictionary of column names with its RelationInfo.</returns>
      protected override System.Collections.IDictionary GetRelationInfos() {
          System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
          return relationInfos;
      }
      #endregion
      #region GetPkInitializer
      /// <summary>
      /// Gets the PkInitializer class for type ListCQM.
      /// </summary>
      /// <returns>IPkInitializer</returns>  
      public override Neo.Core.IPkInitializer GetPkInitializer() {
        // New keys come from Guid generation, the same kind of value the constructor assigns to an
        // unset CQMUid.
        return new Neo.Framework.NewGuidPkInitializer();
      }
      #endregion
      #region WriteBasicSchema
      /// <summary>
      /// Builds basic schema for type ListCQM.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table) {
         DataColumn theColumn;
// The key column is marked Unique here, and the primary key is set after all columns are added.
theColumn = table.Columns.Add("CQMUid", typeof(System.Guid));
theColumn.Unique = true;
theColumn = table.Columns.Add("ExternalID", typeof(string));
theColumn.AllowDBNull = true;
// Columns without AllowDBNull = true keep the DataColumn default.
theColumn = table.Columns.Add("Name", typeof(string));
theColumn = table.Columns.Add("Notes", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("DomainDescription", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("CMS", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("PQRS", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("NQF", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("GPRO", typeof(string));
theColumn.AllowDBNull = true;
theColumn = table.Columns.Add("Inactive", typeof(bool));
theColumn = table.Columns.Add("UserDefined", typeof(short));
theColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
theColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
theColumn.AllowDBNull = true;

         // The primary key is set last because it needs the CQMUid column to exist first.
         table.PrimaryKey = new DataColumn[] { table.Columns["CQMUid"] };
      }
      #endregion
      #region HasColumn
      /// <summary>
      /// Checks to see if the type ListCQM has specified column
      /// </summary>
      /// <param name="propName">Database column name.</param>
      /// <returns>True if type has database column.</returns>
      public override bool HasColumn(string propName) {
        // Column names are matched with ordinal, case-sensitive string equality, so "cqmuid" does
        // not match.
        foreach (string colname in columns) {
            if (colname == propName) {
               return true;
            }
        }
        return false;
      }
      #endregion
      #region IsRequired
      /// <summary>
      /// Is the mapped column for the property mandatory for type ListCQM.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>True if property column is required (mandatory).</returns>
      public override bool IsRequired(string propName) {
        switch(propName) {
		case "CQMUid": return true;
		case "Name": return true;
		case "Inactive": return true;
		case "UserDefined": return true;
		// LastModifiedDate is required here even though IsComplete does not check it.
		case "LastModifiedDate": return true;
          default: return false;
        }
      }
      #endregion
      #region IsHidden
      /// <summary>
      /// Flags whether the mapped column for the property in type ListCQM is hidden.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>True if the mapped column for the property is hidden in database.</returns>
      public override bool IsHidden(string propName) {
        switch(propName) {
          default: return false;
        }
      }
      #endregion
      #region IsLargeProperty
      /// <summary>
      /// Flags whether the property type for type ListCQM is a large type object, such as an image.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>True if the property type is a large type object.</returns>
      public override bool IsLargeProperty(string propName) {
        switch(propName) {
          default: return false;
        }
      }
      #endregion
      #region GetPropertyMaxSize
      /// <summary>
      /// Gets the max permitted length of the property value for type ListCQM.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The size or max length allowed for this property.</returns>
      public override int GetPropertyMaxSize(string propName) {
        switch(propName) {
		case "ExternalID": return 25;
		// Limits follow the VARCHAR column sizes. Notes (TEXT) and the non-string columns return
		// -1, meaning no size limit applies.
		case "Name": return 4000;
		case "DomainDescription": return 4000;
		case "CMS": return 255;
		case "PQRS": return 255;
		case "NQF": return 255;
		case "GPRO": return 255;
          default: return -1;
        }
      }
      #endregion
      #region GetPropertyScale
      /// <summary>
      /// Gets the scale for the property type for ListCQM type.
      /// This only applies to floating or decimal data types.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The scale for the property.</returns>
      public override int GetPropertyScale(string propName) {
        switch(propName) {
          default: return -1;
        }
      }
      #endregion
      #region GetPropertyPrecision
      /// <summary>
      /// Gets the precision for the property type for ListCQM type.
      /// This only applies to floating or decimal data types.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The precision for the property.</returns>
      public override int GetPropertyPrecision(string propName) {
        switch(propName) {
		// Precision 3 matches the TINYINT column, whose values run from 0 to 255.
		case "UserDefined": return 3;
          default: return -1;
        }
      }
      #endregion
      #region GetPropertyDateTimeBehavior
      /// <summary>
      /// Gets the behavior for the property (date) type for ListCQM type.
      /// This applies to workflow rule/action properties which store/represent a change for an entity property.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The type behavior for the property.</returns>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch(propName) {
		// Only LastModifiedDate is shown in local time; the property getter converts it from the
		// UTC value stored in the row.
		case "LastModifiedDate": return DateTimeBehavior.Local;
          default: return DateTimeBehavior.Utc;
        }
      }
      #endregion
      #region GetPropertyTypeName
      /// <summary>
      /// Gets the database type name for property type for ListCQM type.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The database type name for the property.</returns>
      public override string GetPropertyTypeName(string propName) {
        switch(propName) {
		case "CQMUid": return "UNIQUEIDENTIFIER";
		case "ExternalID": return "VARCHAR";
		case "Name": return "VARCHAR";
		case "Notes": return "TEXT";
		case "DomainDescription": return "VARCHAR";
		case "CMS": return "VARCHAR";
		case "PQRS": return "VARCHAR";
		case "NQF": return "VARCHAR";
		case "GPRO": return "VARCHAR";
		case "Inactive": return "BIT";
		case "UserDefined": return "TINYINT";
		case "LastModifiedDate": return "DATETIME";
		case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
          // Unlike GetPropertyType, an unknown name throws here instead of falling back to the
          // base class.
          default: throw new ApplicationException("Unable to find property " + propName);
        }
      }
      #endregion
      #region GetPropertyType
      /// <summary>
      /// Gets the property type for type ListCQM.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The .NET type for this property.</returns>
      public override Type GetPropertyType(string propName) {
        switch(propName) {
		case "CQMUid": return typeof(System.Guid);
		case "ExternalID": return typeof(string);
		case "Name": return typeof(string);
		case "Notes": return typeof(string);
		case "DomainDescription": return typeof(string);
		case "CMS": return typeof(string);
		case "PQRS": return typeof(string);
		case "NQF": return typeof(string);
		case "GPRO": return typeof(string);
		case "Inactive": return typeof(bool);
		case "UserDefined": return typeof(short);
		case "LastModifiedDate": return typeof(System.DateTime);
		case "LastModifiedByUid": return typeof(System.Guid);
          default: return base.GetPropertyType(propName);
        }
      }
      #endregion
      #region GetPropertyRelationInfo
      /// <summary>
      /// Gets the relation info for the property in type ListCQM.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The relation definition for the property.</returns>
      public override RelationInfo GetPropertyRelationInfo(string propName) {
        switch(propName) {
          default: return null;
        }
      }
      #endregion
      #region GetXmlPropertyRootName
      /// <summary>
      /// Returns the type specific root xml node name for properties that
      /// are collections.
      /// </summary>
      /// <param name="propName">Property for the type.</param>
      /// <returns>The default name of the root node if this property is serialized as xml.</returns>
      public override string GetXmlPropertyRootName(string propName) {
        switch(propName) {
          // No property of this type is a collection, so every name throws.
          default: throw new ApplicationException("Unable to find property " + propName);
        }
      }
      #endregion
   }
   #endregion   
}
