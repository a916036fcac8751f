/*
 * Describes the revenue group table to the entity framework: its name, key, eight columns, four
 * relations and per-column metadata. Static arrays and the extended-properties dictionary are
 * shared by all map instances. GetRelationInfos and WriteRelations describe the same four links
 * using the same column pairs: the first serves the entity's relation objects, the second adds
 * matching DataRelations to the DataSet. WriteBasicSchema builds the DataTable columns, and the
 * lookups at the end answer per-column questions by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Schema map for the revenue group table: column lists, key, relations and per-column
	/// metadata. The column names here must match the Row indexers in GarvivexListRevenueGroupBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListRevenueGroupMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<GarvivexListRevenueGroup> attributeList = new EntityObjectList<GarvivexListRevenueGroup>();
			if (list != null) attributeList.AddRange(list);
			return attributeList;
		}

		public override Type ObjectType { get { return typeof(GarvivexListRevenueGroup); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexListRevenueGroup>); } }
		public override string TableName { get { return "GarvivexListRevenueGroup"; } }
		/// <summary>
		/// Most of these properties return the static arrays below, so callers get the same array
		/// instance each time.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// The key is the single column RevenueGroupUid. The factory's one-element key arrays and
		/// PrimaryKey in WriteBasicSchema rely on this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RevenueGroupUid" };
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order; HasColumn scans only
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "RevenueGroupUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RevenueGroupUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These four names must equal the keys in GetRelationInfos and the names the entity's
		/// constructor registers.
		/// </summary>
		private static readonly string[] relations = new string[] { "GarvivexFeeScheduleFeeRevenueGroup", "GarvivexListPayorPlanSetRangeFrRevenueGroup", "GarvivexListPayorPlanSetRangeToRevenueGroup", "GarvivexSuperbillProcedureRevenueGroup" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class maps are used, which matches ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Each entry links the parent's RevenueGroupUid to a child column, with both rules set to
		/// Rule.None. The payor plan set range child appears twice, through FrRevenueGroupUid and
		/// ToRevenueGroupUid. The Hashtable's capacity of 4 matches the number of entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary RelationInfos = new Hashtable(4);
			RelationInfos.Add("GarvivexFeeScheduleFeeRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexFeeScheduleFee), "RevenueGroupUid", "RevenueGroupUid", Rule.None, Rule.None));
			RelationInfos.Add("GarvivexListPayorPlanSetRangeFrRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "FrRevenueGroupUid", Rule.None, Rule.None));
			RelationInfos.Add("GarvivexListPayorPlanSetRangeToRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "ToRevenueGroupUid", Rule.None, Rule.None));
			RelationInfos.Add("GarvivexSuperbillProcedureRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexSuperbillProcedure), "RevenueGroupUid", "RevenueGroupUid", Rule.None, Rule.None));
			return RelationInfos;
		}

		/// <summary>
		/// Return the primary key initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// The entity's constructor also fills RevenueGroupUid with Guid.NewGuid when a new row
			// leaves it DBNull.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. AllowDBNull is set explicitly
		/// only for ExternalID, Notes and LastModifiedByUid; the rest keep the DataColumn default.
		/// The key column is marked Unique and then set as the table's PrimaryKey.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tmpColumn;
			tmpColumn = table.Columns.Add("RevenueGroupUid", typeof(Guid));
			tmpColumn.Unique = true;
			tmpColumn = table.Columns.Add("ExternalID", typeof(string));
			tmpColumn.AllowDBNull = true;
			tmpColumn = table.Columns.Add("Inactive", typeof(bool));
			tmpColumn = table.Columns.Add("Name", typeof(string));
			tmpColumn = table.Columns.Add("Notes", typeof(string));
			tmpColumn.AllowDBNull = true;
			tmpColumn = table.Columns.Add("UserDefined", typeof(short));
			tmpColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			tmpColumn.AllowDBNull = true;
			tmpColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RevenueGroupUid"] };
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the child table
		/// is already in the DataSet. Repeated calls, or calls made before a child table is loaded,
		/// therefore skip that link instead of failing. Names follow the pattern
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexFeeScheduleFee.RevenueGroupUid"] == null
				&& table.DataSet.Tables.Contains("GarvivexFeeScheduleFee"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexFeeScheduleFee.RevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexFeeScheduleFee"].Columns["RevenueGroupUid"]);
				// Rule.None on the child key constraint means that changing or deleting a parent
				// row's key does not cascade to the child rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The two payor plan set range checks use the same table but different relation names
			// and child columns, so each is added on its own.
			if (table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.FrRevenueGroupUid"] == null
				&& table.DataSet.Tables.Contains("GarvivexListPayorPlanSetRange"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.FrRevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["FrRevenueGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.ToRevenueGroupUid"] == null
				&& table.DataSet.Tables.Contains("GarvivexListPayorPlanSetRange"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.ToRevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["ToRevenueGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexSuperbillProcedure.RevenueGroupUid"] == null
				&& table.DataSet.Tables.Contains("GarvivexSuperbillProcedure"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexSuperbillProcedure.RevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexSuperbillProcedure"].Columns["RevenueGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// The == comparison is ordinal and case-sensitive, so "name" does not match "Name".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Five names are required. Every other name, including names of no column, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RevenueGroupUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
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
		/// <summary>
		/// The limits of 25 and 50 apply to the two VARCHAR columns. Every other name, known or
		/// not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// UserDefined is stored as TINYINT, whose largest value, 255, has 3 digits, even though
		/// its .NET type is short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is UTC, which matches the entity's UTC storage and local-time
		/// getter. All other names default to Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Local;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RevenueGroupUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RevenueGroupUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Null is returned for every name, including the key column that the relations use.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// This throws for every name, including the eight known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
