/*
 * Describes to the Neo entity framework how ListFormularyProdCostIndex objects map onto the
 * ListFormularyProdCostIndex table. It covers the key and column lists, the three named relations,
 * the ADO.NET DataTable schema and DataSet relations, and the lookups for each property's type,
 * size and whether it is required. The eleven column names are repeated in the arrays, in
 * WriteBasicSchema and in several switch statements, so adding or renaming a column means editing
 * every one of them. WriteRelations needs the table to be in a DataSet already, and it only links
 * tables that are present in that DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormularyProdCostIndexMap : EntityMap {
		/// <summary>
		/// Copies the given objects into a typed list; a null argument gives an empty list rather
		/// than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			EntityObjectList<ListFormularyProdCostIndex> eList = new EntityObjectList<ListFormularyProdCostIndex>();
			if (list != null) {
				eList.AddRange(list);
			}
			return eList;
		}

		public override System.Type ObjectType {
			get { return typeof(ListFormularyProdCostIndex); }
		}

		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<ListFormularyProdCostIndex>); }
		}

		public override string TableName {
			get { return "ListFormularyProdCostIndex"; }
		}

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// The single key column; WriteBasicSchema marks the same column Unique and makes it the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"FormularyProdCostIndexUid",
		};
		/// <summary>
		/// HasColumn searches this array, so the names here decide which property names count as
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"FormularyProdCostIndexUid",
			"ExternalID",
			"Inactive",
			"Name",
			"FormularyVendorUid",
			"RelativeCost",
			"RelativeCostSort",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		/// <summary>
		/// Holds the same eleven names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"FormularyProdCostIndexUid",
			"ExternalID",
			"Inactive",
			"Name",
			"FormularyVendorUid",
			"RelativeCost",
			"RelativeCostSort",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		/// <summary>
		/// These names must match the keys that GetRelationInfos adds to its Hashtable.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"FormularyVendor",
			"FormularyOrgRelativeCostLimitFormularyStatus",
			"FormularyProductNDCFormularyProdCostIndex",
		};
		/// <summary>
		/// UniqueIndexes returns this empty array, while GetUniqueIndexColumns returns null for any
		/// index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		/// <summary>
		/// Null here goes with ClassMapColumn returning null: no column selects a subclass.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so each relation name may appear only once. In
		/// the first entry ListFormularyVendor is the parent and this type is the child, joined on
		/// FormularyVendorUid. In the other two, this type's key is referenced by
		/// FormularyOrg.RelativeCostLimitFormularyStatusUid and by
		/// FormularyProductNDC.FormularyProdCostIndexUid, with Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(3);
			relationInfos.Add("FormularyVendor", new RelationInfo(this.Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdCostIndex), "FormularyVendorUid", "FormularyVendorUid"));
			relationInfos.Add("FormularyOrgRelativeCostLimitFormularyStatus", new RelationInfo(this.Factory, typeof(ListFormularyProdCostIndex), typeof(FormularyOrg), "FormularyProdCostIndexUid", "RelativeCostLimitFormularyStatusUid", Rule.None, Rule.None));
			relationInfos.Add("FormularyProductNDCFormularyProdCostIndex", new RelationInfo(this.Factory, typeof(ListFormularyProdCostIndex), typeof(FormularyProductNDC), "FormularyProdCostIndexUid", "FormularyProdCostIndexUid", Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>
		/// Returns a fresh NewGuidPkInitializer on each call, matching the Guid key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// The CLR column types here match GetPropertyType. The four columns set to AllowDBNull are
		/// exactly the ones IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;

			col = table.Columns.Add("FormularyProdCostIndexUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("Name", typeof(string));

			col = table.Columns.Add("FormularyVendorUid", typeof(System.Guid));

			col = table.Columns.Add("RelativeCost", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("RelativeCostSort", typeof(int));

			col = table.Columns.Add("UserDefined", typeof(short));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting PrimaryKey lets the DataTable look rows up by FormularyProdCostIndexUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["FormularyProdCostIndexUid"] };
		}

		/// <summary>
		/// Reads table.DataSet without a null check, so the table must already belong to a DataSet.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table) {
			DataRelation rel;

			// Relation names follow Parent*Child.ChildColumn. The name check stops a second Add,
			// which would throw on a duplicate name. The Contains check skips the relation while
			// the other table is absent from the DataSet.
			if (table.DataSet.Relations["ListFormularyVendor*ListFormularyProdCostIndex.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyVendor")) {
				rel = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyProdCostIndex.FormularyVendorUid",
				table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyVendorUid"]);
				// With Rule.None, changing or deleting a vendor row leaves the child rows'
				// FormularyVendorUid values untouched.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here this table is the parent: FormularyOrg rows point at a cost index through
			// RelativeCostLimitFormularyStatusUid.
			if (table.DataSet.Relations["ListFormularyProdCostIndex*FormularyOrg.RelativeCostLimitFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg")) {
				rel = table.DataSet.Relations.Add("ListFormularyProdCostIndex*FormularyOrg.RelativeCostLimitFormularyStatusUid",
				table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyProdCostIndexUid"], table.DataSet.Tables["FormularyOrg"].Columns["RelativeCostLimitFormularyStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdCostIndex*FormularyProductNDC.FormularyProdCostIndexUid"] == null && table.DataSet.Tables.Contains("FormularyProductNDC")) {
				rel = table.DataSet.Relations.Add("ListFormularyProdCostIndex*FormularyProductNDC.FormularyProdCostIndexUid",
				table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyProdCostIndexUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyProdCostIndexUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Uses an exact, case-sensitive match against columns; for example "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns)
			{
				if (column == propName) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The seven names that return true are the columns WriteBasicSchema leaves without
		/// AllowDBNull. Unknown names return false instead of throwing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "FormularyProdCostIndexUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "FormularyVendorUid":
					return true;
				case "RelativeCostSort":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		/// <summary>
		/// Gives lengths only for the VARCHAR properties; for example, RelativeCost holds at most 2
		/// characters. Notes (TEXT) and every non-string property return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "RelativeCost":
					return 2;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		/// <summary>
		/// Precision counts digits: 10 for the INTEGER RelativeCostSort and 3 for the TINYINT
		/// UserDefined. GetPropertyScale returns -1 for every property.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "RelativeCostSort":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked as UTC; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if (propName == "LastModifiedDate") {
				return Neo.Core.DateTimeBehavior.Utc;
			} else {
				return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike IsRequired and GetPropertyType, an unknown name here throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "FormularyProdCostIndexUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "FormularyVendorUid":
					return "UNIQUEIDENTIFIER";
				case "RelativeCost":
					return "VARCHAR";
				case "RelativeCostSort":
					return "INTEGER";
				case "UserDefined":
					// UserDefined is declared TINYINT here but typed as short in GetPropertyType
					// and in the DataTable schema.
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "FormularyProdCostIndexUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "FormularyVendorUid":
					return typeof(System.Guid);
				case "RelativeCost":
					return typeof(string);
				case "RelativeCostSort":
					return typeof(int);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Any name not listed is passed on to the base class.
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the foreign key FormularyVendorUid has a relation. It is built with the same
		/// arguments as the "FormularyVendor" entry in GetRelationInfos, and a new object is
		/// created on each call. Every other name returns null, including the key column that the
		/// two child relations refer to.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			if (propName == "FormularyVendorUid") {
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdCostIndex), "FormularyVendorUid", "FormularyVendorUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every property name, so this type defines no XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
