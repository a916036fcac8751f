/*
 * Maps ListScrubItem objects to the ListScrubItem table: name arrays for columns, attributes and
 * relations, the DataTable schema, a GUID key initializer and per-property metadata.
 * WriteRelations reads table.DataSet, so the table must already belong to a DataSet, and it links
 * to RelScrubItemScrubProfile only when that table is present there. The switch methods answer one
 * question per property name, such as its SQL type, CLR type, size or whether it is required. The
 * name strings in the arrays, the schema and every switch have to agree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]

	public class ListScrubItemMap : EntityMap
	{
		/// <summary>
		/// The key is a GUID, generated client-side by the NewGuidPkInitializer below.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] { "ScrubItemUid" };
		/// <summary>
		/// Column order and names must match WriteBasicSchema and the switch statements below;
		/// HasColumn searches this array.
		/// </summary>
		static private readonly string[] columns = new string[] { "ScrubItemUid", "ScrubDescription", "ScrubType", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Attributes lists the same seven names in the same order as Columns, so both arrays must
		/// change together when a column is added or renamed.
		/// </summary>
		static private readonly string[] attributes = new string[] { "ScrubItemUid", "ScrubDescription", "ScrubType", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The single relation name here must match the key that GetRelationInfos adds.
		/// </summary>
		static private readonly string[] relations = new string[] { "RelScrubItemScrubProfileScrubItem" };
		static private readonly string[] uniqueindexes = new string[] { };
		static private readonly string[] largeProperties = new string[] { };
		static private readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps is null, matching ClassMapColumn returning null; no subclass mapping is
		/// defined for this table.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Returns a new typed list holding the given objects in their order; a null argument gives
		/// an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListScrubItem> objList = new EntityObjectList<ListScrubItem>();
			if (list != null) objList.AddRange(list);
			return objList;
		}

		public override Type ObjectType { get { return typeof(ListScrubItem); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListScrubItem>); } }
		public override string TableName { get { return "ListScrubItem"; } }
		public override string[] PrimaryKeyColumns { get { return ListScrubItemMap.pkcolumns; } }
		public override string[] Columns { get { return ListScrubItemMap.columns; } }
		public override string[] Attributes { get { return ListScrubItemMap.attributes; } }
		public override string[] Relations { get { return ListScrubItemMap.relations; } }
		public override string[] LargeProperties { get { return ListScrubItemMap.largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return ListScrubItemMap.classMaps; } }
		public override bool IsView {get {return false;}}
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand {get {return false;}}
		public override bool CustomInsertCommand {get {return false;}}
		public override bool CustomDeleteCommand {get {return false;}}
		public override string DatabaseSuffix { get { return "";}}
		public override string ClassMapColumn { get { return null;} }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// There are no unique indexes, so every index name gives null, in line with the empty
		/// UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return ListScrubItemMap.extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// A capacity of 1 fits the one relation added below.
			IDictionary retval = new Hashtable(1);
			// A scrub item links to its profile assignments through ScrubItemUid; Rule.None means
			// no cascading to link rows.
			retval.Add("RelScrubItemScrubProfileScrubItem", new RelationInfo(this.Factory, typeof(ListScrubItem), typeof(RelScrubItemScrubProfile), "ScrubItemUid", "ScrubItemUid", Rule.None, Rule.None));
			return retval;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;
			// The key column holds the Guid produced by NewGuidPkInitializer; marking it unique
			// makes the table reject a second row with the same key.
			dc = table.Columns.Add("ScrubItemUid", typeof(System.Guid));
			// Non-key columns reject DBNull by default; only LastModifiedByUid is made nullable
			// here.
			dc.Unique = true;
			dc = table.Columns.Add("ScrubDescription", typeof(string));
			dc = table.Columns.Add("ScrubType", typeof(short));
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("UserDefined", typeof(short));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting the primary key also makes ScrubItemUid non-nullable and lets rows be looked
			// up by key, for example with Rows.Find.
			table.PrimaryKey = new DataColumn[] { table.Columns["ScrubItemUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// The relation is added once per DataSet, and only when the link table is already
			// loaded; otherwise adding it would fail on the missing table.
			if (table.DataSet.Relations["ListScrubItem*RelScrubItemScrubProfile.ScrubItemUid"] == null && table.DataSet.Tables.Contains("RelScrubItemScrubProfile"))
			{
				// The parent column comes from the ListScrubItem table in the DataSet and the
				// child column from the link table. Adding the relation also creates a foreign key
				// constraint on the child column, so while constraints are enforced, each link row
				// must refer to an existing ScrubItemUid.
				relation = table.DataSet.Relations.Add("ListScrubItem*RelScrubItemScrubProfile.ScrubItemUid", table.DataSet.Tables["ListScrubItem"].Columns["ScrubItemUid"], table.DataSet.Tables["RelScrubItemScrubProfile"].Columns["ScrubItemUid"]);
				// With Rule.None, changing the key of a scrub item that still has link rows, or
				// deleting such an item, raises a constraint error instead of updating or removing
				// those rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive match against the column array, so "scrubtype" returns
			// false.
			foreach(string s in ListScrubItemMap.columns)
				if (s == propName) return true;
			return false;
		}
		/// <summary>
		/// Of the seven columns, only LastModifiedByUid returns false here; any unknown name also
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ScrubItemUid":
					return true;
				case "ScrubDescription":
					return true;
				case "ScrubType":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden, so every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// This agrees with the empty largeProperties array: every name returns false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// ScrubDescription is VARCHAR(255); -1 marks columns without a length limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ScrubDescription":
					return 255;
				default:
					return -1; 
			}
		}

		/// <summary>
		/// No column has a decimal scale, so every name returns -1.
		/// </summary>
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
				// Both short properties map to TINYINT, so only values from 0 to 255 can be
				// stored.
				case "ScrubType":
					return 3;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is stored as UTC.
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
			}
			// Every other name, known or not, gets DateTimeBehavior.None.
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ScrubItemUid":
					return "UNIQUEIDENTIFIER";
				case "ScrubDescription":
					return "VARCHAR";
				case "ScrubType":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// An unknown name throws here, while GetPropertyType defers to the base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the same CLR types used in WriteBasicSchema. ScrubType and UserDefined come back
		/// as Int16 even though GetPropertyTypeName reports TINYINT for them.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ScrubItemUid":
					return typeof(System.Guid);
				case "ScrubDescription":
					return typeof(string);
				case "ScrubType":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, the relation name included; relation details are given by
		/// GetRelationInfos instead.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
