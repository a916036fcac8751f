using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisProcedureBase : Neo.Framework.EntityObject<RelDiagnosisProcedure> {
		public RelDiagnosisProcedureBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext) {
			// Only a freshly created row gets defaults; a row loaded from the database keeps
			// whatever it holds, including DBNull.
			if (this.IsCreated) { 
				// Defaults are written under the table's write lock so that other readers of the
				// shared DataTable never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					delegate
					{
						if (this.Row["RelDiagnosisProcedureUid"] == DBNull.Value) this.Row["RelDiagnosisProcedureUid"] = Guid.NewGuid();
						// A new row gets only its own key; ProcedureUid stays null until a caller
						// sets Procedure or ProcedureUid, so the link never points at an unknown row.
						// LastModifiedDate is required by IsRequired, so a new row is stamped with
						// the current UTC time to satisfy that rule before the first save.
						if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				);
			}
			// The Procedure relation is registered for every instance, created or loaded, so that
			// relation lookups by name work either way.
			this.AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		}
		public virtual System.Guid RelDiagnosisProcedureUid {
			get {
				return this.GetRowValue<System.Guid>("RelDiagnosisProcedureUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("RelDiagnosisProcedureUid", value, true);
			}
		}
		
		public virtual System.String Code9 {
			get {
				return this.GetRowValue<System.String>("Code9", false);
			}
			set {
				this.SetRowValue<System.String>("Code9", value, false);
			}
		}
		
		public virtual System.String Code10 {
			get {
				return this.GetRowValue<System.String>("Code10", false);
			}
			set {
				this.SetRowValue<System.String>("Code10", value, false);
			}
		}
		
		public virtual System.String CodeDescription {
			get {
				return this.GetRowValue<System.String>("CodeDescription", false);
			}
			set {
				this.SetRowValue<System.String>("CodeDescription", value, false);
			}
		}
		
		public virtual System.Int64 SnomedCTConceptId {
			get {
				return this.GetRowValue<System.Int64>("SnomedCTConceptId", false);
			}
			set {
				this.SetRowValue<System.Int64>("SnomedCTConceptId", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of SnomedCTConceptId: DBNull maps to null both ways. The plain Int64
		/// property cannot express "no concept", so callers that need to tell absence from a real
		/// id should use this one.
		/// </summary>
		public virtual System.Int64? SnomedCTConceptIdNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					delegate
					{
						// The DBNull check and the read happen inside one read lock, so another
						// writer cannot clear the column between the check and the typed read.
						object val = Row["SnomedCTConceptId"];
						if (val == DBNull.Value) return null;
						return (System.Int64?)SnomedCTConceptId;
					}
				);
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					delegate
					{
						// Assigning null writes DBNull directly; a value is routed through the
						// typed setter so the usual change tracking still applies.
						if (value == null)
							Row["SnomedCTConceptId"] = DBNull.Value;
						else
							SnomedCTConceptId = (System.Int64)value;
					}
				);
			}
		}
		
		
		public virtual System.Guid ProcedureUid {
			get {
				return this.GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("ProcedureUid", value, false);
			}
		}
		
		public virtual System.Guid LastModifiedByUid {
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate {
			get {
				// Reads the stored UTC value; MinValue is returned as is, because shifting it to
				// local time could move it below the smallest DateTime in zones west of UTC.
				System.DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != System.DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
			set {
				// The setter always converts a non-MinValue input to UTC before storing, and the
				// getter converts back to local time; DateTime.MinValue passes through unchanged
				// both ways so an unset value stays recognisable as unset.
				System.DateTime input = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", input == System.DateTime.MinValue ? input : input.ToUniversalTime(), true);
			}
		}
		
		public virtual ListProcedure Procedure {
			get { 
				// Only the raw key is read under the lock; the related object is resolved after
				// the lock is released, so the lookup does not run while this table is locked.
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					delegate
					{
						return Row["ProcedureUid"];
					}
				);
				// With no ProcedureUid there is no related object and null is returned; a non-null
				// key resolves through the registered relation.
				if (val != DBNull.Value)
					return (ListProcedure)GetRelatedObject("ListProcedure", val);
				else
					return null;
			}
			set { 
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		/// <summary>
		/// Like Procedure, but loads the related ListProcedure with the Preferred load rule, and
		/// the load happens while the read lock on this table is still held.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					delegate
					{
						object val = Row["ProcedureUid"];
						if (val != DBNull.Value)
							return Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred);
						else
							return null;
					}
				);
			}
			set {
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		
		
		/// <summary>
		/// Checks if passed in property value is DBNULL
		/// </summary>
		///<param name="propName">Property Name</param>
		public override Boolean IsDBNullValue(string propName) {
			// Names not listed here return false rather than throwing, so an unknown property is
			// treated as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,	
				delegate
				{
					if (propName == "RelDiagnosisProcedureUid") return Row["RelDiagnosisProcedureUid"] == DBNull.Value; 
					if (propName == "Code9") return Row["Code9"] == DBNull.Value; 
					if (propName == "Code10") return Row["Code10"] == DBNull.Value; 
					if (propName == "CodeDescription") return Row["CodeDescription"] == DBNull.Value; 
					if (propName == "SnomedCTConceptId") return Row["SnomedCTConceptId"] == DBNull.Value; 
					if (propName == "ProcedureUid") return Row["ProcedureUid"] == DBNull.Value; 
					if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value; 
					if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value; 
					return false;
				}
			);
		}
		
	   	public override Boolean IsComplete{
			get {
				// The row counts as complete once it has a primary key; the other columns,
				// including the required LastModifiedDate, are not checked here.
				if (this.Row["RelDiagnosisProcedureUid"] == DBNull.Value) return false;
				return true;
			}
		}
			
		
		/// <summary>
		/// Get strongly typed property
		/// </summary>
		///<param name="propName">Property Name</param>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelDiagnosisProcedureUid": return RelDiagnosisProcedureUid;
				// Nullable columns return null for DBNull instead of going through the typed
				// getter, so generic callers see a real null rather than a type default.
				case "Code9": if (this.Row["Code9"] == DBNull.Value) return null; else return Code9;
				case "Code10": if (this.Row["Code10"] == DBNull.Value) return null; else return Code10;
				case "CodeDescription": if (this.Row["CodeDescription"] == DBNull.Value) return null; else return CodeDescription;
				case "SnomedCTConceptId": if (this.Row["SnomedCTConceptId"] == DBNull.Value) return null; else return SnomedCTConceptId;
				// Guid columns without a DBNull check return whatever the typed getter gives, so a
				// DBNull ProcedureUid or LastModifiedByUid comes back as that getter's result, not
				// as null.
				case "ProcedureUid": return ProcedureUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if (this.Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
				case "Procedure": return Procedure;
			}
			// Names not handled here, such as other relations, fall back to the base class.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Set strongly typed property
		/// </summary>
		///<param name="propName">Property Name</param>
		///<param name="value">Value to set</param>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelDiagnosisProcedureUid":
					// A null value is stored as Guid.Empty, not DBNull; only the string, Int64 and
					// date columns can be cleared to DBNull through this method.
					RelDiagnosisProcedureUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "Code9":
					// Null clears the column to DBNull under the write lock; a non-null value is
					// converted to string and set through the typed property.
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate
						{
							return this.Row["Code9"] = System.DBNull.Value;
						}
					); else Code9 = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Code10":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate
						{
							return this.Row["Code10"] = System.DBNull.Value;
						}
					); else Code10 = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CodeDescription":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate
						{
							return this.Row["CodeDescription"] = System.DBNull.Value;
						}
					); else CodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "SnomedCTConceptId":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate
						{
							return this.Row["SnomedCTConceptId"] = System.DBNull.Value;
						}
					); else SnomedCTConceptId = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					break;
				case "ProcedureUid":
					ProcedureUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(
						emap.TableName,
						delegate
						{
							return this.Row["LastModifiedDate"] = System.DBNull.Value;
						}
					); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Class for typed List/Base relationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisProcedureRelation : ObjectRelationBase<RelDiagnosisProcedure> {
		public RelDiagnosisProcedureRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {}
		public RelDiagnosisProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {}
		
		
		/// <summary>
		/// Get a read only list of objects using this relationship
		/// </summary>
		public IEntityObjectList<RelDiagnosisProcedure> GetReadOnlyList() {
			// The list is filled from the relation and then made read-only, so callers cannot add
			// to or remove from the result.
			IEntityObjectList<RelDiagnosisProcedure> result = (IEntityObjectList<RelDiagnosisProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisProcedure>();
			this.CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Get a list of objects using this relationship, sorted using the propertyname
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="dir">Sort order</param>
		public IEntityObjectList<RelDiagnosisProcedure> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			IEntityObjectList<RelDiagnosisProcedure> list = (IEntityObjectList<RelDiagnosisProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisProcedure>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Get a list of objects using this relationship, sorted using the propertyname
		/// </summary>
		/// <param name="propertyNames">Property names</param>
		/// <param name="dir">Sort order</param>
		public IEntityObjectList<RelDiagnosisProcedure> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			IEntityObjectList<RelDiagnosisProcedure> list = (IEntityObjectList<RelDiagnosisProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisProcedure>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Get a list of objects using this relationship, sorted using the passed in comparer
		/// </summary>
		public IEntityObjectList<RelDiagnosisProcedure> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<RelDiagnosisProcedure> list = (IEntityObjectList<RelDiagnosisProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisProcedure>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Find specific instances using this relationship
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters"></param>
		public new IEntityObjectList<RelDiagnosisProcedure> Find(string qualifierFormat, params object[] parameters) {
			// Hides the base Find only to return the typed list; the cast assumes the base always
			// returns a list of this entity type.
			return (IEntityObjectList<RelDiagnosisProcedure>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Object Factory class for RelDiagnosisProcedure
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisProcedureFactory : ObjectFactoryTable<RelDiagnosisProcedure> {
		public RelDiagnosisProcedureFactory(ObjectContext context) : base(context) {}
			/// <summary>
			/// Create a specific RelDiagnosisProcedure
			/// </summary>
			/// <param name="pkvalue">Guid</param>
		public RelDiagnosisProcedure CreateObject(Guid pkvalue) {
			// The key is passed as a one-element array because the factory handles composite keys
			// generically; this table has a single Guid key.
			return (RelDiagnosisProcedure)this.CreateObject(new object[]{ pkvalue });
		}
		
			/// <summary>
			/// Reload a specific RelDiagnosisProcedure
			/// </summary>
			/// <param name="arg0">RelDiagnosisProcedureUid</param>
		public RelDiagnosisProcedure ReplaceObject(Guid arg0) {
			// Reloads the object for the given key rather than returning the cached instance.
			return (RelDiagnosisProcedure)this.ReloadObject(new object[]{ arg0 });
		}
		
		
		/// <summary>
		/// Find a specific instance.
		/// </summary>
        /// <param name="arg0">RelDiagnosisProcedureUid</param>
		public RelDiagnosisProcedure FindObject(Guid arg0) {
			
			return (RelDiagnosisProcedure)this.FindObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Find a list of objects using a qualifier.
		/// </summary>
		/// <param name="q">Qualifier</param>
		public IEntityObjectList<RelDiagnosisProcedure> Find(Qualifier q) {
			return (IEntityObjectList<RelDiagnosisProcedure>) base.Find(q);
		}
  
		/// <summary>
		/// Find a list of objects using a qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters used in the format</param>
		public IEntityObjectList<RelDiagnosisProcedure> Find(string qualifierFormat, params object[] parameters) {
			// The format is turned into a Qualifier first, so the parameters are bound by
			// Qualifier.Format rather than pasted into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelDiagnosisProcedure>) base.Find(q);
		}
		
		/// <summary>
		/// Call a stored procedure and build a list of objects.
		/// NOTE: The stored procedure must return the result as a table, do not use OUTPUT parameters
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Arguments passed to the stored procedure</param>
		public IEntityObjectList<RelDiagnosisProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelDiagnosisProcedure>)base.FindStoredProcedure(sSPName, args);
		}


		/// <summary>
		/// Find all objects.
		/// </summary>
		public IEntityObjectList<RelDiagnosisProcedure> FindAllObjects() {
			return (IEntityObjectList<RelDiagnosisProcedure>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Call a stored procedure and build a list of objects.
		/// NOTE: The stored procedure must return the result as a table, do not use OUTPUT parameters
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Arguments passed to the stored procedure</param>
		public IEntityObjectList<RelDiagnosisProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelDiagnosisProcedure>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Find a list of objects using a qualifier format.
		/// </summary>
		/// <param name="limit">Max number of instances to find</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Parameters used in the format</param>
		public IEntityObjectList<RelDiagnosisProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects are returned; the limit is passed through unchecked.
			return (IEntityObjectList<RelDiagnosisProcedure>) base.FindWithLimit(limit, q);
		}
	}
	
	/// <summary>
	/// EntityMap class for RelDiagnosisProcedure
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisProcedureMap : EntityMap {
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<RelDiagnosisProcedure> result = new EntityObjectList<RelDiagnosisProcedure>();
			// A null input yields an empty typed list instead of failing.
			if (list != null) {
				result.AddRange(list);
			}
			return result;
		}
		
		/// <summary>
		/// The primary key is the single Guid column; GetPkInitializer supplies new Guids for it.
		/// </summary>
		private static readonly string[] pkcolumns = new String[] {"RelDiagnosisProcedureUid", };
		/// <summary>
		/// The column order must match WriteBasicSchema and the switch statements below; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new String[] {"RelDiagnosisProcedureUid", "Code9", "Code10", "CodeDescription", "SnomedCTConceptId", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate", };
		private static readonly string[] attributes = new String[] {"RelDiagnosisProcedureUid", "Code9", "Code10", "CodeDescription", "SnomedCTConceptId", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate", };
		private static readonly string[] relations = new String[] { "Procedure", };
		private static readonly string[] uniqueindexes = new String[] {};
		private static readonly string[] largeProperties = new String[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Return the object type
		/// </summary>
		public override System.Type ObjectType {
			get { return typeof(RelDiagnosisProcedure); }
		}

		/// <summary>
		/// Return the object list type
		/// </summary>
		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelDiagnosisProcedure>); }
		}

		/// <summary>
		/// Return the database table name
		/// </summary>
		public override string TableName {
			get { return "RelDiagnosisProcedure"; }
		}
		
		/// <summary>
		/// Return the primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
        /// Return the columns
        /// </summary>
		public override string[] Columns {
			get { return columns; }
		}
		
		/// <summary>
		/// Return the columns which should be included as XML attributes when serializing to XML
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// Return an array of relation property names.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// Return an array with the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// Only one relation exists, so the table is sized for one entry.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// inititalize hashtable with count 1 (we dont want initial resize with smallest value being 3)
			IDictionary info = new System.Collections.Hashtable(1);
			// ListProcedure is the parent and this entity the child, joined on ProcedureUid on
			// both sides.
			info.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelDiagnosisProcedure), "ProcedureUid", "ProcedureUid"));
			return info;
		}
		
		private static readonly IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// Return the classmaps, used to determine can type of entityobject to create
		///  To set up ClassMaps, an additional column must be used. Column name on table is found in "ClassMapColumn" property.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates if this is a view instead of a table
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates if this is a UDF view instead of a table
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates if update command is a procedure
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates if insert command is procedure
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates if delete command is procedure
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Table names are suffixed by this suffix in the database
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
        /// Get the name of the class map column, if classmaps are used.
        /// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Table can have unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Return the column belonging to a unique index
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Add table extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Return a primary key initializer for this entity
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Write the basic some schema information about the RelDiagnosisProcedure table
		/// </summary>
		/// <param name="table">DataTable to write to</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("RelDiagnosisProcedureUid", typeof(System.Guid));
			// Unique is set as well as PrimaryKey, so duplicate keys in the DataTable are rejected
			// even before the primary key is assigned.
			col.Unique = true;
			col = table.Columns.Add("Code9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CodeDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			// ProcedureUid may be null in the schema, so a link without a procedure can be stored;
			// Procedure then returns null.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// AllowDBNull is not set here; the column keeps the DataColumn default, and being
			// required is enforced through IsRequired.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelDiagnosisProcedureUid"],
			};
		}
		
		/// <summary>
		/// Create relations in DataSet.
		/// </summary>
		/// <param name="table">DataTable to write to</param>
		protected override void WriteRelations(DataTable table) {
			// The relation is added only once per DataSet and only when ListProcedure is already
			// loaded there; otherwise this table works without the constraint.
			if (table.DataSet.Relations["ListProcedure*RelDiagnosisProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				DataRelation relListProcedureRelDiagnosisProcedure = table.DataSet.Relations.Add("ListProcedure*RelDiagnosisProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelDiagnosisProcedure"].Columns["ProcedureUid"]);
				// Rule.None means changing or deleting a ListProcedure row neither cascades to nor
				// nulls out these child rows.
				relListProcedureRelDiagnosisProcedure.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relListProcedureRelDiagnosisProcedure.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Checks if object has column
		/// </summary>
		/// <param name="propName">Property name</param>
		public override bool HasColumn(string propName) {
			foreach (string aName in columns) {
				if (aName == propName) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Is property required?
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "RelDiagnosisProcedureUid": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		
		/// <summary>
		/// Is this a hidden column?
		/// </summary>
		/// <param name="propName">PropertyName</param>
		public override bool IsHidden(string propName) {
			return false;
		}
		
		/// <summary>
		/// Is this a large property? A large property is a field containing a lot of information, video clip, image, etc.
		/// </summary>
		/// <param name="propName">Property name</param>
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		
		/// <summary>
		/// Get max length for a field
		/// </summary>
		/// <param name="propName">Property name</param>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				// These limits are the VARCHAR lengths used for the schema; -1 means no limit is
				// declared for that column.
				case "Code9": return 25;
				case "Code10": return 25;
				case "CodeDescription": return 255;
			}
			return -1;
		}
		
		/// <summary>
		/// Get scale of a field
		/// </summary>
		/// <param name="propName">Property name</param>
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		
		/// <summary>
		/// Get precision of a field
		/// </summary>
		/// <param name="propName">Property name</param>
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}
		
		/// <summary>
		/// Get behavior for datetime (i.e. date only, time only)
		/// </summary>
		/// <param name="propName">Property name</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Only LastModifiedDate is marked for UTC storage, which matches the conversions in
			// its property.
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Get type name (i.e. datetime, varchar, text) for use in the DataBase
		/// </summary>
		/// <param name="propName">Property name</param>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelDiagnosisProcedureUid": return "UNIQUEIDENTIFIER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "CodeDescription": return "VARCHAR";
				case "SnomedCTConceptId": return "BIGINT";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Get the system type of a property
		/// </summary>
		/// <param name="propName">Property Name</param>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelDiagnosisProcedureUid": return typeof(System.Guid);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "CodeDescription": return typeof(System.String);
				case "SnomedCTConceptId": return typeof(System.Int64);
				case "ProcedureUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Get RelationInfo for property
		/// </summary>
		/// <param name="propName"></param>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			if (propName == "ProcedureUid") return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelDiagnosisProcedure), "ProcedureUid", "ProcedureUid");
			return null;
		}
		
		/// <summary>
		/// Get XMLRootName for property. When serializing to XML this is the root node for the value of the propertyname.
		/// </summary>
		/// <param name="propName"></param>
		public override string GetXmlPropertyRootName(string propName) {
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
	}
}
