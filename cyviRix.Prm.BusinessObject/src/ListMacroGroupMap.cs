/*
 * Describes the ListMacroGroup table to the entity framework by overriding EntityMap: its table
 * name, a single Guid primary key, eight columns, three child relations keyed on MacroGroupUid,
 * and metadata for each property. The same column set appears in the columns and attributes
 * arrays, in WriteBasicSchema and in the per-property switches, so adding or renaming a column
 * means editing each of them. Relation data likewise appears three times: the relations name
 * array, GetRelationInfos, and the DataRelations built by WriteRelations. Cascade is set only
 * toward RelMacroGroupSecurity, in both of the latter two.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMacroGroupMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList&lt;ListMacroGroup&gt;; a null input
		/// yields an empty list rather than null, so callers can enumerate the result without a
		/// check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eol = new EntityObjectList<ListMacroGroup>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		public override System.Type ObjectType => typeof(ListMacroGroup);

		public override System.Type ObjectTypeList => typeof(EntityObjectList<ListMacroGroup>);

		public override string TableName { get { return "ListMacroGroup"; } }

		/// <summary>
		/// MacroGroupUid alone forms the key; it is also the only column WriteBasicSchema marks
		/// unique and sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"MacroGroupUid"
		};

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// HasColumn scans this array, so a column left out here is reported as absent even if the
		/// schema adds it.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"MacroGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Same eight names in the same order as columns, so every attribute has a matching column.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"MacroGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// These names must match the keys that GetRelationInfos adds to its Hashtable.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ListMacroMacroGroup",
			"RelMacroGroupSecurityMacroGroup",
			"RelMacroGroupUserMacroGroup"
		};

		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// Empty, so UniqueIndexes reports none; GetUniqueIndexColumns returns null for any name,
		/// which is consistent with that.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties { get { return largeProperties; } }

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps returns this null reference as is, so code that reads it must handle null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps => classMaps;

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new Hashtable on each call, with one RelationInfo per entry of relations, each
		/// joining ListMacroGroup.MacroGroupUid to the child's MacroGroupUid. The last Rule
		/// argument is Cascade only for RelMacroGroupSecurity, the same table for which
		/// WriteRelations sets DeleteRule to Cascade.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(3);
			relations.Add("ListMacroMacroGroup", new RelationInfo(Factory, typeof(ListMacroGroup), typeof(ListMacro), "MacroGroupUid", "MacroGroupUid", Rule.None, Rule.None));
			relations.Add("RelMacroGroupSecurityMacroGroup", new RelationInfo(Factory, typeof(ListMacroGroup), typeof(RelMacroGroupSecurity), "MacroGroupUid", "MacroGroupUid", Rule.None, Rule.Cascade));
			relations.Add("RelMacroGroupUserMacroGroup", new RelationInfo(Factory, typeof(ListMacroGroup), typeof(RelMacroGroupUser), "MacroGroupUid", "MacroGroupUid", Rule.None, Rule.None));
			return relations;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, so no initializer instance is shared
		/// between callers.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the eight columns in the same order as the columns array. ExternalID, Notes and
		/// LastModifiedByUid are marked AllowDBNull, and these are exactly the columns that
		/// IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("MacroGroupUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// This must come after the columns are added; ADO.NET also makes a primary key column
			// unique and non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns["MacroGroupUid"] };
		}

		/// <summary>
		/// Adds at most one DataRelation per child table, from MacroGroupUid in ListMacroGroup to
		/// the child's MacroGroupUid. A relation is skipped if one with that name already exists or
		/// if the child table is not in the DataSet, so calling this again adds only relations that
		/// are still missing and whose child table is now present. The parent column is looked up
		/// by the table name ListMacroGroup, so the table must be in the DataSet under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListMacroGroup*ListMacro.MacroGroupUid"] == null && table.DataSet.Tables.Contains("ListMacro"))
			{
				relation = table.DataSet.Relations.Add("ListMacroGroup*ListMacro.MacroGroupUid", table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"], table.DataSet.Tables["ListMacro"].Columns["MacroGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMacroGroup*RelMacroGroupSecurity.MacroGroupUid"] == null && table.DataSet.Tables.Contains("RelMacroGroupSecurity"))
			{
				relation = table.DataSet.Relations.Add("ListMacroGroup*RelMacroGroupSecurity.MacroGroupUid", table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["MacroGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means that deleting a group row in the DataSet also deletes its
				// RelMacroGroupSecurity child rows; the other two child tables keep Rule.None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListMacroGroup*RelMacroGroupUser.MacroGroupUid"] == null && table.DataSet.Tables.Contains("RelMacroGroupUser"))
			{
				relation = table.DataSet.Relations.Add("ListMacroGroup*RelMacroGroupUser.MacroGroupUid", table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"], table.DataSet.Tables["RelMacroGroupUser"].Columns["MacroGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses ordinal, case-sensitive equality, so HasColumn("Name") is true but
		/// HasColumn("name") is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var c in columns)
			{ if (c == propName) return true; }
			return false;
		}

		/// <summary>
		/// Unknown names and the three nullable columns return false, so a misspelt name is treated
		/// as optional rather than rejected.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MacroGroupUid": return true;
				case "Name": return true;
				case "UserDefined": return true;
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
		/// Only the two VARCHAR columns have limits: ExternalID 25 and Name 500. Every other name
		/// returns -1, including Notes and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 500;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// UserDefined gets precision 3; every other name returns -1, and GetPropertyScale
			// returns -1 for all names.
			if (propName == "UserDefined")
			{
				return 3;
			}

			return -1;
		}

		/// <summary>
		/// LastModifiedDate is the only date column, and the only name marked Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MacroGroupUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
			// falling back to the base class.
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MacroGroupUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "UserDefined": return typeof(short);
				case "Inactive": return typeof(bool);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			}
			// Names outside the eight columns, such as relation names, are passed to EntityMap's
			// implementation.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for all names, including the three relation names.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the eight known columns.
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}
}
