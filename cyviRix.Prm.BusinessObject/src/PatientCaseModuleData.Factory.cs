/*
 * Supplies the framework plumbing for the PatientCaseModuleData entity: a relation collection that
 * copies its members into typed lists, a factory that creates, finds and reloads objects by their
 * single Guid key or by qualifier or stored procedure, and a map that describes the table. The map
 * lists columns, key and relations, builds the DataTable schema and its DataSet relations, and
 * answers per-property questions such as required, maximum size, SQL type name and CLR type. Its
 * relation infos are the ones the entity constructor looks up by name, and WriteRelations links
 * the two foreign-key columns to their parent tables when those tables exist in the DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCaseModuleDataRelation : ObjectRelationBase<PatientCaseModuleData> {
		public PatientCaseModuleDataRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public PatientCaseModuleDataRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The copy is made read-only by CopyToListAndMakeReadOnly before it is returned.
		/// </summary>
		public IEntityObjectList<PatientCaseModuleData> GetReadOnlyList() {
			IEntityObjectList<PatientCaseModuleData> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCaseModuleData>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>
		/// Sorting by a single property name; the overloads below sort by several names or by a
		/// caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<PatientCaseModuleData> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<PatientCaseModuleData> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCaseModuleData>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		public IEntityObjectList<PatientCaseModuleData> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<PatientCaseModuleData> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCaseModuleData>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		public IEntityObjectList<PatientCaseModuleData> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<PatientCaseModuleData> l = ObjectContext.EntityMapFactory.CreateEntityList<PatientCaseModuleData>();
			CopyToListAndSort(l, comparer);
			return l;
		}
		public IEntityObjectList<PatientCaseModuleData> Find(string qualifierFormat, params object[] parameters) {
			// The base Find result is cast to the typed list interface, so the base must return a
			// list of PatientCaseModuleData.
			return (IEntityObjectList<PatientCaseModuleData>)base.Find(qualifierFormat, parameters);
		}
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCaseModuleDataFactory : ObjectFactoryTable<PatientCaseModuleData> {
		public PatientCaseModuleDataFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The key array holds one value because the map declares a single primary key column.
		/// </summary>
		public PatientCaseModuleData CreateObject(Guid pkvalue) {
			return base.CreateObject(new object[] { pkvalue });
		}
		public PatientCaseModuleData ReplaceObject(Guid arg0) {
			// ReplaceObject delegates to ReloadObject with the same one-element key array.
			return base.ReloadObject(new object[] { arg0 } );
		}
		public PatientCaseModuleData FindObject(Guid arg0) {
			return base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<PatientCaseModuleData> Find(Qualifier q) {
			return base.Find(q);
		}
		public IEntityObjectList<PatientCaseModuleData> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters are turned into a Qualifier before the query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<PatientCaseModuleData> FetchEntityList(string sSPName, params object[] args) {
			// Rows come from the named stored procedure, and the result is cast to the typed list
			// interface.
			return (IEntityObjectList<PatientCaseModuleData>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<PatientCaseModuleData> FindAllObjects() {
			return (IEntityObjectList<PatientCaseModuleData>)base.FindAllObjects();
		}
		public IEntityObjectList<PatientCaseModuleData> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<PatientCaseModuleData>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Same as Find with a format string, but the result is capped at limit objects.
		/// </summary>
		public IEntityObjectList<PatientCaseModuleData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientCaseModuleData>)base.FindWithLimit(limit, q);
		}
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCaseModuleDataMap : EntityMap {
		/// <summary>
		/// A null input yields an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<PatientCaseModuleData> l = new EntityObjectList<PatientCaseModuleData>();
			if(list != null) {
				l.AddRange(list);
			}
			return l;
		}
		public override Type ObjectType { get { return typeof(PatientCaseModuleData); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PatientCaseModuleData>); } }
		/// <summary>
		/// The single key column, also the one WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientCaseModuleDataUid" };
		public override string TableName { get { return "PatientCaseModuleData"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Columns and attributes hold the same eleven names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientCaseModuleDataUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "PatientCaseUid", "CaseTypeModuleUid", "ModuleData", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[] { "PatientCaseModuleDataUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "PatientCaseUid", "CaseTypeModuleUid", "ModuleData", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Relation names here match the keys of GetRelationInfos and the names passed to
		/// AddRelation by the entity.
		/// </summary>
		private static readonly string[] relations = new string[] { "CaseTypeModule", "PatientCase" };
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// No unique indexes are declared, which is why GetUniqueIndexColumns returns null for
		/// every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// A null class map together with a null ClassMapColumn means every row maps to
		/// PatientCaseModuleData.
		/// </summary>
		private static readonly IDictionary<object, Type>? classMaps = null;
		public override IDictionary<object, Type>? ClassMaps {
			get { return classMaps; }
		}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string? ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[]? GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Each RelationInfo names the parent type, this child type and the key columns on both
		/// sides, which share one name in both relations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary dict = new Hashtable(2);
			dict.Add("CaseTypeModule", new RelationInfo(base.Factory, typeof(ListCaseTypeModule), typeof(PatientCaseModuleData), "CaseTypeModuleUid", "CaseTypeModuleUid"));
			dict.Add("PatientCase", new RelationInfo(base.Factory, typeof(PatientCase), typeof(PatientCaseModuleData), "PatientCaseUid", "PatientCaseUid"));
			return dict;
		}
		public override IPkInitializer? GetPkInitializer() {
			// New objects get their key from a Guid initializer, which agrees with the constructor
			// defaulting PatientCaseModuleDataUid to a new Guid.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the same order as the columns array.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			var col = table.Columns.Add("PatientCaseModuleDataUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("PatientCaseUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CaseTypeModuleUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ModuleData", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting the primary key makes the key column unique and non-null in the DataTable;
			// whether other columns are required is reported by IsRequired, not by this schema.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCaseModuleDataUid"] };
		}
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			// A relation is added only if one of that name is not already present and the parent
			// table is loaded in the same DataSet, so calling this repeatedly or before the parent
			// table exists is harmless.
			if(!table.DataSet.Relations.Contains("ListCaseTypeModule*PatientCaseModuleData.CaseTypeModuleUid") && table.DataSet.Tables.Contains("ListCaseTypeModule")) {
				rel = table.DataSet.Relations.Add("ListCaseTypeModule*PatientCaseModuleData.CaseTypeModuleUid", table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseTypeModuleUid"], table.DataSet.Tables["PatientCaseModuleData"].Columns["CaseTypeModuleUid"]);
				// Updating or deleting a case type module row takes no action on its child rows
				// here.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(!table.DataSet.Relations.Contains("PatientCase*PatientCaseModuleData.PatientCaseUid") && table.DataSet.Tables.Contains("PatientCase")) {
				rel = table.DataSet.Relations.Add("PatientCase*PatientCaseModuleData.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["PatientCaseModuleData"].Columns["PatientCaseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a PatientCase row in the DataSet also deletes its module data rows,
				// while key updates are not propagated.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// A linear, case-sensitive search of the eleven column names; relation names such as
		/// "PatientCase" return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string s in columns) {
				if(s == propName) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// These five columns are required; unknown names report false.
		/// </summary>
		public override bool IsRequired(string propName) {
			return propName switch {
				"PatientCaseModuleDataUid" => true,
				"Inactive" => true,
				"Name" => true,
				"UserDefined" => true,
				"LastModifiedDate" => true,
				_ => false,
			};
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		/// <summary>
		/// Only the two VARCHAR columns have a length limit (25 and 50 characters); every other
		/// name reports -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return propName switch {
				"ExternalID" => 25,
				"Name" => 50,
				_ => -1,
			};
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		public override int GetPropertyPrecision(string propName) {
			// UserDefined reports a precision of three digits, matching its TINYINT type name
			// below, even though the CLR type is short.
			return propName == "UserDefined" ? 3 : -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Only LastModifiedDate is flagged as UTC, matching the conversion done by the
			// entity's property.
			return propName == "LastModifiedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType passes them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			return propName switch {
				"PatientCaseModuleDataUid" => "UNIQUEIDENTIFIER",
				"ExternalID" => "VARCHAR",
				"Inactive" => "BIT",
				"Name" => "VARCHAR",
				"Notes" => "TEXT",
				"UserDefined" => "TINYINT",
				"PatientCaseUid" => "UNIQUEIDENTIFIER",
				"CaseTypeModuleUid" => "UNIQUEIDENTIFIER",
				"ModuleData" => "TEXT",
				"LastModifiedByUid" => "UNIQUEIDENTIFIER",
				"LastModifiedDate" => "DATETIME",
				_ => throw new ApplicationException("Unable to find property " + propName),
			};
		}
		public override Type? GetPropertyType(string propName) {
			return propName switch {
				"PatientCaseModuleDataUid" => typeof(System.Guid),
				"ExternalID" => typeof(string),
				"Inactive" => typeof(bool),
				"Name" => typeof(string),
				"Notes" => typeof(string),
				"UserDefined" => typeof(short),
				"PatientCaseUid" => typeof(System.Guid),
				"CaseTypeModuleUid" => typeof(System.Guid),
				"ModuleData" => typeof(string),
				"LastModifiedByUid" => typeof(System.Guid),
				"LastModifiedDate" => typeof(System.DateTime),
				_ => base.GetPropertyType(propName),
			};
		}
		/// <summary>
		/// Keyed by foreign-key column name rather than relation name, and a new RelationInfo is
		/// built on every call; other names give null.
		/// </summary>
		public override RelationInfo? GetPropertyRelationInfo(string propName) {
			return propName switch {
				"CaseTypeModuleUid" => new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListCaseTypeModule), typeof(PatientCaseModuleData), "CaseTypeModuleUid", "CaseTypeModuleUid"),
				"PatientCaseUid" => new Neo.Core.Util.RelationInfo(base.Factory, typeof(PatientCase), typeof(PatientCaseModuleData), "PatientCaseUid", "PatientCaseUid"),
				_ => null,
			};
		}
		/// <summary>
		/// Every call throws, whatever name is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
