/*
 * Describes SurveyResponseFamilyHistory rows to the Neo object-relational layer and gives typed
 * access to them. The relation class copies the entities reached through a relation into new typed
 * lists. The factory creates, finds and reloads entities by Guid key, qualifier format string or
 * stored procedure, casting each base result to the typed list interface. The map class holds the
 * table's metadata: column and attribute names, the DataTable schema, CLR and SQL types, required
 * flags, maximum sizes, date handling, and links to SurveyResponse (parent) and
 * SurveyResponseDiseaseHistory (child). A column name is repeated in the arrays, WriteBasicSchema
 * and every per-property switch, so renaming or adding a column means editing each of those
 * places.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Typed wrapper over the relation base class, so callers get
	/// IEntityObjectList&lt;SurveyResponseFamilyHistory&gt; instead of untyped lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SurveyResponseFamilyHistoryRelation : ObjectRelationBase<SurveyResponseFamilyHistory> {
		/// <summary>
		/// Passes the owning entity and relation name to the base unchanged, leaving the update and
		/// delete rules to the base.
		/// </summary>
		public SurveyResponseFamilyHistoryRelation(Neo.Core.IEntityObject eo, String aRelation) : base (eo, aRelation)  {}

		/// <summary>
		/// Like the first constructor, but also hands explicit System.Data.Rule values for update
		/// and delete to the base.
		/// </summary>
		public SurveyResponseFamilyHistoryRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}


		/// <summary>
		/// Gets a read-only list of objects referenced by the relation.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> GetReadOnlyList() {
			// Each call builds a fresh empty typed list from the context's EntityMapFactory before
			// the base fills it, so callers never share one result list.
			IEntityObjectList<SurveyResponseFamilyHistory> result = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseFamilyHistory>();
			this.CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction; the property name is passed
		/// through to the base unchecked.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<SurveyResponseFamilyHistory> result = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseFamilyHistory>();

			this.CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Sorts by several property names, passed to the base in array order, all in one
		/// direction.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> GetSortedList(System.String [] propertyNames, SortDirection dir) {
			IEntityObjectList<SurveyResponseFamilyHistory> result = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseFamilyHistory>();

			this.CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Gets a sorted list of objects referenced by the relation.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> GetSortedList(System.Collections.IComparer comparer) {
			// The comparer receives the base's elements, so it must handle
			// SurveyResponseFamilyHistory objects.
			IEntityObjectList<SurveyResponseFamilyHistory> result = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseFamilyHistory>();

			this.CopyToListAndSort(result, comparer);
			return result;
		}


		/// <summary>
		/// Hides the base Find with a typed return. The explicit cast throws InvalidCastException
		/// if the base result does not implement the typed list interface.
		/// </summary>
		public new IEntityObjectList<SurveyResponseFamilyHistory> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<SurveyResponseFamilyHistory>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Typed facade over the table factory; every method delegates to the base or the context and
	/// only narrows the return type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SurveyResponseFamilyHistoryFactory : ObjectFactoryTable<SurveyResponseFamilyHistory> {

		public SurveyResponseFamilyHistoryFactory(ObjectContext context) : base(context) {}


		/// <summary>
		/// Uses the caller's Guid as the primary key rather than generating one.
		/// </summary>
		public SurveyResponseFamilyHistory CreateObject(System.Guid pkvalue) {
			return base.CreateObject( pkvalue );            
		}

		/// <summary>
		/// Despite the Replace name, this calls the base ReloadObject with the given key.
		/// </summary>
		public SurveyResponseFamilyHistory ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up one entity by its SurveyResponseFamilyHistoryUid key through the base.
		/// </summary>
		public SurveyResponseFamilyHistory FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Takes an already built Qualifier; the string overload below ends up on the same base
		/// call.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> Find(Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format combines the format string and parameters into a Qualifier, then takes
		/// the same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Passes the stored procedure name and arguments straight to the base, then casts; the
		/// procedure's rows must fit this entity for the typed list to make sense.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> FetchEntityList( string sSPName, params object[] args ) {
			return (IEntityObjectList<SurveyResponseFamilyHistory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Casts the base's untyped all-objects result to the typed list.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> FindAllObjects() {
			return (IEntityObjectList<SurveyResponseFamilyHistory>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, not the
		/// factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> ReplaceEntityList( string sSPName, params object[] args ) {
			return (IEntityObjectList<SurveyResponseFamilyHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier as in Find, then passes the row limit and qualifier to the base's
		/// limited search.
		/// </summary>
		public IEntityObjectList<SurveyResponseFamilyHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SurveyResponseFamilyHistory>)base.FindWithLimit(limit, q);
		}
	}
	
	/// <summary>
	/// Static metadata for the SurveyResponseFamilyHistory table, read through overrides by the Neo
	/// base EntityMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SurveyResponseFamilyHistoryMap : EntityMap {

		#region Create EntityLists

		/// <summary>
		/// Creates a new list of the object from the specified IEnumerable.
		/// </summary>
		/// <param name="list">The IEnumerable to convert to the EntityObjectList</param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			// A null input gives an empty list rather than an exception; otherwise every element
			// is appended in enumeration order.
			var eoList = new EntityObjectList<SurveyResponseFamilyHistory>();
			if (list != null) {
				eoList.AddRange(list);
			}
			return eoList;
		}
		
		#endregion


		/// <summary>
		/// The single key column; it must match the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = 
			{ 
				"SurveyResponseFamilyHistoryUid"
				};

		/// <summary>
		/// Physical column names; HasColumn searches this array, and each entry needs matching
		/// cases in GetPropertyTypeName and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = 
			{ 
				"SurveyResponseFamilyHistoryUid", 
				"SurveyResponseUid", 
				"RelSurveyPatientUid", 
				"PatientUid", 
				"HxRelationshipUid", 
				"RelationshipName", 
				"FirstName", 
				"LastName", 
				"BirthTimeFrameUid", 
				"BirthTimeFrameAnswer", 
				"BirthTimeFrameValue", 
				"BirthTimeFrameFuzzyDate", 
				"DeathTimeFrameUid", 
				"DeathTimeFrameAnswer", 
				"DeathTimeFrameValue", 
				"DeathTimeFrameFuzzyDate", 
				"IsMaternal", 
				"IsPaternal", 
				"NoKnownDisease", 
				"Unknown", 
				"Notes", 
				"PatientFamilyHistoryUid", 
				"LastModifiedByUid", 
				"LastModifiedDate"
			};

		/// <summary>
		/// Property names, here identical to the column names in the same order, so each property
		/// maps to the column of the same name.
		/// </summary>
		private static readonly string[] attributes =
			{ 
				"SurveyResponseFamilyHistoryUid", 
				"SurveyResponseUid", 
				"RelSurveyPatientUid", 
				"PatientUid", 
				"HxRelationshipUid", 
				"RelationshipName", 
				"FirstName", 
				"LastName", 
				"BirthTimeFrameUid", 
				"BirthTimeFrameAnswer", 
				"BirthTimeFrameValue", 
				"BirthTimeFrameFuzzyDate", 
				"DeathTimeFrameUid", 
				"DeathTimeFrameAnswer", 
				"DeathTimeFrameValue", 
				"DeathTimeFrameFuzzyDate", 
				"IsMaternal", 
				"IsPaternal", 
				"NoKnownDisease", 
				"Unknown", 
				"Notes", 
				"PatientFamilyHistoryUid", 
				"LastModifiedByUid", 
				"LastModifiedDate"
			};

		/// <summary>
		/// Relation names; each one must appear as a key in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
			{
				 "SurveyResponse", 
				 "SurveyResponseDiseaseHistorySurveyResponseFamilyHistory"
			};

		/// <summary>
		/// No unique indexes, which fits GetUniqueIndexColumns returning null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new String []
			{
			};

		/// <summary>
		/// Empty, and IsLargeProperty also returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new String []
			{
			};

		/// <summary>
		/// Static and empty, so all instances of this map share one dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, so no class-map column picks a subtype per row.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		

		public override System.Type ObjectType { get { return typeof(SurveyResponseFamilyHistory); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<SurveyResponseFamilyHistory>); } }

		/// <summary>
		/// The DataSet lookups and relation names in WriteRelations spell out this same table name.
		/// </summary>
		public override string TableName { get { return "SurveyResponseFamilyHistory"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		

		/// <summary>
		/// Marks the table as an ordinary table, neither a view nor a user-defined-function view.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// None of the three commands is custom.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Empty string, so no suffix is returned for the database name.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		
		/// <summary>
		/// Hashtable capacity 2 matches the two relation names. The first entry has SurveyResponse
		/// as parent, joined on SurveyResponseUid, and passes no rules. The second has this type as
		/// parent of SurveyResponseDiseaseHistory on SurveyResponseFamilyHistoryUid, with Rule.None
		/// for both update and delete.
		/// </summary>
		override protected System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary result = new System.Collections.Hashtable(2);
			result.Add("SurveyResponse", new Neo.Core.Util.RelationInfo(this.Factory, typeof(SurveyResponse), typeof(SurveyResponseFamilyHistory), "SurveyResponseUid", "SurveyResponseUid"));
			result.Add("SurveyResponseDiseaseHistorySurveyResponseFamilyHistory", new Neo.Core.Util.RelationInfo(this.Factory, typeof(SurveyResponseFamilyHistory), typeof(SurveyResponseDiseaseHistory), "SurveyResponseFamilyHistoryUid", "SurveyResponseFamilyHistoryUid", System.Data.Rule.None, System.Data.Rule.None));
			return result;
		}

		#region Schema Creation
		

		/// <summary>
		/// Supplies NewGuidPkInitializer to the base as this table's key initializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// The key column is made unique, and setting the table's PrimaryKey at the end also makes
		/// ADO.NET disallow nulls in it. Other columns keep DataColumn's default AllowDBNull of
		/// true unless set here, so required checks come from IsRequired, not this schema. String
		/// MaxLength is not set; limits are reported by GetPropertyMaxSize.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("SurveyResponseFamilyHistoryUid", typeof(System.Guid));
			 col.Unique = true;
			col = table.Columns.Add("SurveyResponseUid", typeof(System.Guid));
			col = table.Columns.Add("RelSurveyPatientUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("HxRelationshipUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelationshipName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BirthTimeFrameUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("BirthTimeFrameAnswer", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BirthTimeFrameValue", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BirthTimeFrameFuzzyDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DeathTimeFrameUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DeathTimeFrameAnswer", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DeathTimeFrameValue", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DeathTimeFrameFuzzyDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsMaternal", typeof(System.Boolean));
			col = table.Columns.Add("IsPaternal", typeof(System.Boolean));
			col = table.Columns.Add("NoKnownDisease", typeof(System.Boolean));
			col = table.Columns.Add("Unknown", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientFamilyHistoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["SurveyResponseFamilyHistoryUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists and the other table is
		/// already in the DataSet, so it is created whichever of the two tables' schemas is written
		/// last, and the name check keeps Relations.Add from getting a duplicate. Names follow
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;
			// Deleting a SurveyResponse row cascades to its family history rows in the DataSet;
			// key updates are not propagated.
			if( table.DataSet.Relations["SurveyResponse*SurveyResponseFamilyHistory.SurveyResponseUid"] == null && table.DataSet.Tables.Contains("SurveyResponse" ) ) { 
				dr = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseFamilyHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"], table.DataSet.Tables["SurveyResponseFamilyHistory"].Columns["SurveyResponseUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			// Here Rule.None applies to both update and delete, so no action is taken on
			// SurveyResponseDiseaseHistory rows when a family history row changes or is deleted.
			if( table.DataSet.Relations["SurveyResponseFamilyHistory*SurveyResponseDiseaseHistory.SurveyResponseFamilyHistoryUid"] == null && table.DataSet.Tables.Contains("SurveyResponseDiseaseHistory" ) ) { 
				dr = table.DataSet.Relations.Add("SurveyResponseFamilyHistory*SurveyResponseDiseaseHistory.SurveyResponseFamilyHistoryUid", table.DataSet.Tables["SurveyResponseFamilyHistory"].Columns["SurveyResponseFamilyHistoryUid"], table.DataSet.Tables["SurveyResponseDiseaseHistory"].Columns["SurveyResponseFamilyHistoryUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
		}		 

		#endregion
		/// <summary>
		/// Linear, case-sensitive exact match against columns; for example "firstname" returns
		/// false, and so does null.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string s in columns) {
				if (s == propName)
					return true;
			}
	
			return false;
		}
		
		/// <summary>
		/// Nine names are required: the four key and foreign-key Guids, the four Boolean flags and
		/// LastModifiedDate. Every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "SurveyResponseFamilyHistoryUid":
					return true;
				case "SurveyResponseUid":
					return true;
				case "RelSurveyPatientUid":
					return true;
				case "PatientUid":
					return true;
				case "IsMaternal":
					return true;
				case "IsPaternal":
					return true;
				case "NoKnownDisease":
					return true;
				case "Unknown":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// False for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Names and RelationshipName allow 50 characters; the four time-frame Answer and Value
		/// strings allow 255. Anything else, including Notes and unknown names, returns -1, so
		/// "FirstName" gives 50 and "Notes" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "RelationshipName":
					return 50;
				case "FirstName":
					return 50;
				case "LastName":
					return 50;
				case "BirthTimeFrameAnswer":
					return 255;
				case "BirthTimeFrameValue":
					return 255;
				case "DeathTimeFrameAnswer":
					return 255;
				case "DeathTimeFrameValue":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// -1 for every property, with no numeric scale given.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// Likewise -1 for every property.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		/// <summary>
		/// The two fuzzy dates and LastModifiedDate are DateOnly; every other name, including
		/// unknown ones, gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "BirthTimeFrameFuzzyDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
				case "DeathTimeFrameFuzzyDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		
		/// <summary>
		/// Returns the SQL type name, for example "Notes" gives "TEXT" and each Uid gives
		/// "UNIQUEIDENTIFIER". An unknown name throws ApplicationException, unlike GetPropertyType,
		/// which falls back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "SurveyResponseFamilyHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "SurveyResponseUid":
					return "UNIQUEIDENTIFIER";
				case "RelSurveyPatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "HxRelationshipUid":
					return "UNIQUEIDENTIFIER";
				case "RelationshipName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "BirthTimeFrameUid":
					return "UNIQUEIDENTIFIER";
				case "BirthTimeFrameAnswer":
					return "VARCHAR";
				case "BirthTimeFrameValue":
					return "VARCHAR";
				case "BirthTimeFrameFuzzyDate":
					return "DATETIME";
				case "DeathTimeFrameUid":
					return "UNIQUEIDENTIFIER";
				case "DeathTimeFrameAnswer":
					return "VARCHAR";
				case "DeathTimeFrameValue":
					return "VARCHAR";
				case "DeathTimeFrameFuzzyDate":
					return "DATETIME";
				case "IsMaternal":
					return "BIT";
				case "IsPaternal":
					return "BIT";
				case "NoKnownDisease":
					return "BIT";
				case "Unknown":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "PatientFamilyHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// CLR types here must agree with the types given to the DataTable columns in
		/// WriteBasicSchema; unknown names go to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "SurveyResponseFamilyHistoryUid":
					return typeof(System.Guid);
				case "SurveyResponseUid":
					return typeof(System.Guid);
				case "RelSurveyPatientUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "HxRelationshipUid":
					return typeof(System.Guid);
				case "RelationshipName":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "LastName":
					return typeof(System.String);
				case "BirthTimeFrameUid":
					return typeof(System.Guid);
				case "BirthTimeFrameAnswer":
					return typeof(System.String);
				case "BirthTimeFrameValue":
					return typeof(System.String);
				case "BirthTimeFrameFuzzyDate":
					return typeof(System.DateTime);
				case "DeathTimeFrameUid":
					return typeof(System.Guid);
				case "DeathTimeFrameAnswer":
					return typeof(System.String);
				case "DeathTimeFrameValue":
					return typeof(System.String);
				case "DeathTimeFrameFuzzyDate":
					return typeof(System.DateTime);
				case "IsMaternal":
					return typeof(System.Boolean);
				case "IsPaternal":
					return typeof(System.Boolean);
				case "NoKnownDisease":
					return typeof(System.Boolean);
				case "Unknown":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "PatientFamilyHistoryUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only SurveyResponseUid maps to a relation, built per call with the same arguments as the
		/// SurveyResponse entry in GetRelationInfos. Every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "SurveyResponseUid":
					return new RelationInfo(this.Factory, typeof(SurveyResponse), typeof(SurveyResponseFamilyHistory), "SurveyResponseUid", "SurveyResponseUid");
			}
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, including names in attributes.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
