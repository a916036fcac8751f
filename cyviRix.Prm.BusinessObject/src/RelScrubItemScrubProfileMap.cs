/*
 * Maps the RelScrubItemScrubProfile table to RelScrubItemScrubProfile objects. It gives the column
 * names, .NET and SQL types, required flags, and links to ListScrubItem and ListScrubProfile
 * through ScrubItemUid and ScrubProfileUid. The static arrays back the name-list properties, and
 * the switch-based methods answer per-property questions by exact, case-sensitive name.
 * WriteBasicSchema builds the in-memory DataTable columns and key, and WriteRelations then links
 * that table to parent tables already present in the same DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two links with the same column pairs, so a change to
 * one needs the same change in the other.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	#region EntityMap

	/// <summary>
	/// Database mapping information for domain class RelScrubItemScrubProfile.
	/// </summary>
	[
	System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage
	]
	public class RelScrubItemScrubProfileMap : EntityMap
	{
		private static readonly string[] pkcolumns = new String[]{ "RelScrubItemScrubProfileUid" };
		/// <summary>
		/// Columns and attributes hold the same names in the same order, and HasColumn searches
		/// only columns, so a new property needs adding to both arrays and to every switch below.
		/// </summary>
		private static readonly string[] columns = new String[]{ "RelScrubItemScrubProfileUid", "ScrubItemUid", "ScrubProfileUid", "ScrubValue", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new String[]{ "RelScrubItemScrubProfileUid", "ScrubItemUid", "ScrubProfileUid", "ScrubValue", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new String[]{ "ScrubItem", "ScrubProfile" };
		private static readonly string[] uniqueindexes = new String[]{ };
		private static readonly string[] largeProperties = new String[]{ };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class maps are defined, so ClassMaps returns null rather than an empty dictionary,
		/// and ClassMapColumn is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list; otherwise every item is added through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelScrubItemScrubProfile> theList = new EntityObjectList<RelScrubItemScrubProfile>();
			if (list != null)
			{
				theList.AddRange(list);
			}
			return theList;
		}

		public override Type ObjectType
		{
			get	{ return typeof(RelScrubItemScrubProfile); }
		}

		public override Type ObjectTypeList
		{
			get	{ return typeof(EntityObjectList<RelScrubItemScrubProfile>); }
		}

		public override string TableName
		{
			get	{ return "RelScrubItemScrubProfile"; }
		}


		public override string[] PrimaryKeyColumns
		{
			get	{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get	{ return classMaps; }
		}

		public override bool IsView
		{
			get	{ return false; }
		}

		public override bool IsUDFView
		{
			get	{ return false; }
		}


		public override bool CustomUpdateCommand
		{
			get	{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get	{ return false; }
		}

		public override string DatabaseSuffix
		{
			get	{ return ""; }
		}

		public override string ClassMapColumn
		{
			get	{ return null; }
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
			get	{ return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{ 
			// The capacity of 2 fits the two entries below, whose keys repeat the names in the
			// relations array.
			System.Collections.IDictionary relationInfo = new Hashtable(2);

			// Each RelationInfo pairs the parent list type with this type and names ScrubItemUid
			// (or ScrubProfileUid) as both parent and child column.
			relationInfo.Add("ScrubItem", new RelationInfo(Factory, typeof(ListScrubItem), typeof(RelScrubItemScrubProfile), "ScrubItemUid", "ScrubItemUid"));
			relationInfo.Add("ScrubProfile", new RelationInfo(Factory, typeof(ListScrubProfile), typeof(RelScrubItemScrubProfile), "ScrubProfileUid", "ScrubProfileUid"));

		 	return relationInfo; 
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;

			// The key column is made unique here and becomes the table's PrimaryKey once all the
			// columns exist.
			col = table.Columns.Add("RelScrubItemScrubProfileUid", typeof(System.Guid));
			col.Unique = true;

			// Only the two foreign keys and LastModifiedByUid set AllowDBNull explicitly; the
			// others keep the ADO.NET default, which is also true, so the table itself does not
			// reject nulls in required columns.
			col = table.Columns.Add("ScrubItemUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ScrubProfileUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ScrubValue", typeof(bool));
			col = table.Columns.Add("Inactive", typeof(bool));
			// UserDefined is Int16 here, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for it.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelScrubItemScrubProfileUid"] };
		}


		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// A link is added only if none with this name exists yet and the ListScrubItem table
			// is loaded, so repeated calls add nothing. If ListScrubItem is absent, the link is
			// skipped rather than failing.
			if (table.DataSet.Relations["ListScrubItem*RelScrubItemScrubProfile.ScrubItemUid"] == null && table.DataSet.Tables.Contains("ListScrubItem"))
			{
			relation = table.DataSet.Relations.Add("ListScrubItem*RelScrubItemScrubProfile.ScrubItemUid", 
				table.DataSet.Tables["ListScrubItem"].Columns["ScrubItemUid"], 
				table.DataSet.Tables["RelScrubItemScrubProfile"].Columns["ScrubItemUid"]);
			// Rule.None means that changing or deleting a ListScrubItem key is not cascaded by
			// ADO.NET to the matching rows here.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListScrubProfile*RelScrubItemScrubProfile.ScrubProfileUid"] == null && table.DataSet.Tables.Contains("ListScrubProfile"))
			{
			relation = table.DataSet.Relations.Add("ListScrubProfile*RelScrubItemScrubProfile.ScrubProfileUid", 
				table.DataSet.Tables["ListScrubProfile"].Columns["ScrubProfileUid"], 
				table.DataSet.Tables["RelScrubItemScrubProfile"].Columns["ScrubProfileUid"]);
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		 }

		/// <summary>
		/// Linear, case-sensitive scan of the eight column names; for example "scrubvalue" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The five required names are the key, the two bits, UserDefined and LastModifiedDate; the
		/// foreign keys and LastModifiedByUid are optional, matching the columns that allow DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "RelScrubItemScrubProfileUid": return true;
			case "ScrubValue": return true;
			case "Inactive": return true;
			case "UserDefined": return true;
			case "LastModifiedDate": return true;
			default:  return false;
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

		public override int GetPropertyMaxSize(string propName)
		{
			{
			return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			{
			return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			// Only UserDefined has a precision (3 digits); every other name gets -1.
			case "UserDefined": return 3;
			default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		{
			// LastModifiedDate is flagged as UTC; all other properties get no date behavior.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "RelScrubItemScrubProfileUid": return "UNIQUEIDENTIFIER";
			case "ScrubItemUid": return "UNIQUEIDENTIFIER";
			case "ScrubProfileUid": return "UNIQUEIDENTIFIER";
			case "ScrubValue": return "BIT";
			case "Inactive": return "BIT";
			case "UserDefined": return "TINYINT";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			// Unknown names throw here, whereas GetPropertyType hands unknown names to the base
			// class.
			default:  throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "RelScrubItemScrubProfileUid": return typeof(System.Guid);
			case "ScrubItemUid": return typeof(System.Guid);
			case "ScrubProfileUid": return typeof(System.Guid);
			case "ScrubValue": return typeof(bool);
			case "Inactive": return typeof(bool);
			case "UserDefined": return typeof(System.Int16);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			default:  return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on each call with the same arguments as in
			// GetRelationInfos; any other name yields null.
			if (propName == "ScrubItemUid")
				return new RelationInfo(Factory, typeof(ListScrubItem), typeof(RelScrubItemScrubProfile), "ScrubItemUid", "ScrubItemUid");
			if (propName == "ScrubProfileUid")
				return new RelationInfo(Factory, typeof(ListScrubProfile), typeof(RelScrubItemScrubProfile), "ScrubProfileUid", "ScrubProfileUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including known ones.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}

	#endregion

}
