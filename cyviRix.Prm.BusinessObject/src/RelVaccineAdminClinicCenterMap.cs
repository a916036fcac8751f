/*
 * Describes to the Neo framework how RelVaccineAdminClinicCenter rows are stored: their table, a
 * single Guid primary key, six columns, and two parent links to ListClinicCenter and
 * ListVaccineAdmin. The static arrays back the metadata properties. The per-name switch methods
 * answer type, size and nullability questions for each property. WriteBasicSchema builds the
 * DataTable columns and primary key. WriteRelations then links that table to parent tables already
 * in the same DataSet, so it relies on the table having been added with its columns. The column,
 * relation and key names are repeated across these members and have to be changed together.
 */
namespace cyviRix.Prm.BusinessObject {
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class RelVaccineAdminClinicCenterMap : EntityMap {

		/// <summary>
		/// The one key column must match the column set as the DataTable primary key in
		/// WriteBasicSchema; NewGuidPkInitializer fills it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelVaccineAdminClinicCenterUid"};
		/// <summary>
		/// The same six names appear, in the same order, in attributes, in WriteBasicSchema and in
		/// the GetPropertyType and GetPropertyTypeName switches; HasColumn scans this array, so a
		/// name left out here makes HasColumn return false.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelVaccineAdminClinicCenterUid", "VaccineAdminUid", "ClinicCenterUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"RelVaccineAdminClinicCenterUid", "VaccineAdminUid", "ClinicCenterUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names are the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"ClinicCenter", "VaccineAdmin"};
		/// <summary>
		/// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null together with a null ClassMapColumn means no column selects among subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;



		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelVaccineAdminClinicCenter> entityList = new EntityObjectList<RelVaccineAdminClinicCenter>();
			if (list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override Type ObjectType {
			get {
				return typeof(RelVaccineAdminClinicCenter);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<RelVaccineAdminClinicCenter>);
			}
		}

		public override string TableName {
			get {
				return "RelVaccineAdminClinicCenter";
			}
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

		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override IDictionary<object,Type> ClassMaps {
			get { return classMaps; }
		}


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
		
		#region Relations
		/// <summary>
		/// Capacity 2 fits the two relations. Each RelationInfo names the parent list type, this
		/// child type, and the same-named key column on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("ClinicCenter", new RelationInfo(Factory, typeof(ListClinicCenter), typeof(RelVaccineAdminClinicCenter), "ClinicCenterUid", "ClinicCenterUid"));
			relationInfos.Add("VaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(RelVaccineAdminClinicCenter), "VaccineAdminUid", "VaccineAdminUid"));
			return relationInfos;
		}
		#endregion
		
		#region Pk Initializer
		/// <summary>
		/// Each new row gets a fresh Guid as its key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		#endregion	
		#region Schema generation.
		/// <summary>
		/// Only LastModifiedByUid sets AllowDBNull explicitly. A DataColumn allows nulls by
		/// default, so the schema does not reject nulls in the other columns; IsRequired is where
		/// the mandatory columns are reported.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;

			col = table.Columns.Add("RelVaccineAdminClinicCenterUid", typeof(Guid));
			col.Unique = true;

			col = table.Columns.Add("VaccineAdminUid", typeof(Guid));

			col = table.Columns.Add("ClinicCenterUid", typeof(Guid));

			col = table.Columns.Add("DisplayOrder", typeof(Int32));

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Create the primary key
			table.PrimaryKey = new DataColumn[] {table.Columns["RelVaccineAdminClinicCenterUid"]};
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is present. This keeps repeated calls from adding a duplicate name and skips links
		/// to parent tables that are not loaded. Names follow "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;

			if (table.DataSet.Relations["ListClinicCenter*RelVaccineAdminClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter")) {
				relation = table.DataSet.Relations.Add("ListClinicCenter*RelVaccineAdminClinicCenter.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["RelVaccineAdminClinicCenter"].Columns["ClinicCenterUid"]);
				// Rule.None means rows here are not updated or removed when a clinic center row
				// changes key or is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListVaccineAdmin*RelVaccineAdminClinicCenter.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdmin")) {
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*RelVaccineAdminClinicCenter.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["RelVaccineAdminClinicCenter"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade removes these link rows from the DataSet when their vaccine admin row is
				// deleted.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		#endregion

		#region Column info
		/// <summary>
		/// Linear scan with ordinal, case-sensitive string equality, so "displayorder" returns
		/// false while "DisplayOrder" returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Every column except LastModifiedByUid is mandatory; unknown names return false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "RelVaccineAdminClinicCenterUid":
					return true;
				case "VaccineAdminUid":
					return true;
				case "ClinicCenterUid":
					return true;
				case "DisplayOrder":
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
		/// -1 for every name, since none of the columns is length-limited text.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// 10 is the digit count of Int32.MaxValue, 2147483647; other names have no precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is declared as UTC; every other property has no date behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelVaccineAdminClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "VaccineAdminUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names outside the six columns, such as relation names, are passed to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelVaccineAdminClinicCenterUid":
					return typeof(Guid);
				case "VaccineAdminUid":
					return typeof(Guid);
				case "ClinicCenterUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a fresh RelationInfo on each call, with the same arguments as GetRelationInfos.
		/// LastModifiedByUid and other names have no relation and return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "ClinicCenterUid":
				return new RelationInfo(Factory, typeof(ListClinicCenter), typeof(RelVaccineAdminClinicCenter), "ClinicCenterUid", "ClinicCenterUid");
			case "VaccineAdminUid":
				return new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(RelVaccineAdminClinicCenter), "VaccineAdminUid", "VaccineAdminUid");
			}
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
