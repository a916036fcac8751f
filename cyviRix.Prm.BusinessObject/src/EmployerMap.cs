/*
 * Describes how the Employer table maps to the Employer entity, for use by the framework. This
 * includes the column, attribute and relation name lists, the DataTable schema, and the
 * DataRelations added to a shared DataSet. It also answers per-property queries on type, SQL type,
 * requiredness and date behaviour. CorporationUid is the only key: it is the primary key and also
 * links to Corporation, PersonEmployer and RelEmployerInsurancePlan. All data is held in static
 * arrays shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for EmployerMap.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class EmployerMap : EntityMap
	{
		/// <summary>
		/// CorporationUid is the single primary key column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"CorporationUid"};
		/// <summary>
		/// Column names and attribute names are identical and listed in the same order.
		/// </summary>
		private static readonly string[] columns = new string[]{"CorporationUid","Inactive","Notes","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new String[]{"CorporationUid", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These names must match the keys in GetRelationInfos and the names EmployerBase registers
		/// with AddRelation.
		/// </summary>
		private static readonly string[] relations = new String[]{"Corporation", "PersonEmployerEmployer", "RelEmployerInsurancePlanCorporation"};

		/// <summary>
		/// A null input gives an empty typed list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<Employer> aList = new EntityObjectList<Employer>();
			if (list != null) aList.AddRange(list);
			return aList;
		}

		/// <summary>
		/// Empty arrays rather than null, so callers can iterate them without null checks.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[0];
		private static readonly String[] largeProperties = new String[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		//I am a simple map
		private static readonly IDictionary<object, Type> classMaps = null;

		public override Type ObjectType { get { return typeof(Employer); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<Employer>); } }
		public override string TableName { get { return "Employer"; } }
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
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, which is consistent with the empty unique index list.
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
			{
			// The Corporation link joins on CorporationUid at both ends. The PersonEmployer link
			// joins Employer.CorporationUid to PersonEmployer.EmployerUid, and
			// RelEmployerInsurancePlan joins on CorporationUid.
			IDictionary dict = new Hashtable(3);
					dict.Add("Corporation", new RelationInfo(Factory, typeof(Employer), typeof(Corporation), "CorporationUid", "CorporationUid", System.Data.Rule.None, System.Data.Rule.None));
					dict.Add("PersonEmployerEmployer", new RelationInfo(Factory, typeof(Employer), typeof(PersonEmployer), "CorporationUid", "EmployerUid", System.Data.Rule.None, System.Data.Rule.None));
					dict.Add("RelEmployerInsurancePlanCorporation", new RelationInfo(Factory, typeof(Employer), typeof(RelEmployerInsurancePlan), "CorporationUid", "CorporationUid", System.Data.Rule.None, System.Data.Rule.None));
				return dict;
			}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tempPropVar;
			// The column is made unique because it is the parent column of every DataRelation
			// added in WriteRelations.
			tempPropVar = table.Columns.Add("CorporationUid",typeof(System.Guid));
			tempPropVar.Unique = true;
			// DataColumn.AllowDBNull defaults to true, so the schema alone does not reject a null
			// Inactive or LastModifiedDate; the EmployerBase constructor fills both on new rows.
			tempPropVar = table.Columns.Add("Inactive",typeof(bool));
			tempPropVar = table.Columns.Add("Notes",typeof(System.String));
			tempPropVar.AllowDBNull = true;
			tempPropVar = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			tempPropVar = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			tempPropVar.AllowDBNull = true;
			DataColumn[] tempPrimaryKeyVar = new DataColumn[1];
			tempPrimaryKeyVar[0] = table.Columns["CorporationUid"];
			// Setting PrimaryKey also makes the column non-nullable and unique in ADO.NET.
			table.PrimaryKey = tempPrimaryKeyVar;
		}

		protected override void WriteRelations(DataTable table)
		{
			System.Data.DataRelation tempbar;
			// Each relation is added only once per DataSet, and only if the other table is already
			// present; otherwise it is skipped here.
			if (table.DataSet.Relations["Employer*Corporation.CorporationUid"] == null) {
				if (table.DataSet.Tables.Contains("Corporation")) {
					// Employer is the parent in all three relations, including the one to
					// Corporation, so each ChildKeyConstraint sits on the other table.
					tempbar = table.DataSet.Relations.Add("Employer*Corporation.CorporationUid", 
						table.DataSet.Tables["Employer"].Columns["CorporationUid"],
						table.DataSet.Tables["Corporation"].Columns["CorporationUid"]);
					// With Rule.None, changing or deleting an Employer key does not cascade to the
					// related rows.
					tempbar.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					tempbar.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["Employer*PersonEmployer.EmployerUid"] == null) {
				if (table.DataSet.Tables.Contains("PersonEmployer")) {
					tempbar = table.DataSet.Relations.Add("Employer*PersonEmployer.EmployerUid", 
						table.DataSet.Tables["Employer"].Columns["CorporationUid"],
						table.DataSet.Tables["PersonEmployer"].Columns["EmployerUid"]);
					tempbar.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					tempbar.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["Employer*RelEmployerInsurancePlan.CorporationUid"] == null) {
				if (table.DataSet.Tables.Contains("RelEmployerInsurancePlan")) {
					tempbar = table.DataSet.Relations.Add("Employer*RelEmployerInsurancePlan.CorporationUid", 
						table.DataSet.Tables["Employer"].Columns["CorporationUid"],
						table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["CorporationUid"]);
					tempbar.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					tempbar.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan of the five column names.
			foreach (string col in columns) {
				if (col == propName) return true;
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// These three columns count as required; Notes and LastModifiedByUid may be null.
			switch (propName) {
			case "CorporationUid":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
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
		public override int GetPropertyMaxSize(string propName)
		{
			// -1 is returned for every name, so no size, scale or precision limits are recorded.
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
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is UTC, matching the conversion done in EmployerBase; every
			// other name, known or not, is treated as local.
			if (propName == "LastModifiedDate") {
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
			case "CorporationUid":
				return "UNIQUEIDENTIFIER";
			case "Inactive":
				return "BIT";
			case "Notes":
				return "TEXT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			// An unknown name throws here, while GetPropertyType falls back to the base class
			// instead.
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
			case "CorporationUid":
				return typeof(System.Guid);
			case "Inactive":
				return typeof(bool);
			case "Notes":
				return typeof(System.String);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property carries its own relation info; relations are described only through
			// GetRelationInfos.
			return null;
		}
		public override String GetXmlPropertyRootName(String propName)
		{
			// Throws for every name, since no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
