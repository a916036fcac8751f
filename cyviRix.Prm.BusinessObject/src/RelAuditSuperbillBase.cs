using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;  // for RelationInfo

namespace cyviRix.Prm.BusinessObject {


	#region RelAuditSuperbillBase
	/// <summary>
	/// Entity wrapper over one row of the RelAuditSuperbill table. AuditUid is the sole primary
	/// key, so each audit record links to at most one superbill.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAuditSuperbillBase : EntityObject<RelAuditSuperbill> {

		/// <summary>
		/// Creates a <c>RelAuditSuperbill</c> using the default constructor.
		/// </summary>
		/// <param name="aRow">The <c>DataRow</c> that contains the values of this object.</param>
		/// <param name="aContext">The <c>ObjectContext</c> that contains this object.</param>
		public RelAuditSuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults apply only to newly created objects; rows loaded from the database keep
			// their stored values. The write lock is keyed by table name, so writers to this table
			// in the same context are serialised while defaults are filled.
			if (this.IsCreated ) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				if(this.Row["Source"] == DBNull.Value) {
					// Source is required by both IsRequired and IsComplete. A single space lets a
					// new object pass those checks before the caller sets a real source.
					this.Row["Source"] = " ";
				}
				if(this.Row["LastModifiedDate"] == DBNull.Value) {
					// The stored value is UTC. The LastModifiedDate getter converts it to local
					// time on read.
					this.Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				});
			}
			// Registers the Superbill relation so that GetRelatedObject("Superbill", ...) can
			// resolve it.
			AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
		}		


		///<summary>
		/// Returns value of AuditUid [Column: AUDITUID]
		///</summary>		
		public virtual System.Guid AuditUid {
			get { return GetRowValue<System.Guid>("AuditUid", false); }
			set { SetRowValue<System.Guid>("AuditUid", value, true); }
		}

		///<summary>
		/// Returns value of SuperbillUid [Column: SUPERBILLUID]
		///</summary>		
		public virtual System.Guid SuperbillUid {
			get { return GetRowValue<System.Guid>("SuperbillUid", false); }
			set { SetRowValue<System.Guid>("SuperbillUid", value, true); }
		}

		///<summary>
		/// Returns value of Source [Column: SOURCE]
		///</summary>		
		///<remarks>max length=64</remarks>
		public virtual System.String Source {
			get { return GetRowValue<System.String>("Source", true); }
			set { SetRowValue<System.String>("Source", value, true); }
		}

		///<summary>
		/// Returns value of LastModifiedDate [Column: LASTMODIFIEDDATE]
		///</summary>		
		public virtual System.DateTime LastModifiedDate {
			// DateTime.MinValue passes through unconverted in both directions, so it keeps its
			// meaning as an unset value. Any other value is stored in UTC and read back as local
			// time. For example, 14:00 UTC reads as 09:00 on a UTC-5 machine.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return val == DateTime.MinValue?val:val.ToLocalTime(); }
			// ToUniversalTime treats a value of Kind Unspecified as local time. A value of Kind
			// Utc is stored unchanged.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue?val:val.ToUniversalTime()), true); }
		}

		///<summary>
		/// Returns value of LastModifiedByUid [Column: LASTMODIFIEDBYUID]
		///</summary>		
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual Superbill Superbill { 
			get {
				// Only the foreign key read is done under the read lock. The related object is
				// fetched after the lock is released.
				var fkVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SuperbillUid"]; });
				// A DBNull foreign key yields null without attempting a lookup.
				return (fkVal == DBNull.Value) ? null : (Superbill)GetRelatedObject("Superbill", fkVal);
			}
			
			set {
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		// Preferred accessor, this will replace the Superbill accessor in the future
		/// <summary>
		/// Accessor for the related Superbill, and always attempts to load object from DataCache so is preferred, will replace other accessor in future
		/// </summary>
		public virtual Superbill SuperbillPreferred { 
			get {
				// Unlike the Superbill getter, the whole lookup runs inside the read lock. The
				// object is taken through GetObjectFromTable instead of GetRelatedObject.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
			  var fkVal = Row["SuperbillUid"];
				return (fkVal == DBNull.Value) ? null : (Superbill)Context.GetObjectFromTable<Superbill>(fkVal);});
			}
			
			set {
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}





		///<summary>
		/// Returns true if the given column is DBNUll, otherwise returns false.
		///</summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				switch (propName)
				{
					case "AuditUid":
						return (Row["AuditUid"] == DBNull.Value);
					case "SuperbillUid":
						return (Row["SuperbillUid"] == DBNull.Value);
					case "Source":
						return (Row["Source"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					default:
						return base.IsDBNullValue(propName);
				}
			});
		}
      
		///<summary>
		/// Returns true if the object has all the required information
		///</summary>
		public override bool IsComplete {
			get {
				// Only AuditUid, SuperbillUid and Source are checked. LastModifiedDate is not
				// checked here, although the constructor fills it for new objects.
				return (Row["AuditUid"] != DBNull.Value
				&& Row["SuperbillUid"] != DBNull.Value
				&& Row["Source"] != DBNull.Value
				);
			}
		}

		// GetProperty
		/// <summary>
		/// Returns the value of a given property.  Property must not be an attribute or relation.
		/// </summary>
		///<exception cref="ApplicationException">Thrown if the property is not found</exception>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "AuditUid":
					return this.AuditUid;
				case "SuperbillUid":
					return this.SuperbillUid;
				case "Source":
					// String and DateTime columns report DBNull as null. Guid columns are returned
					// through their typed getters.
					return (Row["Source"]==DBNull.Value) ? null : this.Source;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"]==DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "Superbill":
					return this.Superbill;
				default:
					return base.GetProperty(propName);
			}
		}

		// SetProperty
		///<summary>
		/// Sets the value of a given property.  Property must not be an attribute or relation.
		///</summary>
		///<exception cref="ApplicationException">Thrown if the property is not found</exception>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "AuditUid":
					// A null value becomes Guid.Empty, not DBNull. Setting a Guid column through
					// SetProperty never stores DBNull.
					this.AuditUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				case "SuperbillUid":
					this.SuperbillUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				case "Source":
					if(value == null) {
// A null value writes DBNull straight into the row under the write lock, bypassing the typed
// setter.
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Source"] = DBNull.Value;});
						break;
					}
					
					this.Source = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					if(value == null) {
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value;});
						break;
					}
					
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}



    #endregion RelAuditSuperbillBase




	#region RelAuditSuperbillRelation
	[ExcludeFromCodeCoverage]
	public class RelAuditSuperbillRelation: ObjectRelationBase<RelAuditSuperbill> {

		/// <summary>
		/// Creates a relation of the given type.
		/// </summary>
		/// <param name="eo"><c>IEntityObject</c> that contains this relation.</param>
		/// <param name="aRelation">Relation</param>
		public RelAuditSuperbillRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {  }

		/// <summary>
		/// Creates a relation of the given type with explict rules for updates and deletes.
		/// </summary>
		/// <param name="eo"><c>IEntityObject</c> that contains this relation.</param>
		/// <param name="aRelation">Relation</param>
		/// <param name="updateRule">What should happen if child is updated</param>
		/// <param name="deleteRule">What should happen if child is deleted</param>
		public RelAuditSuperbillRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {  }

		/// <summary>
		/// Returns a list that is read only from the given relation type.
		/// </summary>
		///<returns><c>EntityObjectList</c> that is read only</returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> GetReadOnlyList() {
			// The new list is filled from the relation and then frozen, so callers cannot add to
			// it or remove from it.
			Neo.Core.IEntityObjectList<RelAuditSuperbill> rval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAuditSuperbill>();
			CopyToListAndMakeReadOnly(rval);
			return rval;
		}

		/// <summary>
		/// Returns a list sorted ascending by the given property name.
		/// </summary>
		///<returns><c>EntityObjectList</c> that is sorted</returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<RelAuditSuperbill> rval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAuditSuperbill>();
			CopyToListAndSort(rval, propName, dir);
			return rval;
		}

		/// <summary>
		/// Returns a list sorted ascending by the given property names.
		/// </summary>
		///<returns><c>EntityObjectList</c> that is sorted</returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<RelAuditSuperbill> rval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAuditSuperbill>();
			CopyToListAndSort(rval, propertyNames, dir);
			return rval;
		}

		/// <summary>
		/// Returns a list sorted by the given <c>IComparer</c>.
		/// </summary>
		///<returns><c>EntityObjectList</c> that is sorted</returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<RelAuditSuperbill> rval = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAuditSuperbill>();
			CopyToListAndSort(rval, comparer);
			return rval;
		}

		//ObjectFactory List Delegates
		///<summary>
		///Finds all RelAuditSuperbill that meet the given qualifier.
		///</summary>
		///<param name="qualifierFormat">String format for Qualifier</param>
		///<param name="parameters">Parameters to go along with the format</param>
		///<returns><c>EntityObjectList</c> of matching RelAuditSuperbill</returns>
    	public new Neo.Core.IEntityObjectList<RelAuditSuperbill> Find(string qualifierFormat, params object[] parameters) {
    		return (Neo.Core.IEntityObjectList<RelAuditSuperbill>)base.Find(qualifierFormat, parameters);
    	}

	}
	#endregion RelAuditSuperbillRelation





	#region RelAuditSuperbillFactory
	[ExcludeFromCodeCoverage]
	/// <summary>
	/// <c>ObjectFactoryTable</c> that provides factory methods for the RelAuditSuperbill object.
	/// </summary>
	public class RelAuditSuperbillFactory: ObjectFactoryTable<RelAuditSuperbill> {

		/// <summary>
		/// Creates an instance of the <c>RelAuditSuperbillFactory</c> object.
		/// </summary>
		/// <param name="context"><c>ObjectContext</c> that contains the factory.</param>
		public RelAuditSuperbillFactory(Neo.Core.ObjectContext context): base(context) {  }

		/// <summary>
		/// Creates a <c>RelAuditSuperbill</c> object given the unique identifier(s).
		/// </summary>
		/// <param name="pkvalue">AuditUid</param>
		/// <returns>RelAuditSuperbill</returns>
		/// <exception cref="ApplicationException">Thrown if RelAuditSuperbill already exists</exception>
		/// <exception cref="ArgumentException">Thrown if pkvalue contains a DBNull or invalid type.</exception>
		public RelAuditSuperbill CreateObject(System.Guid pkvalue) {
			// The key array holds one element, matching the single entry in
			// RelAuditSuperbillMap.pkcolumns.
			return this.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Replaces a <c>RelAuditSuperbill</c> object that already exists or creates a new object if it doesn't exist.
		/// </summary>
		/// <param name="arg0">Unique identifier</param>
		/// <returns>RelAuditSuperbill</returns>
		public RelAuditSuperbill ReplaceObject(System.Guid arg0) {
			// Reloads the row from the database when the object already exists, and creates the
			// object otherwise.
			return this.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds a RelAuditSuperbill that meets the qualifier info.
		/// </summary>
		/// <param name="arg0">Unique identifier</param>
		/// <returns>RelAuditSuperbill or <c>null</c> if not found</returns>
		/// <exception cref="ApplicationException">Thrown if data found cannot fulfill object creation</exception>
		public RelAuditSuperbill FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Finds all RelAuditSuperbill that meets the given qualifier.
		/// </summary>
		/// <param name="q">Qualifier to filter on</param>
		/// <returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		///<summary>
		///Finds all RelAuditSuperbill that meets the given qualifier.
		///</summary>
		///<param name="qualifierFormat">String format for Qualifier</param>
		///<param name="parameters">Parameters to go along with the format</param>
		///<returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> Find(string qualifierFormat, params object[] parameters) {
			// The qualifier is built from the format string and its parameters before it is passed
			// to the base Find.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches all RelAuditSuperbill using a stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored procedure name to use</param>
		/// <param name="args">Optional parameters</param>
		/// <returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> FetchEntityList(string sSPName, params Object[] args)	{
			return (Neo.Core.IEntityObjectList<RelAuditSuperbill>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects in the RelAuditSuperbill table.
		/// </summary>
		/// <returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<RelAuditSuperbill>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces all object matching the parameters with what is found in database.  Existing objects are reloaded 
		/// and new objects are created.
		/// </summary>
		/// <param name="sSPName">Stored procedure name to use</param>
		/// <param name="args">Optional parameters</param>
		/// <returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> ReplaceEntityList(string sSPName, params Object[] args) {
			return (Neo.Core.IEntityObjectList<RelAuditSuperbill>)Context.ReplaceEntityList(sSPName, args);
		}

		///<summary>
		///Finds all RelAuditSuperbill up to a given limit that meets the given qualifier.
		///</summary>
		///<param name="limit">Maximum number to return</param>
		///<param name="qualifierFormat">String format for Qualifier</param>
		///<param name="parameters">Parameters to go along with the format</param>
		///<returns>Read-only <c>EntityObjectList</c></returns>
		public Neo.Core.IEntityObjectList<RelAuditSuperbill> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many matching objects are returned.
			return (Neo.Core.IEntityObjectList<RelAuditSuperbill>)base.FindWithLimit(limit, q);
		}

	}
	#endregion RelAuditSuperbillFactory





	#region RelAuditSuperbillMap
	/// <summary>
	/// <c>EntityMap</c> for the RelAuditSuperbill mapping.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAuditSuperbillMap : EntityMap { 

		///<summary>Creates an EntityObjectList</summary>
    	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
    		Neo.Framework.EntityObjectList<RelAuditSuperbill> rval = new EntityObjectList<RelAuditSuperbill>();
    		// A null input yields an empty list, not null.
    		if (list != null) rval.AddRange(list);
    		return rval;
    	}


    	///<summary>Returns the type of element contained in the collection created by this factory.</summary>
		public override System.Type ObjectType { 
			get { return typeof(RelAuditSuperbill); }
		}

    	///<summary>Returns the type of <c>EntityObjectList</c> that is created by this map</summary>
		public override System.Type ObjectTypeList { 
			get { return typeof(EntityObjectList<RelAuditSuperbill>); }
		}

		///<summary>
		/// Returns the table name of the map
		///</summary>
		public override String TableName { 
			get { return @"RelAuditSuperbill"; }
		}
      
	    ///<summary>
	    /// Returns primary key columns of the map
   		///</summary>      
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// The order of these key columns must match the order of the value arrays passed to
		/// CreateObject and ReloadObject.
		/// </summary>
		private static readonly string[] pkcolumns = {"AuditUid" };


		///<summary>
	    /// Returns all the columns of the map
   		///</summary>      
		public override string[] Columns {
			get { return columns; }
		}

		///<summary>
	    /// Returns all the attributes
   		///</summary>      
		public override string[] Attributes {
			get { return attributes; }
		}

		///<summary>
	    /// Returns all the relations in the map
   		///</summary>      
		public override string[] Relations {
			get { return relations; }
		}

		///<summary>
	    /// Returns all of the unique indexes in the map
   		///</summary>      
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// These names must match the DataTable columns added in WriteBasicSchema and the cases in
		/// GetPropertyTypeName and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = { "AuditUid", "SuperbillUid", "Source", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "AuditUid", "SuperbillUid", "Source", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = { "Superbill" };
		private static readonly string[] uniqueindexes = { }; 
		private static readonly string[] largeProperties = { }; 
      
        ///<summary>Returns the class map information when using inheritence</summary>
        public override IDictionary<object, System.Type> ClassMaps { 
        	get { return classMaps; }
        }
		/// <summary>
		/// Null, together with a null ClassMapColumn, means no inheritance mapping applies to this
		/// table.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null; 
      
        ///<summary>Returns <c>True</c> if the table is really a database view</summary>
    	public override bool IsView {
    		get { return false; }
    	}
      
        ///<summary>Returns <c>True</c> if this object requires a UDF view</summary>
    	public override bool IsUDFView {
    		get { return false; }
    	}
      
    	///<summary>Returns <c>True</c> if the class has a custom Update command</summary>
    	public override bool CustomUpdateCommand {
    		get { return false; }
    	}
      
    	///<summary>Returns <c>True</c> if the class has a custom Insert command</summary>
    	public override bool CustomInsertCommand {
    		get { return false; }
    	}

      
    	///<summary>Returns <c>True</c> if the class has a custom Delete command</summary>
    	public override bool CustomDeleteCommand {
    		get { return false; }
    	}
      
		///<summary>
		///Returns the database suffix for the class... used when target table/view is specific to the database it runs against
		///</summary>
	    public override string DatabaseSuffix {
	    	get { return ""; }
	    }
	    
		///<summary>
		///Returns the column used for class map info... used when inheriting from one table to allow multiple derived classes
		///</summary>
	    public override string ClassMapColumn {
	      get { return null; }
	    }

		///<summary>
	    /// Returns the unique index info
   		///</summary>      
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch (uniqueIndex) {
				default:
					return null;
			}
		}

		///<summary>
		///Returns the extended properties for the map... somewhat dbms dependent as to what will be set.
		///</summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();



		protected override IDictionary GetRelationInfos() {
			IDictionary dict = new Hashtable(1);
			// The relation key name "Superbill" must match the name used in AddRelation and
			// GetRelationInfo in the entity constructor.
			dict.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(RelAuditSuperbill), "SuperbillUid", "SuperbillUid"));
			return dict;
		}

		///<summary>
		/// Creates PkInitializer
		///</summary>
		public override IPkInitializer GetPkInitializer() {
			// New objects get a freshly generated Guid as their primary key.
			return new Neo.Framework.NewGuidPkInitializer();
		}


		///<summary>
		/// Writes columns and primary key to data schema
		///</summary>
		protected override void WriteBasicSchema(DataTable table) {
			// Writing columns

			
			DataColumn col = table.Columns.Add("AuditUid", typeof(System.Guid));
			// The primary key assignment below also enforces uniqueness and makes AuditUid
			// non-nullable.
			col.Unique = true;
			
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
				
			col = table.Columns.Add("Source", typeof(System.String));
				
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// DataColumn already allows DBNull by default. The other non-key columns therefore
			// also accept DBNull at the DataTable level.
			col.AllowDBNull = true;
				
			// Write primary key
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["AuditUid"],  
			};
		}

		///<summary>
		/// Writes relations to data schema
		///</summary>
		protected override void WriteRelations(DataTable table) {
			// The check avoids adding the same relation twice, since the relation name must be
			// unique in the DataSet. The relation is also skipped when the Superbill table has not
			// been loaded into the DataSet.
			if (table.DataSet.Relations["Superbill*RelAuditSuperbill.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill")) {
				var rel = table.DataSet.Relations.Add("Superbill*RelAuditSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["RelAuditSuperbill"].Columns["SuperbillUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a Superbill row in the DataSet also deletes its link rows. Changing the
				// parent key is not propagated to the children.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the given column name exists in the map.
		/// </summary>
		/// <param name="propName">Name to look for</param>
		public override bool HasColumn(string propName) {
			foreach (string s in columns) {
				if (s == propName) return true;
			}
			return false;
		}

		///<summary>
		/// Returns <c>true</c> if the property for the table is required.
		///</summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "AuditUid":
					return true;
				case "SuperbillUid":
					return true;
				case "Source":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		///<summary>
		/// Returns <c>true</c> if the property is hidden from the user.
		///</summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		///<summary>
		/// Returns <c>true</c> if the given column is considered large.
		///</summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		///<summary>
		/// Gets the max length of the given property.  Returns <c>-1</c> if there is no limit.
		///</summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Source":
					// This matches the documented maximum length of 64 for Source.
					return 64;
				default:
					return -1;
			}
		}

		///<summary>
		///Gets the scale for the given property name. Returns <c>-1</c> if no scale defined or property is not a decimal
		///</summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				
				default:
					return -1;
			}
		}
	
		///<summary>
		///Gets the precision for the given property name.Returns <c>-1</c> if no precision defined or property is not a decimal
		///</summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				
				default:
					return -1;
			}
		}
	
		///<summary>
		///Gets the DateTimeBehavior for the given property name.  Returns <c>None</c> if not a DateTime
		///</summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					// Tells the framework that LastModifiedDate is held as UTC on both the client
					// and the server, consistent with the conversions in the entity accessors.
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
	
		///<summary>
		/// Returns the database type of the column
		///</summary>
		///<exception cref="ApplicationException">Thrown when no matching column found</exception>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "AuditUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "Source":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					break;
			}
			// Unknown names throw here, whereas GetPropertyType falls back to the base
			// implementation.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		///<summary>
		/// Returns the CLR type of the property name given
		///</summary>
		///<exception cref="ApplicationException">Thrown when no matching property found</exception>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "AuditUid":
					return typeof(System.Guid);
				case "SuperbillUid":
					return typeof(System.Guid);
				case "Source":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					break;
			}
			return base.GetPropertyType(propName);
		}
		///<summary>
		///Returns RelationInfo based on the property
		///</summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "SuperbillUid":
					// The lookup is keyed by the foreign key column name, not by the relation name
					// "Superbill" used in GetRelationInfos.
					return new RelationInfo(Factory, typeof(Superbill), typeof(RelAuditSuperbill), "SuperbillUid", "SuperbillUid");
				default:
					return null;
			}
		}
	
		///<summary>
		///Returns the root element name to use when writing parameter data as XML.  This enables XML forms based on a single table.
		///</summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {				
				default:
					break;
			}
			// No property has an XML root name, so this throws for every input.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion RelAuditSuperbillMap
}
