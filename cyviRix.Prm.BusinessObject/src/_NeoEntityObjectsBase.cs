/*
 * Maps rows of the ListPatientProgram table to typed entity objects for the Neo framework, in four
 * cooperating classes. ListPatientProgramBase wraps one DataRow with typed properties, fills
 * defaults into newly created rows under the table's write lock, and registers three child
 * relations joined on PatientProgramUid. ListPatientProgramRelation and ListPatientProgramFactory
 * return typed lists and objects from relation collections and from queries. ListPatientProgramMap
 * describes the columns, key, unique index, relations and per-property metadata, and builds the
 * matching DataTable schema and DataSet relations. Relation names must agree across the relations
 * array, GetRelationInfos, WriteRelations and the AddRelation calls in the entity constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace cyviRix.Prm.BusinessObject {
	// Table: ListPatientProgram
	
	[ExcludeFromCodeCoverage]
	public class ListPatientProgramBase : EntityObject<ListPatientProgram> {
		/// <summary>
		/// One relation object per child table (RelPatientProgram, RelPatientProgramPersonWeb,
		/// RelPatientProgramUserGroup), each assigned once in the constructor and exposed read-only
		/// through the matching properties below.
		/// </summary>
		private readonly RelPatientProgramRelation _RelPatientProgramPatientProgram;
		private readonly RelPatientProgramPersonWebRelation _RelPatientProgramPersonWebPatientProgram;
		private readonly RelPatientProgramUserGroupRelation _RelPatientProgramUserGroupPatientProgram;
		
		/// <summary>
		/// Defaults are written only when IsCreated is true, and only into columns that are still
		/// DBNull, so values already in the row are kept. Name gets no default, so a new object
		/// that starts with only Name set passes IsComplete once these defaults are in, while one
		/// without Name does not.
		/// </summary>
		public ListPatientProgramBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext) {
			if (IsCreated) {
				// The default writes run inside the write lock keyed by the table name, the same
				// lock that IsDBNullValue reads under and that SetProperty takes when it stores
				// DBNull.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (Row["PatientProgramUid"] == DBNull.Value) {
						// A fresh Guid becomes the key only if the row does not already carry one.
						Row["PatientProgramUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						// The cast matches the Int16 type that WriteBasicSchema gives this column,
						// even though the database type is TINYINT.
						Row["UserDefined"] = (Int16) /* TinyInt */ 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// The timestamp is stored in UTC; the LastModifiedDate property converts
						// it to local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["Color"] == DBNull.Value) {
						Row["Color"] = 0;
					}
				});
			}
			
			// Each relation is built with Rule.None for both update and delete, then registered
			// under a name that EntityMap.GetRelationInfo looks up in GetRelationInfos, so
			// renaming one string without the others breaks the lookup.
			_RelPatientProgramPatientProgram = new RelPatientProgramRelation(
					this, "RelPatientProgramPatientProgram", Rule.None, Rule.None);
				
						AddRelation(
							"RelPatientProgramPatientProgram",
							EntityMap.GetRelationInfo("RelPatientProgramPatientProgram"),
							_RelPatientProgramPatientProgram
						);
			_RelPatientProgramPersonWebPatientProgram = new RelPatientProgramPersonWebRelation(
					this, "RelPatientProgramPersonWebPatientProgram", Rule.None, Rule.None);
				
						AddRelation(
							"RelPatientProgramPersonWebPatientProgram",
							EntityMap.GetRelationInfo("RelPatientProgramPersonWebPatientProgram"),
							_RelPatientProgramPersonWebPatientProgram
						);
			_RelPatientProgramUserGroupPatientProgram = new RelPatientProgramUserGroupRelation(
					this, "RelPatientProgramUserGroupPatientProgram", Rule.None, Rule.None);
				
						AddRelation(
							"RelPatientProgramUserGroupPatientProgram",
							EntityMap.GetRelationInfo("RelPatientProgramUserGroupPatientProgram"),
							_RelPatientProgramUserGroupPatientProgram
						);
		}
		
		// Column: PatientProgramUid
		public virtual Guid PatientProgramUid {
			get {
				// The getter and setter pass different flags for this column (false and true); the
				// typed value comes straight from the row through the base helpers.
				return GetRowValue<Guid>("PatientProgramUid", false);
			}
			set {
				SetRowValue("PatientProgramUid", value, true);
			}
		}
		// Column: ExternalID
		public virtual String ExternalID {
			get {
				return GetRowValue<String>("ExternalID", false);
			}
			set {
				SetRowValue("ExternalID", value, false);
			}
		}
		// Column: Name
		public virtual String Name {
			get {
				return GetRowValue<String>("Name", true);
			}
			set {
				SetRowValue("Name", value, true);
			}
		}
		// Column: Notes
		public virtual String Notes {
			get {
				return GetRowValue<String>("Notes", false);
			}
			set {
				SetRowValue("Notes", value, false);
			}
		}
		// Column: ToolbarText
		public virtual String ToolbarText {
			get {
				return GetRowValue<String>("ToolbarText", false);
			}
			set {
				SetRowValue("ToolbarText", value, false);
			}
		}
		// Column: Inactive
		public virtual Boolean Inactive {
			get {
				return GetRowValue<Boolean>("Inactive", true);
			}
			set {
				SetRowValue("Inactive", value, true);
			}
		}
		// Column: UserDefined
		public virtual Int16 UserDefined {
			get {
				return GetRowValue<Int16>("UserDefined", true);
			}
			set {
				SetRowValue("UserDefined", value, true);
			}
		}
		// Column: LastModifiedByUid
		public virtual Guid LastModifiedByUid {
			get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue("LastModifiedByUid", value, false);
			}
		}
		// Column: LastModifiedDate
		public virtual DateTime LastModifiedDate {
			get {
				// The row holds UTC and the getter returns local time, except DateTime.MinValue,
				// which is passed through unshifted. For example, with a local zone of UTC+2, a
				// stored 12:00 reads back as 14:00.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return ((val == DateTime.MinValue) ? val : val.ToLocalTime());
			}
			set {
				// The setter reverses the getter: 14:00 local is stored as 12:00 UTC in that zone.
				// A value whose Kind is Unspecified is treated as local by ToUniversalTime.
				// MinValue is stored unchanged.
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", ((val == DateTime.MinValue) ? val : val.ToUniversalTime()), true);
			}
		}
		// Column: Color
		public virtual Int32 Color {
			get {
				return GetRowValue<Int32>("Color", true);
			}
			set {
				SetRowValue("Color", value, true);
			}
		}

		/// <summary>
		/// Returns the same relation instance each time, the one registered with AddRelation in the
		/// constructor.
		/// </summary>
		public RelPatientProgramRelation RelPatientProgramPatientProgram {
			get {
				return _RelPatientProgramPatientProgram;
			}
		}

		public RelPatientProgramPersonWebRelation RelPatientProgramPersonWebPatientProgram {
			get {
				return _RelPatientProgramPersonWebPatientProgram;
			}
		}

		public RelPatientProgramUserGroupRelation RelPatientProgramUserGroupPatientProgram {
			get {
				return _RelPatientProgramUserGroupPatientProgram;
			}
		}

		/// <summary>
		/// Reads the raw row cell under the table's read lock. Names that are not columns of this
		/// table return false here rather than being passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					switch (propName) {
					case "PatientProgramUid":
						return Row["PatientProgramUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "ToolbarText":
						return Row["ToolbarText"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "Color":
						return Row["Color"] == DBNull.Value;
					}
					return false;
				}
			);
		}

		// This property is used to identify whether underlying entityobject
		// has all required properties filled. The properties declared 'required'
		// here are based on the corresponding columns in the database schema.
		public override bool IsComplete {
			get {
				// Checks five columns directly against DBNull without taking the lock.
				// LastModifiedDate, ExternalID, Notes, ToolbarText and LastModifiedByUid are not
				// part of this test.
				return  Row["PatientProgramUid"] != DBNull.Value
					&&  Row["Name"] != DBNull.Value
					&&  Row["Inactive"] != DBNull.Value
					&&  Row["UserDefined"] != DBNull.Value
					&&  Row["Color"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Looks up a property by name and, for most columns, returns null when the cell is DBNull
		/// instead of calling the typed getter. The two Guid columns go straight to their getters.
		/// Unknown names fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(String propName) {

			switch (propName) {
			case "PatientProgramUid":
				return this.PatientProgramUid;
			case "ExternalID":
				return (Row["ExternalID"] != DBNull.Value
					? this.ExternalID
					: (Object)null);
			case "Name":
				return (Row["Name"] != DBNull.Value
					? this.Name
					: (Object)null);
			case "Notes":
				return (Row["Notes"] != DBNull.Value
					? this.Notes
					: (Object)null);
			case "ToolbarText":
				return (Row["ToolbarText"] != DBNull.Value
					? this.ToolbarText
					: (Object)null);
			case "Inactive":
				return (Row["Inactive"] != DBNull.Value
					? this.Inactive
					: (Object)null);
			case "UserDefined":
				return (Row["UserDefined"] != DBNull.Value
					? this.UserDefined
					: (Object)null);
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] != DBNull.Value
					? this.LastModifiedDate
					: (Object)null);
			case "Color":
				return (Row["Color"] != DBNull.Value
					? this.Color
					: (Object)null);
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// A null value is written as DBNull directly into the row under the write lock, bypassing
		/// the typed setter. Any other value goes through Convert.ChangeType and then the typed
		/// setter, so a string "7" for Color becomes the Int32 7, and an unparsable string throws
		/// from Convert.
		/// </summary>
		public override void SetProperty(String propName, Object value) {
			switch (propName) {

			case "PatientProgramUid":
				// A null here becomes Guid.Empty rather than DBNull. Convert.ChangeType returns a
				// value that is already a Guid unchanged.
				this.PatientProgramUid = (Guid) Convert.ChangeType(((value == null)? Guid.Empty : value), typeof(Guid));
				break;
			case "ExternalID":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["ExternalID"] = DBNull.Value;
					});
				}
				else {
					this.ExternalID = (String) Convert.ChangeType(value, typeof(String));
				}
				break;
			case "Name":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["Name"] = DBNull.Value;
					});
				}
				else {
					this.Name = (String) Convert.ChangeType(value, typeof(String));
				}
				break;
			case "Notes":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["Notes"] = DBNull.Value;
					});
				}
				else {
					this.Notes = (String) Convert.ChangeType(value, typeof(String));
				}
				break;
			case "ToolbarText":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["ToolbarText"] = DBNull.Value;
					});
				}
				else {
					this.ToolbarText = (String) Convert.ChangeType(value, typeof(String));
				}
				break;
			case "Inactive":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["Inactive"] = DBNull.Value;
					});
				}
				else {
					this.Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
				}
				break;
			case "UserDefined":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["UserDefined"] = DBNull.Value;
					});
				}
				else {
					this.UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
				}
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (Guid) Convert.ChangeType(((value == null)? Guid.Empty : value), typeof(Guid));
				break;
			case "LastModifiedDate":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["LastModifiedDate"] = DBNull.Value;
					});
				}
				else {
					// Going through the property means the value is converted to UTC before
					// storage, just as with a direct assignment.
					this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				}
				break;
			case "Color":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return Row["Color"] = DBNull.Value;
					});
				}
				else {
					this.Color = (Int32) Convert.ChangeType(value, typeof(Int32));
				}
				break;
			// Names that are not columns of this table are handled by the base class.
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}

    /// <summary>
    /// Typed view over a relation collection. Each Get method creates a new list from the entity
    /// map factory and copies the relation's members into it, so read-only marking and sorting
    /// apply only to that copy, not to the relation itself.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListPatientProgramRelation : ObjectRelationBase<ListPatientProgram> {
		public ListPatientProgramRelation(IEntityObject eo, String aRelation): base(eo, aRelation) {
		}
		
		public ListPatientProgramRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		public IEntityObjectList<ListPatientProgram> GetReadOnlyList() {
			IEntityObjectList<ListPatientProgram> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientProgram>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListPatientProgram> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListPatientProgram> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientProgram>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListPatientProgram> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			IEntityObjectList<ListPatientProgram> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientProgram>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListPatientProgram> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListPatientProgram> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientProgram>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find with new, only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListPatientProgram> Find(String qualifierFormat, params Object[] parameters) {
			return (IEntityObjectList<ListPatientProgram>) base.Find(qualifierFormat, parameters);
		}
	}
	
    /// <summary>
    /// Typed entry point for creating, loading and querying ListPatientProgram objects. Each method
    /// forwards to the base factory or the context and casts the result.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListPatientProgramFactory : ObjectFactoryTable<ListPatientProgram> {
		public ListPatientProgramFactory(ObjectContext context) : base(context) {
		}
		
		public new ListPatientProgram CreateObject(Guid pkvalue) {
			return base.CreateObject( pkvalue);
		}
		
		
		/// <summary>
		/// Forwards to ReloadObject with the given key.
		/// </summary>
		public ListPatientProgram ReplaceObject(Guid arg0) {
			return ReloadObject( arg0);
		}
		
		public ListPatientProgram FindObject(Guid arg0) {
			// The key is wrapped in a one-element array because the primary key has a single
			// column, PatientProgramUid.
			return (ListPatientProgram) FindObject(new Object[] {arg0});
		}
		
		public IEntityObjectList<ListPatientProgram> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public IEntityObjectList<ListPatientProgram> Find(String qualifierFormat, params Object[] parameters) {
			// The format string and parameters are turned into a Qualifier before the query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListPatientProgram> FetchEntityList(String sSPName, params Object[] args) {
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<ListPatientProgram>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListPatientProgram> FindAllObjects() {
			return (IEntityObjectList<ListPatientProgram>) base.FindAllObjects();
		}
		
        public IEntityObjectList<ListPatientProgram> ReplaceEntityList(String sSPName, params Object[] args) {
        	// Goes through the context rather than the base factory and casts whatever list it
        	// returns.
        	return (IEntityObjectList<ListPatientProgram>) Context.ReplaceEntityList(sSPName, args);
        }

		public IEntityObjectList<ListPatientProgram> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters) {
			// Same qualifier formatting as Find, with the row limit passed to the base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPatientProgram>) base.FindWithLimit(limit,q);
		}
	}
	

	/// <summary>
	/// Static metadata for the table. The arrays are shared by every map instance and the
	/// properties return them directly, so changing an element changes it for all callers.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPatientProgramMap : EntityMap {
		private static readonly string[] pkcolumns =
			new string[] {"PatientProgramUid"};
		
		/// <summary>
		/// Columns and attributes hold the same names in the same order; HasColumn scans the
		/// columns array.
		/// </summary>
		private static readonly string[] columns =
			new string[] {"PatientProgramUid", "ExternalID", "Name", "Notes", "ToolbarText", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "Color"};
		
		private static readonly string[] attributes =
			new string[] {"PatientProgramUid", "ExternalID", "Name", "Notes", "ToolbarText", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "Color"};

		private static readonly string[] relations =
			new string[] {"RelPatientProgramPatientProgram", "RelPatientProgramPersonWebPatientProgram", "RelPatientProgramUserGroupPatientProgram"};
		
		/// <summary>
		/// Each entry here must have a case in GetUniqueIndexColumns.
		/// </summary>
		private static readonly string[] uniqueindexes =
			new string[] {"IX_ListPatientProgram"};
		
		private static readonly string[] largeProperties = new string[] {
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();


		/// <summary>
		/// No class mapping is used: both ClassMaps and ClassMapColumn return null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ListPatientProgram> newList = new EntityObjectList<ListPatientProgram>();
			if (list != null) {
				newList.AddRange(list);
			}
			return newList;
		}
		
		public override Type ObjectType {
			get {
				return typeof(ListPatientProgram);
			}
		}
		
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ListPatientProgram>);
			}
		}
		
		public override String TableName {
			get {
				return "ListPatientProgram";
			}
		}
		
		public override String[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		
		public override String[] Columns {
			get {
				return columns;
			}
		}
		
		public override String[] Attributes {
			get {
				return attributes;
			}
		}

		public override String[] Relations {
			get {
				return relations;
			}
		}
		
		public override String[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<Object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override Boolean IsView {
			get {
				return false;
			}
		}

		public override Boolean IsUDFView {
			get {
				return false;
			}
		}

		public override Boolean CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override Boolean CustomInsertCommand {
			get {
				return false;
			}
		}

		public override Boolean CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override String DatabaseSuffix {
			get {
				return "";
			}
		}

		public override String ClassMapColumn {
			get {
				return null; }
		}
		
		public override String[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// "IX_ListPatientProgram" maps to the Name column, so Name must be unique. Any other index
		/// name returns null.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex) {
			switch (uniqueIndex) {
			case "IX_ListPatientProgram":
					return new String[] {"Name"};
			default:
				return null;
			}
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds three entries keyed by the same strings as the relations array. Each joins
		/// ListPatientProgram.PatientProgramUid to the child's PatientProgramUid with Rule.None for
		/// update and delete, matching the rules the entity constructor passes.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary h = new Hashtable(3);
			h.Add("RelPatientProgramPatientProgram", new RelationInfo(
					this.Factory,
					typeof(ListPatientProgram), 
					typeof(RelPatientProgram), 
					"PatientProgramUid",
					"PatientProgramUid",
					Rule.None, Rule.None
				));

			h.Add("RelPatientProgramPersonWebPatientProgram", new RelationInfo(
					this.Factory,
					typeof(ListPatientProgram), 
					typeof(RelPatientProgramPersonWeb), 
					"PatientProgramUid",
					"PatientProgramUid",
					Rule.None, Rule.None
				));

			h.Add("RelPatientProgramUserGroupPatientProgram", new RelationInfo(
					this.Factory,
					typeof(ListPatientProgram), 
					typeof(RelPatientProgramUserGroup), 
					"PatientProgramUid",
					"PatientProgramUid",
					Rule.None, Rule.None
				));
			return h;
		}
		

		public override IPkInitializer GetPkInitializer() {
			// New rows get their key from a Guid-based initializer.
			return new NewGuidPkInitializer();
		}
#region DataSet
		/// <summary>
		/// Only the four nullable columns set AllowDBNull explicitly. Setting PrimaryKey makes
		/// PatientProgramUid unique and non-null. Required columns such as Name keep the DataColumn
		/// default, so requiredness is reported through IsRequired and IsComplete rather than
		/// enforced by this table. TINYINT maps to Int16 and INTEGER to Int32.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dc;

			dc = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
			dc.Unique = true; 
			dc = table.Columns.Add("ExternalID", typeof(System.String) /* VARCHAR */);
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Name", typeof(System.String) /* VARCHAR */);
			dc = table.Columns.Add("Notes", typeof(System.String) /* TEXT */);
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("ToolbarText", typeof(System.String) /* VARCHAR */);
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("Inactive", typeof(System.Boolean) /* BIT */);
			dc = table.Columns.Add("UserDefined", typeof(System.Int16) /* TINYINT */);
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) /* UNIQUEIDENTIFIER */);
			dc.AllowDBNull = true; 
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime) /* DATETIME */);
			dc = table.Columns.Add("Color", typeof(System.Int32) /* INTEGER */);

			table.PrimaryKey = new DataColumn[]{table.Columns["PatientProgramUid"]};
		}
		
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;
			// A relation is added only if none with that name exists yet and the child table is
			// already in the DataSet, so repeated calls do not add duplicates, and missing child
			// tables are skipped.
			if (table.DataSet.Relations["ListPatientProgram*RelPatientProgram.PatientProgramUid"]==null 
				&& table.DataSet.Tables.Contains("RelPatientProgram")) {
				dr = table.DataSet.Relations.Add("ListPatientProgram*RelPatientProgram.PatientProgramUid",
					 table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"],
					 table.DataSet.Tables["RelPatientProgram"].Columns["PatientProgramUid"]);
				// Rule.None means changing or deleting a parent key does not cascade to child
				// rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPatientProgram*RelPatientProgramPersonWeb.PatientProgramUid"]==null 
				&& table.DataSet.Tables.Contains("RelPatientProgramPersonWeb")) {
				dr = table.DataSet.Relations.Add("ListPatientProgram*RelPatientProgramPersonWeb.PatientProgramUid",
					 table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"],
					 table.DataSet.Tables["RelPatientProgramPersonWeb"].Columns["PatientProgramUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPatientProgram*RelPatientProgramUserGroup.PatientProgramUid"]==null 
				&& table.DataSet.Tables.Contains("RelPatientProgramUserGroup")) {
				dr = table.DataSet.Relations.Add("ListPatientProgram*RelPatientProgramUserGroup.PatientProgramUid",
					 table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"],
					 table.DataSet.Tables["RelPatientProgramUserGroup"].Columns["PatientProgramUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
#endregion
		
#region Property MetaData
		/// <summary>
		/// A linear, case-sensitive scan over the column names; names that differ only in case
		/// return false.
		/// </summary>
		public override Boolean HasColumn(String propName) {
			foreach (string c in Columns)
				if (c == propName) return true;
			return false;
		}

		/// <summary>
		/// Six columns are required. LastModifiedDate is in this list although IsComplete does not
		/// test it.
		/// </summary>
		public override Boolean IsRequired(String propName) {
			switch (propName) {
				case "PatientProgramUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "Color":
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so no property is hidden.
		/// </summary>
		public override Boolean IsHidden(String propName) {
			switch (propName) {
			}
			return false;
		}

		public override Boolean IsLargeProperty(String propName) {
			switch (propName) {
			}
			return false;
		}
		
		/// <summary>
		/// ExternalID allows 25, Name 100 and ToolbarText 10. Every other property, including the
		/// TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(String propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "ToolbarText":
					return 10;
			}
			return -1;
		}
		
		public override int GetPropertyScale(String propName) {
			switch (propName) {
			}
			return -1;
		}

		/// <summary>
		/// UserDefined reports a precision of 3 and Color 10; all others return -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName) {
			switch (propName) {
				case "UserDefined":
					return 3;
				case "Color":
					return 10;
			}
			return -1;
		}

        /// <summary>
        /// LastModifiedDate keeps its time part (None). Every other name, including non-date
        /// properties, reports DateOnly.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.DateOnly;
        }

		/// <summary>
		/// Unknown names throw ApplicationException, unlike GetPropertyType, which passes unknown
		/// names to the base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName) {
			switch (propName) {
				case "PatientProgramUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "ToolbarText":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "Color":
					return "INTEGER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(String propName) {
			switch (propName) {
				case "PatientProgramUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "ToolbarText":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "Color":
					return typeof(int);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// No property is mapped to a relation, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName) {
			switch (propName) {
			}
			return null;
		}
		
		/// <summary>
		/// The switch is empty, so this throws ApplicationException for every name.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
#endregion
	}
}
