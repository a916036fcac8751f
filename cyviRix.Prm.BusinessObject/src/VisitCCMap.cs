/*
 * Describes how VisitCC rows map between the database table, an in-memory DataTable and the
 * VisitCC entity type. It holds the table's metadata: key and columns, relation names,
 * nullability, sizes and SQL type names. Callers read this metadata through the property overrides
 * and per-property lookup methods. The static arrays are shared by every instance and returned by
 * reference. WriteBasicSchema builds the DataTable's columns and key. WriteRelations then needs
 * that table inside a DataSet under the name VisitCC, because it looks the columns up there by
 * that name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Entity object map for VisitCCMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCCMap : EntityMap
	{
		/// <summary>
		/// Single key column; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer supplies its values.
		/// </summary>
		private static readonly string[] pkcolumns = { "VisitCCUid" };
		/// <summary>
		/// Columns and attributes list the same names in the same order, so each property maps to a
		/// column of the same name; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "VisitCCUid", "VisitUid", "RelCCSystemSymptomUid", "CCSystemUid", "CCSystemName", "CCSymptomUid", "CCSymptomName", "DisplayOrder", "Notes", "AddendumNotes", "FollowupFlag", "NeedToReview", "ProviderReviewed", "Preposition", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "VisitCCUid", "VisitUid", "RelCCSystemSymptomUid", "CCSystemUid", "CCSystemName", "CCSymptomUid", "CCSymptomName", "DisplayOrder", "Notes", "AddendumNotes", "FollowupFlag", "NeedToReview", "ProviderReviewed", "Preposition", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Relation names; GetRelationInfos uses exactly these four names as its keys.
		/// </summary>
		private static readonly string[] relations = { "CCSymptom", "CCSystem", "RelCCSystemSymptom", "Visit" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, together with ClassMapColumn returning null, means no column selects between
		/// subclasses for this table.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a list typed for VisitCC; a null input yields an empty list
		/// rather than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitCC> entityObjectList = new EntityObjectList<VisitCC>();
			if (list != null) entityObjectList.AddRange(list);
			return entityObjectList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.VisitCC);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<VisitCC>);
			}
		}

		public override string TableName
		{
			get
			{
				// WriteRelations looks up this table in the DataSet by this name, so the two must
				// stay the same.
				return "VisitCC";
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

		public override string[] Relations
		{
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

		public override IDictionary<object, System.Type> ClassMaps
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

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				// Empty, so the table declares no unique index besides the primary key;
				// GetUniqueIndexColumns below returns null for any index name.
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Each RelationInfo gets the parent type, the child type, the parent key column and
			// then the child column. For example, CCSymptom links ListSymptom.SymptomUid to
			// VisitCC.CCSymptomUid; in that case the names differ, so the columns must be given
			// explicitly.
			System.Collections.IDictionary rels = new System.Collections.Hashtable(4);
			rels.Add("CCSymptom",
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListSymptom), typeof(cyviRix.Prm.BusinessObject.VisitCC), "SymptomUid", "CCSymptomUid"));
			rels.Add("CCSystem",
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CCSystem), typeof(cyviRix.Prm.BusinessObject.VisitCC), "CCSystemUid", "CCSystemUid"));
			rels.Add("RelCCSystemSymptom",
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelCCSystemSymptom), typeof(cyviRix.Prm.BusinessObject.VisitCC), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"));
			rels.Add("Visit",
				new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.VisitCC), "VisitUid", "VisitUid"));
			return rels;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new VisitCC gets a freshly generated Guid as VisitCCUid, so callers need not
			// set the key before saving.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;
			
			// Unique rejects two rows with the same VisitCCUid; the PrimaryKey assignment at the
			// end also makes this column non-null.
			dc = table.Columns.Add("VisitCCUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc = table.Columns.Add("RelCCSystemSymptomUid", typeof(System.Guid));
			// The AllowDBNull flags mark the same optional columns for which IsRequired returns
			// false. Those are RelCCSystemSymptomUid, the two name columns, Notes, AddendumNotes,
			// FollowupFlag, Preposition and LastModifiedByUid.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CCSystemUid", typeof(System.Guid));
			dc = table.Columns.Add("CCSystemName", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CCSymptomUid", typeof(System.Guid));
			dc = table.Columns.Add("CCSymptomName", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AddendumNotes", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("FollowupFlag", typeof(System.Int16));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("NeedToReview", typeof(System.Boolean));
			dc = table.Columns.Add("ProviderReviewed", typeof(System.Boolean));
			dc = table.Columns.Add("Preposition", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IsDelete", typeof(System.Boolean));
			dc = table.Columns.Add("IsAddendum", typeof(System.Boolean));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// The key must be set after the column exists; it lets rows be found by VisitCCUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitCCUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation rel;

			// Each relation is added only when it is not already in the DataSet and its parent
			// table is present. Calling this again does not add a duplicate, and a DataSet
			// without, say, ListSymptom skips that link instead of failing.
			if (table.DataSet.Relations["ListSymptom*VisitCC.CCSymptomUid"] == null && table.DataSet.Tables.Contains("ListSymptom"))
			{
				rel = table.DataSet.Relations.Add("ListSymptom*VisitCC.CCSymptomUid", table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], table.DataSet.Tables["VisitCC"].Columns["CCSymptomUid"]);
				// Rule.None means changing or deleting a ListSymptom row leaves its VisitCC rows
				// untouched in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CCSystem*VisitCC.CCSystemUid"] == null && table.DataSet.Tables.Contains("CCSystem"))
			{
				rel = table.DataSet.Relations.Add("CCSystem*VisitCC.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["VisitCC"].Columns["CCSystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RelCCSystemSymptom*VisitCC.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom"))
			{
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*VisitCC.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["VisitCC"].Columns["RelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*VisitCC.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitCC.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitCC"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other three links, deleting a Visit row in the DataSet also deletes
				// its VisitCC rows; key updates still do not propagate.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear search over the column names, so "visituid" returns false.
			foreach(string s in columns) if (s == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// True only for the ten columns that WriteBasicSchema leaves without AllowDBNull =
			// true; every other name, including unknown ones, returns false.
			switch (propName)
			{
				case "VisitCCUid":
					return true;
				case "VisitUid":
					return true;
				case "CCSystemUid":
					return true;
				case "CCSymptomUid":
					return true;
				case "DisplayOrder":
					return true;
				case "NeedToReview":
					return true;
				case "ProviderReviewed":
					return true;
				case "IsDelete":
					return true;
				case "IsAddendum":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}


		public override bool IsHidden(string propName)
		{
			return false;
		}


		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		public override int GetPropertyMaxSize(string propName){
			// Character limits for the three VARCHAR columns; -1 is returned for every other
			// property, including the TEXT columns Notes and AddendumNotes.
			switch (propName)
			{

				case "CCSystemName":
					return 100;
				case "CCSymptomName":
					return 100;
				case "Preposition":
					return 25;
				default:
					return -1;
			}
		}


		public override int GetPropertyScale(string propName){
			// No property has a scale, so every name returns -1.
			switch (propName)
			{

				default:
					return -1;
			}
		}


		public override int GetPropertyPrecision(string propName){
			// Digit counts of the integer columns. The largest Int32, 2147483647, has 10 digits,
			// and the largest Int16, 32767, has 5.
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "FollowupFlag":
					return 5;
				default:
					return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both paths return None, so LastModifiedDate is handled the same as any other name.
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}


		public override string GetPropertyTypeName(string propName)
		{
			// SQL type names that match the CLR types in GetPropertyType and WriteBasicSchema
			// (Guid is UNIQUEIDENTIFIER, Int16 is SMALLINT). An unknown name throws
			// ApplicationException here, whereas GetPropertyType defers to the base class.
			switch (propName)
			{
				case "VisitCCUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "RelCCSystemSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "CCSystemUid":
					return "UNIQUEIDENTIFIER";
				case "CCSystemName":
					return "VARCHAR";
				case "CCSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "CCSymptomName":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "Notes":
					return "TEXT";
				case "AddendumNotes":
					return "TEXT";
				case "FollowupFlag":
					return "SMALLINT";
				case "NeedToReview":
					return "BIT";
				case "ProviderReviewed":
					return "BIT";
				case "Preposition":
					return "VARCHAR";
				case "IsDelete":
					return "BIT";
				case "IsAddendum":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitCCUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "RelCCSystemSymptomUid":
					return typeof(System.Guid);
				case "CCSystemUid":
					return typeof(System.Guid);
				case "CCSystemName":
					return typeof(System.String);
				case "CCSymptomUid":
					return typeof(System.Guid);
				case "CCSymptomName":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Notes":
					return typeof(System.String);
				case "AddendumNotes":
					return typeof(System.String);
				case "FollowupFlag":
					return typeof(System.Int16);
				case "NeedToReview":
					return typeof(System.Boolean);
				case "ProviderReviewed":
					return typeof(System.Boolean);
				case "Preposition":
					return typeof(System.String);
				case "IsDelete":
					return typeof(System.Boolean);
				case "IsAddendum":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Names outside this table's columns fall back to the base class lookup rather
					// than throwing.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds the same RelationInfo as GetRelationInfos, keyed by the VisitCC column rather
			// than the relation name, and creates a new object on each call. A column without a
			// parent table, such as Notes, gets null.
			if (propName == "CCSymptomUid")
			{
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListSymptom), typeof(cyviRix.Prm.BusinessObject.VisitCC), "SymptomUid", "CCSymptomUid");
			}
			if (propName == "CCSystemUid")
			{
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CCSystem), typeof(cyviRix.Prm.BusinessObject.VisitCC), "CCSystemUid", "CCSystemUid");
			}
			if (propName == "RelCCSystemSymptomUid")
			{
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelCCSystemSymptom), typeof(cyviRix.Prm.BusinessObject.VisitCC), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid");
			}
			if (propName == "VisitUid")
			{
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.VisitCC), "VisitUid", "VisitUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every name, known or not,
			// throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
