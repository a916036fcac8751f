/*
 * Describes the database view ViewIntegrationPartnerServiceSite to the Neo entity framework: its
 * table name, its seven columns, its single primary-key column, the DataTable schema it builds,
 * and per-column metadata such as required flags, SQL type names and maximum lengths. The static
 * arrays are shared by every instance of the map and are returned by reference, so a caller that
 * edits a returned array changes it for all. The view has no relations, unique indexes, large
 * properties, class maps or extended properties, so those members return empty collections, null
 * or fixed defaults. The column names here must match the ones the entity class reads from its
 * DataRow.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	#region ViewIntegrationPartnerServiceSiteMap

	/// <summary>
	/// Schema definition for <see cref="ViewIntegrationPartnerServiceSite"/> instances.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerServiceSiteMap : EntityMap {

		/// <summary>
		/// Wraps the given entities in a new typed list. A null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewIntegrationPartnerServiceSite> cList = new EntityObjectList<ViewIntegrationPartnerServiceSite>();
			if ((list != null)) {
				cList.AddRange(list);
			}
			return cList;
		}

		/// <summary>
		/// There is a single key column, and it must match the PrimaryKey set on the DataTable in
		/// WriteBasicSchema. The factory's FindObject and ReplaceObject each pass exactly one Guid
		/// to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
											"RelIntegrationPartnerServiceSiteUid"};

		public override Type ObjectType { get { return typeof(ViewIntegrationPartnerServiceSite); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewIntegrationPartnerServiceSite>); } }

		public override string TableName { get { return "ViewIntegrationPartnerServiceSite"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Holds the same seven names, in the same order, as attributes. HasColumn searches this
		/// array, so a column added here without a matching case in the switch methods below falls
		/// through to their defaults.
		/// </summary>
		private static readonly string[] columns = new string[] {
											"RelIntegrationPartnerServiceSiteUid",
											"IntegrationPartnerUid",
											"ServiceSiteUid",
											"Name",
											"IntegrationPartnerName",
											"Inactive",
											"OrganizationDirectoryUid"};

		public override string[] Columns { get { return columns; } }

		private static readonly string[] attributes = new string[] {
											"RelIntegrationPartnerServiceSiteUid",
											"IntegrationPartnerUid",
											"ServiceSiteUid",
											"Name",
											"IntegrationPartnerName",
											"Inactive",
											"OrganizationDirectoryUid"};

		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// The view declares no relations, which GetRelationInfos and GetPropertyRelationInfo
		/// reflect by returning an empty table and null.
		/// </summary>
		private static readonly string[] relations = new string[] {
											};

		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = new string[] {
											};

		private static readonly string[] largeProperties = new string[] {
											};

		public override string[] LargeProperties { get { return largeProperties; } }

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// This is null rather than an empty dictionary, in line with ClassMapColumn also returning
		/// null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the mapped source as a view. The factory for this type derives from
		/// ObjectFactoryView.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos() {
			IDictionary relationInfos = new System.Collections.Hashtable(0);

			return relationInfos;
		}

		/// <summary>
		/// Returns a new initializer on every call, for the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory column layout in the same order as the columns array. Only the key
		/// column gets an explicit uniqueness constraint.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;

			column = table.Columns.Add("RelIntegrationPartnerServiceSiteUid", typeof(global::System.Guid));
			// The PrimaryKey assignment at the end of this method also makes this column unique
			// and non-nullable in the DataTable.
			column.Unique = true;

			column = table.Columns.Add("IntegrationPartnerUid", typeof(global::System.Guid));

			column = table.Columns.Add("ServiceSiteUid", typeof(global::System.Guid));
			// The two Guid columns that IsRequired leaves optional explicitly allow DBNull. The
			// other columns keep the ADO.NET DataColumn default, which also allows DBNull.
			column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("IntegrationPartnerName", typeof(string));

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("OrganizationDirectoryUid", typeof(global::System.Guid));
			column.AllowDBNull = true;

			// PrimaryKey can only reference a column that already exists, so it is set after all
			// the Add calls.
			table.PrimaryKey = new DataColumn [] {table.Columns["RelIntegrationPartnerServiceSiteUid"]};
		}


		/// <summary>
		/// Linear, case-sensitive ordinal search over the seven names. For example, "Name" returns
		/// true, while "name" and null both return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName){
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// These five required names are the same five that the entity's IsComplete checks for
		/// DBNull. ServiceSiteUid, OrganizationDirectoryUid and any unknown name are optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "RelIntegrationPartnerServiceSiteUid": return true;
				case "IntegrationPartnerUid": return true;
				case "Name": return true;
				case "IntegrationPartnerName": return true;
				case "Inactive": return true;

				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {

				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {

				default: return false;
			}
		}

		/// <summary>
		/// Lengths are given only for the two VARCHAR columns. Every other name, known or unknown,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Name": return 100;
				case "IntegrationPartnerName": return 250;

				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {

				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch (propName) {

				default: return -1;
			}
		}

		/// <summary>
		/// No column has a date or time type, so every name gets DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {

				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which passes unknown names to the base map, this throws
		/// ApplicationException for any name outside the seven columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelIntegrationPartnerServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "IntegrationPartnerName": return "VARCHAR";
				case "Inactive": return "BIT";
				case "OrganizationDirectoryUid": return "UNIQUEIDENTIFIER";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelIntegrationPartnerServiceSiteUid": return typeof(global::System.Guid);
				case "IntegrationPartnerUid": return typeof(global::System.Guid);
				case "ServiceSiteUid": return typeof(global::System.Guid);
				case "Name": return typeof(string);
				case "IntegrationPartnerName": return typeof(string);
				case "Inactive": return typeof(bool);
				case "OrganizationDirectoryUid": return typeof(global::System.Guid);

				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {

				default: return null;
			}
		}

		/// <summary>
		/// No case is listed, so every name throws ApplicationException, including the seven mapped
		/// columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}

#pragma warning restore 1591
