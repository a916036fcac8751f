/*
 * Describes one table to the entity framework in two forms. One is a DataTable schema with its key
 * and ADO.NET relations; the other is name-based metadata such as required flags, sizes, SQL type
 * names and .NET types. The static arrays at the end back the column, attribute, key and relation
 * properties, so a new column needs matching entries there and in every property switch.
 * GetRelationInfos and WriteRelations declare the same three parent-child links on
 * ApprovalSettingUid, once as RelationInfo and once as DataRelation. Only the link to
 * GarvivexApprovalPeriod cascades deletes.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the GarvivexListApprovalSetting table to the GarvivexListApprovalSetting entity: columns, key,
	/// relations and per-property metadata that the framework reads instead of the database schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingMap : Neo.Framework.EntityMap 
	{
		/// <summary>
		/// A null source gives an empty list rather than null. Otherwise the entries are added in
		/// the source's order.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting> returnEntities = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting>();
			if (list != null) { returnEntities.AddRange(list); }
			return returnEntities;
		}
		public override System.Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting>); } }
		public override string TableName { get { return "GarvivexListApprovalSetting"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// The uniqueindexes array is empty, and this returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#region Other class functions...
		#region Relation Information for this table
		/// <summary>
		/// Keys match the names in the static relations array, and the Hashtable capacity of 3
		/// matches that count. Each entry has this entity as parent and a child type joined on
		/// ApprovalSettingUid. Delete rule Cascade is set only for GarvivexApprovalPeriod.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(3);
			relations.Add("GarvivexApprovalPeriodApprovalSetting", new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting), typeof(cyviRix.Prm.BusinessObject.GarvivexApprovalPeriod), "ApprovalSettingUid", "ApprovalSettingUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("GarvivexInsurancePlanApprovalSetting", new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting), typeof(cyviRix.Prm.BusinessObject.GarvivexInsurancePlan), "ApprovalSettingUid", "ApprovalSettingUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("GarvivexRelApprovalSettingApprovalSetting", new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexListApprovalSetting), typeof(cyviRix.Prm.BusinessObject.GarvivexRelApprovalSetting), "ApprovalSettingUid", "ApprovalSettingUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion
		#region WriteBasicSchema
		/// <summary>
		/// Adds the eight columns in the same order as the columns array. Only ExternalID, Notes
		/// and LastModifiedByUid set AllowDBNull explicitly, and the rest keep the ADO.NET default.
		/// Setting PrimaryKey afterwards makes ApprovalSettingUid non-nullable as well as unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ApprovalSettingUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			#region Indexes
			#endregion
			table.PrimaryKey = new DataColumn[]{ table.Columns["ApprovalSettingUid"] };
			#region Constraints
			#endregion
		}
		#endregion
		#region WriteRelations
		/// <summary>
		/// Each link is added only when it is not already in the DataSet and the child table is
		/// present. Repeated calls therefore never add a relation twice, and a child table added
		/// later gets its relation on a later call. Relation names follow the pattern
		/// Parent*Child.Column. The parent is fetched from table.DataSet by name, so this table
		/// must already belong to a DataSet.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexApprovalPeriod.ApprovalSettingUid"] == null 
			 && table.DataSet.Tables.Contains("GarvivexApprovalPeriod"))
			{
					relation = table.DataSet.Relations.Add(
						"GarvivexListApprovalSetting*GarvivexApprovalPeriod.ApprovalSettingUid",
						table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"],
						table.DataSet.Tables["GarvivexApprovalPeriod"].Columns["ApprovalSettingUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Deleting a parent row in the DataSet deletes its GarvivexApprovalPeriod
					// rows, which matches the Cascade rule in GetRelationInfos.
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexInsurancePlan.ApprovalSettingUid"] == null 
			 && table.DataSet.Tables.Contains("GarvivexInsurancePlan"))
			{
					relation = table.DataSet.Relations.Add(
						"GarvivexListApprovalSetting*GarvivexInsurancePlan.ApprovalSettingUid",
						table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"],
						table.DataSet.Tables["GarvivexInsurancePlan"].Columns["ApprovalSettingUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// With Rule.None here and for GarvivexRelApprovalSetting below, no action is
					// taken on child rows when a parent is deleted or its key changes.
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexRelApprovalSetting.ApprovalSettingUid"] == null 
			 && table.DataSet.Tables.Contains("GarvivexRelApprovalSetting"))
			{
					relation = table.DataSet.Relations.Add(
						"GarvivexListApprovalSetting*GarvivexRelApprovalSetting.ApprovalSettingUid",
						table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"],
						table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalSettingUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion
		#region HasColumn, IsRequired, IsHidden, IsLargeProperty
		/// <summary>
		/// Exact, case-sensitive match against the columns array: "Name" returns true, "name"
		/// returns false, and relation names also return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) { return true; }
			}
			return false;
		}
		/// <summary>
		/// Five columns are required. ExternalID, Notes and LastModifiedByUid are optional, the
		/// same three that WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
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
		/// Only the two VARCHAR columns report a size. Every other name, including unknown ones,
		/// gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// UserDefined is a TINYINT, which holds 0 to 255 and so needs at most three
				// digits, although the entity exposes it as short.
				case "UserDefined": return 3;
			}
			return -1;
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is flagged UTC. Every other name, known or not, gets None.
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, unlike GetPropertyType, which defers to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Returns null for every name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so this map gives no XML root name for any property.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#endregion
		/// <summary>
		/// These arrays are read by the overridden properties near the top of the class. The
		/// columns and attributes arrays list the same eight names in schema order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ApprovalSettingUid"};
		private static readonly string[] columns = new string[]{"ApprovalSettingUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"ApprovalSettingUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{"GarvivexApprovalPeriodApprovalSetting", "GarvivexInsurancePlanApprovalSetting", "GarvivexRelApprovalSettingApprovalSetting"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, alongside a null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
