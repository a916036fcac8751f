/*
 * Describes the ListNDCUnitMeasure table to the framework: its columns, key, relation names, SQL
 * and CLR types, size limits and required flags. It also builds the DataTable schema and the
 * DataSet relations to the two child tables. The nine column names in columns, attributes and the
 * switch statements must match the entity's properties and its IsDBNullValue, GetProperty and
 * SetProperty cases. GetPropertyTypeName throws for any name it does not list. The relation names
 * must agree across relations, GetRelationInfos and the entity constructor's AddRelation calls.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using log4net;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject {

	[ExcludeFromCodeCoverage()]
	public class ListNDCUnitMeasureMap : Neo.Framework.EntityMap {

	    /// <summary>
	    /// There is one key column, which is why the factory's key methods wrap a single Guid.
	    /// </summary>
	    private static readonly string[] pkcolumns = new string[] { "NDCUnitMeasureUid" };

		private static readonly string[] columns = new string[] { "NDCUnitMeasureUid","ExternalID","Inactive","Name","Notes","UserDefined","ANSICode","LastModifiedByUid","LastModifiedDate" };

		/// <summary>
		/// Holds the same names in the same order as columns, so every column is exposed as an
		/// entity property.
		/// </summary>
		private static readonly string[] attributes = new string[] { "NDCUnitMeasureUid","ExternalID","Inactive","Name","Notes","UserDefined","ANSICode","LastModifiedByUid","LastModifiedDate" };

		/// <summary>
		/// These names are the keys used in GetRelationInfos and the names the entity passes to
		/// emap.GetRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] { "ListProcedureNDCUnitMeasure", "SuperbillProcedureNDCUnitMeasure" };

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListNDCUnitMeasure> l = new EntityObjectList<ListNDCUnitMeasure>();
			// A null input gives an empty list rather than null.
			if (list != null) {
				l.AddRange(list);
			}
			return l;
		}

		public override Type ObjectType => typeof(ListNDCUnitMeasure);

        public override Type ObjectTypeList => typeof(EntityObjectList<ListNDCUnitMeasure>);

		public override string TableName => "ListNDCUnitMeasure";

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;

		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		/// <summary>
		/// This is empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{  };

		public override IDictionary<object, Type> ClassMaps => classMaps;

		/// <summary>
		/// A null map, together with a null ClassMapColumn, means no column selects a subclass for
		/// a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => "";

		public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        private static readonly string[] uniqueindexes = new string[]{  };

        /// <summary>
        /// This returns null for every name, which agrees with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

		public override StringDictionary ExtendedProperties => extendedProperties;

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		protected override IDictionary GetRelationInfos() {
			// The capacity of 2 matches the two relation names. Each entry names the parent type,
			// the child type, the parent column and then the child column.
			IDictionary r = new Hashtable(2);
			// With a SetNull delete rule, deleting a unit measure clears NDCUnitMeasureUid on the
			// ListProcedure rows that refer to it instead of deleting them. Update rule None means
			// a key change is not carried to the children.
			r.Add("ListProcedureNDCUnitMeasure", new RelationInfo(Factory, typeof(ListNDCUnitMeasure), typeof(ListProcedure), "NDCUnitMeasureUid", "NDCUnitMeasureUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			r.Add("SuperbillProcedureNDCUnitMeasure", new RelationInfo(Factory, typeof(ListNDCUnitMeasure), typeof(SuperbillProcedure), "NDCUnitMeasureUid", "NDCUnitMeasureUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			return r;
		}

		public override IPkInitializer GetPkInitializer() {
			// New keys are random Guids, in line with the constructor's Guid.NewGuid default.
			return new NewGuidPkInitializer();
		}
        /// <summary>
        /// DataColumn.AllowDBNull defaults to true, and assigning PrimaryKey makes the key column
        /// unique and non-null. Only the key is therefore enforced as non-null in the DataTable,
        /// while the other required columns are reported through IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
			DataColumn colNDCUnitMeasureUid = table.Columns.Add("NDCUnitMeasureUid", typeof(System.Guid));
			colNDCUnitMeasureUid.Unique = true;
			DataColumn colExternalID = table.Columns.Add("ExternalID", typeof(System.String));
			colExternalID.AllowDBNull = true;
			DataColumn colInactive = table.Columns.Add("Inactive", typeof(System.Boolean));
			DataColumn colName = table.Columns.Add("Name", typeof(System.String));
			DataColumn colNotes = table.Columns.Add("Notes", typeof(System.String));
			colNotes.AllowDBNull = true;
			DataColumn colUserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));
			DataColumn colANSICode = table.Columns.Add("ANSICode", typeof(System.String));
			colANSICode.AllowDBNull = true;
			DataColumn colLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			colLastModifiedByUid.AllowDBNull = true;
			DataColumn colLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["NDCUnitMeasureUid"] };
        }
		protected override void WriteRelations(DataTable table) {
            // The relation is added only when no relation with this name exists and the child
            // table is already in the DataSet. The name check keeps Relations.Add from failing on
            // a duplicate, and if ListProcedure is missing, this call creates nothing.
            if (table.DataSet.Relations["ListNDCUnitMeasure*ListProcedure.NDCUnitMeasureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				DataRelation relListNDCUnitMeasureToListProcedureNDCUnitMeasure = table.DataSet.Relations.Add("ListNDCUnitMeasure*ListProcedure.NDCUnitMeasureUid", table.DataSet.Tables["ListNDCUnitMeasure"].Columns["NDCUnitMeasureUid"], table.DataSet.Tables["ListProcedure"].Columns["NDCUnitMeasureUid"]);
				relListNDCUnitMeasureToListProcedureNDCUnitMeasure.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relListNDCUnitMeasureToListProcedureNDCUnitMeasure.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
            // The same guard applies to SuperbillProcedure, and the rules set below match those in
            // GetRelationInfos.
            if (table.DataSet.Relations["ListNDCUnitMeasure*SuperbillProcedure.NDCUnitMeasureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure")) {
				DataRelation relListNDCUnitMeasureToSuperbillProcedureNDCUnitMeasure = table.DataSet.Relations.Add("ListNDCUnitMeasure*SuperbillProcedure.NDCUnitMeasureUid", table.DataSet.Tables["ListNDCUnitMeasure"].Columns["NDCUnitMeasureUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["NDCUnitMeasureUid"]);
				relListNDCUnitMeasureToSuperbillProcedureNDCUnitMeasure.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relListNDCUnitMeasureToSuperbillProcedureNDCUnitMeasure.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
		}
		/// <summary>
		/// A linear scan with exact, case-sensitive string comparison over the nine column names.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (var c in columns) {
				if (c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// These five columns match the columns given defaults by the entity constructor, plus
		/// Name, which has no default.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "NDCUnitMeasureUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) => false;
		/// <summary>
		/// These are length limits for the VARCHAR columns. Every other column, including Notes as
		/// TEXT, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) => -1;
		/// <summary>
		/// UserDefined maps to a SQL Server TINYINT, which holds 0 to 255, so it has three digits
		/// of precision. The CLR property is Int16, so values such as -1 or 300 fit the property
		/// but not the column.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					// Utc here matches the entity property, which stores UTC and returns local
					// time.
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
        /// Get the sql db type name for a given property name
        /// Should have one case returning as a member for every member in the table class
        /// </summary>
        /// <param name="propName">Property Name</param>
		public override string GetPropertyTypeName(string propName) {
			// Each case names the SQL Server column type.
			switch (propName) {
				case "NDCUnitMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "ANSICode":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
        /// Get the CLR type of a given logical member
        /// Should have one case returning as a member for every member in the table class
        /// </summary>
        /// <param name="propName">Property Name</param>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "NDCUnitMeasureUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "ANSICode":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Names not listed here are resolved by the base map.
					return base.GetPropertyType(propName);
			}
		}
        /// <summary>
        /// Get the RelationInfo for ForeignKeyLookupProperty Members
        /// </summary>
        /// <param name="propName">Property Name</param>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // No property of this entity is a foreign-key lookup, so every name gets null.
            return null;
        }
        public override string GetXmlPropertyRootName(string propName) {
            // This throws for every name, so no property here has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
}
