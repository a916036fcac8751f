/*
 * Describes how FormularyCopayNDC entities map to the FormularyCopayNDC table: its 18 column
 * names, a Guid primary key, one unique index, and a link to FormularyCopayOrg through
 * FormularyCopayOrgUid. WriteBasicSchema builds the ADO.NET DataTable columns and key.
 * WriteRelations then joins that table to a FormularyCopayOrg table in the same DataSet. The
 * per-property lookups switch on exact, case-sensitive names. For unknown names most return a
 * neutral default (false, -1, null or DateTimeBehavior.None), but GetPropertyTypeName and
 * GetXmlPropertyRootName throw ApplicationException.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class FormularyCopayNDCMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed FormularyCopayNDC list; a null input gives an empty
		/// list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FormularyCopayNDC> kList = new EntityObjectList<FormularyCopayNDC>();
			if (list != null)
			{
				kList.AddRange(list);
			}
			return kList;
		}
		/// <summary>
		/// The single key column; WriteBasicSchema sets the same column as table.PrimaryKey, so the
		/// two must change together.
		/// </summary>
		private static readonly string[] pkcolumns = {
				"FormularyCopayNDCUid"
		};
		public override Type ObjectType { get { return typeof(FormularyCopayNDC); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<FormularyCopayNDC>); } }
		public override string TableName { get { return "FormularyCopayNDC"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// HasColumn scans this array, and WriteBasicSchema adds the DataTable columns in the same
		/// order.
		/// </summary>
		private static readonly string[] columns = {
			"FormularyCopayNDCUid",
			"FormularyCopayOrgUid",
			"NDC",
			"medid",
			"PharmacyType",
			"FlatCopayAmount",
			"PercentCopayRate",
			"FirstCopayTerm",
			"MinimumCopay",
			"MaximumCopay",
			"DaysSupplyPerCopay",
			"CopayTier",
			"MaximumCopayTier",
			"Description",
			"ListEffectiveDate",
			"ImportedVersion",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		/// <summary>
		/// Holds the same 18 names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = {
			"FormularyCopayNDCUid",
			"FormularyCopayOrgUid",
			"NDC",
			"medid",
			"PharmacyType",
			"FlatCopayAmount",
			"PercentCopayRate",
			"FirstCopayTerm",
			"MinimumCopay",
			"MaximumCopay",
			"DaysSupplyPerCopay",
			"CopayTier",
			"MaximumCopayTier",
			"Description",
			"ListEffectiveDate",
			"ImportedVersion",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		/// <summary>
		/// Its one entry is the key GetRelationInfos uses for its RelationInfo.
		/// </summary>
		private static readonly string[] relations = {
			"FormularyCopayOrg"
		};

		/// <summary>
		/// Each name listed here is expanded to its columns by GetUniqueIndexColumns.
		/// </summary>
		private static readonly string[] uniqueindexes = {
			"IX_FormularyCopayNDC_medid"
		};

		private static readonly string[] largeProperties = {
		};

		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Static and empty, so every instance of this map shares one empty dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, as is ClassMapColumn, so no discriminator column or type map is supplied.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// For the one known index this returns a composite of FormularyCopayOrgUid, medid and
		/// PharmacyType, so uniqueness covers the combination: the same medid can occur under two
		/// pharmacy types. Any other name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				case "IX_FormularyCopayNDC_medid":
					return new String[] { "FormularyCopayOrgUid", "medid", "PharmacyType" };
			}
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Capacity 1 because there is one relation; its arguments match those
		/// GetPropertyRelationInfo returns for FormularyCopayOrgUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var relationInfos = new Hashtable(1);
			relationInfos.Add("FormularyCopayOrg", new RelationInfo(this.Factory, typeof(FormularyCopayOrg), typeof(FormularyCopayNDC), "FormularyCopayOrgUid", "FormularyCopayOrgUid"));
			return relationInfos;
		}

		/// <summary>
		/// A new instance is returned on each call; NewGuidPkInitializer fits the Guid type of
		/// FormularyCopayNDCUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// The required fields are not given AllowDBNull = false, so in this DataTable they stay
		/// nullable, as ADO.NET columns are by default; required status is reported only by
		/// IsRequired. The explicit AllowDBNull = true lines match that default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;


			column = table.Columns.Add("FormularyCopayNDCUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("FormularyCopayOrgUid", typeof(System.Guid));


			column = table.Columns.Add("NDC", typeof(System.String));

			column = table.Columns.Add("medid", typeof(System.Int32));

			column = table.Columns.Add("PharmacyType", typeof(System.String));

			column = table.Columns.Add("FlatCopayAmount", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PercentCopayRate", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FirstCopayTerm", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MinimumCopay", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MaximumCopay", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DaysSupplyPerCopay", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CopayTier", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MaximumCopayTier", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Description", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));

			column = table.Columns.Add("ImportedVersion", typeof(System.Int64));

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;


			// In ADO.NET, setting PrimaryKey also makes this column unique and non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["FormularyCopayNDCUid"]};
		}


		protected override void WriteRelations(DataTable table) {
			// Adds the relation only if no relation of this name exists and the parent table is in
			// the DataSet. A second call therefore adds nothing. If FormularyCopayOrg is added to
			// the DataSet after this runs, no relation is made.
			if (table.DataSet.Relations["FormularyCopayOrg*FormularyCopayNDC.FormularyCopayOrgUid"] == null && table.DataSet.Tables.Contains("FormularyCopayOrg")) {
				DataRelation relation = table.DataSet.Relations.Add("FormularyCopayOrg*FormularyCopayNDC.FormularyCopayOrgUid", table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyCopayOrgUid"], table.DataSet.Tables["FormularyCopayNDC"].Columns["FormularyCopayOrgUid"]);
				// Rule.None means a change or delete of a parent FormularyCopayOrgUid does not
				// cascade to child rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Uses ordinal, case-sensitive comparison, so "Medid" returns false while "medid" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName) return true;
			}
			return false;
		}


		/// <summary>
		/// Eight properties are required: both Guid links, NDC, medid, PharmacyType,
		/// ListEffectiveDate, ImportedVersion and LastModifiedDate. LastModifiedByUid, Description
		/// and the copay fields are optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {

			case "FormularyCopayNDCUid":

				return true;

			case "FormularyCopayOrgUid":

				return true;

			case "NDC":

				return true;

			case "medid":

				return true;

			case "PharmacyType":

				return true;

			case "ListEffectiveDate":

				return true;

			case "ImportedVersion":

				return true;

			case "LastModifiedDate":

				return true;

			}
			return false;
		}


		/// <summary>
		/// The switch is empty, so every name returns false.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			}
			return false;
		}


		/// <summary>
		/// The switch is empty, so every name returns false, which agrees with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			}
			return false;
		}


		/// <summary>
		/// Gives character limits for the VARCHAR columns only; for example, NDC allows 11
		/// characters and PharmacyType 1. Description (TEXT) and the non-string columns fall
		/// through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "NDC":

				return 11;

			case "PharmacyType":

				return 1;

			case "FlatCopayAmount":

				return 10;

			case "PercentCopayRate":

				return 10;

			case "FirstCopayTerm":

				return 1;

			case "MinimumCopay":

				return 10;

			case "MaximumCopay":

				return 10;

			case "DaysSupplyPerCopay":

				return 3;

			case "CopayTier":

				return 2;

			case "MaximumCopayTier":

				return 2;
			}
			return -1;
		}


		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}


		/// <summary>
		/// Only medid has a precision (10 digits); every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "medid":

				return 10;
			}
			return -1;
		}


		/// <summary>
		/// ListEffectiveDate and LastModifiedDate are Utc; every other name, including unknown
		/// ones, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {

			case "ListEffectiveDate":

				return DateTimeBehavior.Utc;

			case "LastModifiedDate":

				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}


		/// <summary>
		/// Copay amounts, rates and tiers are VARCHAR here, which matches their String CLR type. An
		/// unknown name throws here, whereas GetPropertyType hands it to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {

			case "FormularyCopayNDCUid":

				return "UNIQUEIDENTIFIER";

			case "FormularyCopayOrgUid":

				return "UNIQUEIDENTIFIER";

			case "NDC":

				return "VARCHAR";

			case "medid":

				return "INTEGER";

			case "PharmacyType":

				return "VARCHAR";

			case "FlatCopayAmount":

				return "VARCHAR";

			case "PercentCopayRate":

				return "VARCHAR";

			case "FirstCopayTerm":

				return "VARCHAR";

			case "MinimumCopay":

				return "VARCHAR";

			case "MaximumCopay":

				return "VARCHAR";

			case "DaysSupplyPerCopay":

				return "VARCHAR";

			case "CopayTier":

				return "VARCHAR";

			case "MaximumCopayTier":

				return "VARCHAR";

			case "Description":

				return "TEXT";

			case "ListEffectiveDate":

				return "DATETIME";

			case "ImportedVersion":

				return "BIGINT";

			case "LastModifiedDate":

				return "DATETIME";

			case "LastModifiedByUid":

				return "UNIQUEIDENTIFIER";

			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// These CLR types match the types WriteBasicSchema gives each DataColumn.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "FormularyCopayNDCUid":
					return typeof(System.Guid);
				case "FormularyCopayOrgUid":
					return typeof(System.Guid);
				case "NDC":
					return typeof(System.String);
				case "medid":
					return typeof(System.Int32);
				case "PharmacyType":
					return typeof(System.String);
				case "FlatCopayAmount":
					return typeof(System.String);
				case "PercentCopayRate":
					return typeof(System.String);
				case "FirstCopayTerm":
					return typeof(System.String);
				case "MinimumCopay":
					return typeof(System.String);
				case "MaximumCopay":
					return typeof(System.String);
				case "DaysSupplyPerCopay":
					return typeof(System.String);
				case "CopayTier":
					return typeof(System.String);
				case "MaximumCopayTier":
					return typeof(System.String);
				case "Description":
					return typeof(System.String);
				case "ListEffectiveDate":
					return typeof(System.DateTime);
				case "ImportedVersion":
					return typeof(System.Int64);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only FormularyCopayOrgUid is a foreign key; each call builds a fresh RelationInfo, and
		/// other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				case "FormularyCopayOrgUid":
					return new RelationInfo(this.Factory, typeof(FormularyCopayOrg), typeof(FormularyCopayNDC), "FormularyCopayOrgUid", "FormularyCopayOrgUid");
			}
			return null;
		}

		/// <summary>
		/// No property has an XML root name, so every name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
