/*
 * Describes how the RelCaseAuthorizationDxCodeSet table maps to RelCaseAuthorizationDxCodeSet
 * objects: six Guid, bit and datetime columns, a single Guid key and two parent links. The static
 * arrays at the bottom feed the column, attribute and relation properties, and the per-property
 * switches repeat the same six names. Adding a column therefore means editing the arrays,
 * WriteBasicSchema and every switch together. WriteBasicSchema shapes the in-memory DataTable, and
 * WriteRelations then links it to any parent tables already present in the same DataSet.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region RelCaseAuthorizationDxCodeSetMap Class

	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationDxCodeSetMap : EntityMap
	{
		/// <summary>
		/// A null input gives back an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCaseAuthorizationDxCodeSet> list2 = new EntityObjectList<RelCaseAuthorizationDxCodeSet>();
			if (list != null)
				list2.AddRange(list);
			return (IEntityObjectList)list2;
		}

		public override Type ObjectType {
			get {
				return typeof(RelCaseAuthorizationDxCodeSet);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<RelCaseAuthorizationDxCodeSet>);
			}
		}

		public override string TableName {
			get {
				return "RelCaseAuthorizationDxCodeSet";
			}
		}

		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		public override string[] Columns {
			get {
				return columns;
			}
		}

		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView {
			get {
				return false;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}		

		public override string DatabaseSuffix {
			get {
				return string.Empty;
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Every name yields null, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Keys here must match the names in the relations array. Each entry links a parent type to
		/// this type through a same-named Guid column on both sides, the same pairs
		/// GetPropertyRelationInfo builds per property. The capacity of 2 matches the two entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new System.Collections.Hashtable(2);
			relInfos.Add("RelCaseAuthorizationCodeSet", new RelationInfo(Factory, typeof(RelCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid"));
			relInfos.Add("RelCaseAuthorizationDx", new RelationInfo(Factory, typeof(RelCaseAuthorizationDx), typeof(RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationDxUid", "RelCaseAuthorizationDxUid"));
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the key column is marked unique and set as the primary key. The two columns that
		/// explicitly allow DBNull are the same ones IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelCaseAuthorizationDxCodeSetUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("RelCaseAuthorizationDxUid", typeof(System.Guid));
			col = table.Columns.Add("RelCaseAuthorizationCodeSetUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelCaseAuthorizationDxCodeSetUid"]
			};
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is already in the DataSet. Calling this twice therefore raises no duplicate-name
		/// error, and calling it before the parent table is loaded does not fail on a missing
		/// table. The relation name is the parent table, an asterisk, then the child table and
		/// column.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["RelCaseAuthorizationCodeSet*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationCodeSet"))
			{
				rel = table.DataSet.Relations.Add("RelCaseAuthorizationCodeSet*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid", table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"], table.DataSet.Tables["RelCaseAuthorizationDxCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"]);
				// With Rule.None a change to the parent key is not copied into child rows.
				// Rule.Cascade deletes the matching child rows in the DataSet when a parent row is
				// deleted.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["RelCaseAuthorizationDx*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationDx"))
			{
				rel = table.DataSet.Relations.Add("RelCaseAuthorizationDx*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid", table.DataSet.Tables["RelCaseAuthorizationDx"].Columns["RelCaseAuthorizationDxUid"], table.DataSet.Tables["RelCaseAuthorizationDxCodeSet"].Columns["RelCaseAuthorizationDxUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
		}

		/// <summary>
		/// Linear, case-sensitive scan of the six column names; for example "inactive" returns
		/// false while "Inactive" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// The key, the Dx link, Inactive and LastModifiedDate are required.
		/// RelCaseAuthorizationCodeSetUid, LastModifiedByUid and any unknown name fall to default
		/// and count as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationDxCodeSetUid": return true;
				case "RelCaseAuthorizationDxUid": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default : return false;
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
		/// The same -1 comes back for every name, known or not, and likewise for scale and
		/// precision below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate is marked UTC; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationDxCodeSetUid": return "UNIQUEIDENTIFIER";
				case "RelCaseAuthorizationDxUid": return "UNIQUEIDENTIFIER";
				case "RelCaseAuthorizationCodeSetUid": return "UNIQUEIDENTIFIER";
				case "Inactive": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);;
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationDxCodeSetUid": return typeof(System.Guid);
				case "RelCaseAuthorizationDxUid": return typeof(System.Guid);
				case "RelCaseAuthorizationCodeSetUid": return typeof(System.Guid);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Each call builds a fresh RelationInfo for one of the two foreign-key properties, with
		/// the same arguments as the entries in GetRelationInfos. Every other name, including the
		/// key, gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "RelCaseAuthorizationCodeSetUid")
					return new RelationInfo(Factory, typeof(RelCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid");

			if (propName == "RelCaseAuthorizationDxUid")
					return new RelationInfo(Factory, typeof(RelCaseAuthorizationDx), typeof(RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationDxUid", "RelCaseAuthorizationDxUid");

			return null;
		}

		/// <summary>
		/// No case lists a property, so every name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// These arrays are returned directly by the properties above, so all callers and all
		/// instances of the map share the same array objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelCaseAuthorizationDxCodeSetUid" };
		private static readonly string[] columns = new string[] { "RelCaseAuthorizationDxCodeSetUid", "RelCaseAuthorizationDxUid", "RelCaseAuthorizationCodeSetUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "RelCaseAuthorizationDxCodeSetUid", "RelCaseAuthorizationDxUid", "RelCaseAuthorizationCodeSetUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = new string[] { "RelCaseAuthorizationCodeSet", "RelCaseAuthorizationDx" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// A single empty dictionary, shared by every instance through ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, and ClassMapColumn is null too, so the map supplies no class-map column or type
		/// table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
