/*
 * Describes the FormularyCoverageOrg table to the Neo mapping layer. It covers the column names,
 * which columns are required, their CLR and SQL types, string size limits, which dates count as
 * UTC, and the table's three relations. The static arrays are shared by every instance of the map
 * and are handed out directly by the property getters. GetRelationInfos builds relation metadata
 * under the same names listed in relations. WriteRelations adds matching DataRelations to a
 * DataSet only once the related tables are present. WriteBasicSchema adds the DataTable columns in
 * the same order as the columns array.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;	

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyCoverageOrgMap : EntityMap
	{
		/// <summary>
		/// The single key column. WriteBasicSchema marks the same column Unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"FormularyCoverageOrgUid"};
		/// <summary>
		/// Order matches the order in which WriteBasicSchema adds columns. HasColumn searches this
		/// array, so a name missing here reads as absent even if the switches below handle it.
		/// </summary>
		private static readonly string[] columns = new string[] {"FormularyCoverageOrgUid","FormularyVendorUid","ExternalID","CoverageListID","CoverageID","PayorID","SourceName","UserDefined","Inactive","Notes","ListEffectiveDate","LastDownloadedDate","ImportedVersion","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// Holds the same fifteen names as columns but is a separate array served through
		/// Attributes, so an edit to one list must be repeated in the other.
		/// </summary>
		private static readonly string[] attributes = new string[] {"FormularyCoverageOrgUid","FormularyVendorUid","ExternalID","CoverageListID","CoverageID","PayorID","SourceName","UserDefined","Inactive","Notes","ListEffectiveDate","LastDownloadedDate","ImportedVersion","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos. Adding a name in only one place
		/// leaves the two out of step.
		/// </summary>
		private static readonly string[] relations = { "FormularyVendor","FormularyCoverageNDCFormularyCoverageOrg","FormularyCoverageSummaryFormularyCoverageOrg"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// One empty dictionary shared by every instance of this map. ExtendedProperties hands out
		/// this object itself, so anything added to it is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, matching ClassMapColumn, which also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a typed list holding the given objects. A null input yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FormularyCoverageOrg> t = new EntityObjectList<FormularyCoverageOrg>();
			if (list != null)
			{
				t.AddRange(list);
			}

			return t;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(FormularyCoverageOrg);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<FormularyCoverageOrg>);
			}
		}

		public override String TableName
		{
			get
			{
				return "FormularyCoverageOrg";
			}
		}

		/// <summary>
		/// Like the other array getters, returns the shared static array rather than a copy, so the
		/// same instance reaches every caller.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Keys must match the relations array. The vendor entry has ListFormularyVendor as parent
		/// and this entity as child, joined on FormularyVendorUid. The other two entries make this
		/// entity the parent of FormularyCoverageNDC and FormularyCoverageSummary on
		/// FormularyCoverageOrgUid, with Rule.None for both update and delete. The capacity of 3
		/// matches the three entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ri = new Hashtable(3);
			ri.Add("FormularyVendor",new RelationInfo(Factory, typeof(ListFormularyVendor),typeof(FormularyCoverageOrg),"FormularyVendorUid","FormularyVendorUid"));
			ri.Add("FormularyCoverageNDCFormularyCoverageOrg",new RelationInfo(Factory, typeof(FormularyCoverageOrg),typeof(FormularyCoverageNDC),"FormularyCoverageOrgUid","FormularyCoverageOrgUid",Rule.None,Rule.None));
			ri.Add("FormularyCoverageSummaryFormularyCoverageOrg",new RelationInfo(Factory, typeof(FormularyCoverageOrg),typeof(FormularyCoverageSummary),"FormularyCoverageOrgUid","FormularyCoverageOrgUid",Rule.None,Rule.None));
			return ri;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("FormularyCoverageOrgUid",typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("FormularyVendorUid",typeof(System.Guid));
			// ExternalID, Notes and LastModifiedByUid, the columns given AllowDBNull here, are
			// exactly the three names IsRequired reports as optional. Keep both in step.
			c = table.Columns.Add("ExternalID",typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("CoverageListID",typeof(System.String));
			c = table.Columns.Add("CoverageID",typeof(System.String));
			c = table.Columns.Add("PayorID",typeof(System.String));
			c = table.Columns.Add("SourceName",typeof(System.String));
			c = table.Columns.Add("UserDefined",typeof(System.Boolean));
			c = table.Columns.Add("Inactive",typeof(System.Boolean));
			c = table.Columns.Add("Notes",typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ListEffectiveDate",typeof(System.DateTime));
			c = table.Columns.Add("LastDownloadedDate",typeof(System.DateTime));
			c = table.Columns.Add("ImportedVersion",typeof(System.Int64));
			c = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			c.AllowDBNull = true;
			// Setting PrimaryKey also makes this column non-nullable, on top of the Unique flag
			// set above.
			table.PrimaryKey = new DataColumn[] {table.Columns["FormularyCoverageOrgUid"]};
		}

		/// <summary>
		/// Looks up FormularyCoverageOrg by name in table.DataSet rather than using table itself,
		/// so the table must already belong to a DataSet under that name. Each relation is added
		/// only when its name is not yet taken and the other table is present. Calling this again
		/// after more tables are loaded therefore adds the missing relations without duplicate
		/// names, which DataRelationCollection.Add would reject.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			//skip the relation if already exists
			if (table.DataSet.Relations["ListFormularyVendor*FormularyCoverageOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyVendor"))
			{
				// Relation names follow the pattern parent*child.column, and the existence check
				// above depends on this exact text.
				r = table.DataSet.Relations.Add("ListFormularyVendor*FormularyCoverageOrg.FormularyVendorUid",table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"],table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyVendorUid"]);
				// Rule.None on the foreign-key constraint means that changing or deleting a vendor
				// row does not cascade to these child rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//skip the relation if already exists
			if (table.DataSet.Relations["FormularyCoverageOrg*FormularyCoverageNDC.FormularyCoverageOrgUid"] == null && table.DataSet.Tables.Contains("FormularyCoverageNDC"))
			{
				r = table.DataSet.Relations.Add("FormularyCoverageOrg*FormularyCoverageNDC.FormularyCoverageOrgUid",table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyCoverageOrgUid"],table.DataSet.Tables["FormularyCoverageNDC"].Columns["FormularyCoverageOrgUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			//skip the relation if already exists
			if (table.DataSet.Relations["FormularyCoverageOrg*FormularyCoverageSummary.FormularyCoverageOrgUid"] == null && table.DataSet.Tables.Contains("FormularyCoverageSummary"))
			{
				r = table.DataSet.Relations.Add("FormularyCoverageOrg*FormularyCoverageSummary.FormularyCoverageOrgUid",table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyCoverageOrgUid"],table.DataSet.Tables["FormularyCoverageSummary"].Columns["FormularyCoverageOrgUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// A case-sensitive linear scan over columns: "PayorID" returns true, while "payorid" and
		/// null return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Twelve of the fifteen columns are required. Any other name, including unknown ones,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FormularyCoverageOrgUid":
					return true;
				case "FormularyVendorUid":
					return true;
				case "CoverageListID":
					return true;
				case "CoverageID":
					return true;
				case "PayorID":
					return true;
				case "SourceName":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "ListEffectiveDate":
					return true;
				case "LastDownloadedDate":
					return true;
				case "ImportedVersion":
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

		/// <summary>
		/// Character limits apply to the VARCHAR columns only; for example, CoverageListID takes at
		/// most 10 characters. Notes (TEXT) and every non-string or unknown name give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "CoverageListID":
					return 10;
				case "CoverageID":
					return 40;
				case "PayorID":
					return 100;
				case "SourceName":
					return 35;
			}
			return -1;
		}

		/// <summary>
		/// No column here has a scale or precision, so this method and GetPropertyPrecision return
		/// -1 for every name.
		/// </summary>
		public override  int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override  int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// The three DATETIME columns are treated as UTC. Any other name, including an unknown one,
		/// falls to Local.
		/// </summary>
		public override  DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "ListEffectiveDate":
					return DateTimeBehavior.Utc;
				case "LastDownloadedDate":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;

		}

		/// <summary>
		/// Gives the SQL type name. Unlike GetPropertyType, which falls back to the base class, an
		/// unknown name throws ApplicationException.
		/// </summary>
		public override  string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormularyCoverageOrgUid":
					return "UNIQUEIDENTIFIER";
				case "FormularyVendorUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "CoverageListID":
					return "VARCHAR";
				case "CoverageID":
					return "VARCHAR";
				case "PayorID":
					return "VARCHAR";
				case "SourceName":
					return "VARCHAR";
				case "UserDefined":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "ListEffectiveDate":
					return "DATETIME";
				case "LastDownloadedDate":
					return "DATETIME";
				case "ImportedVersion":
					return "BIGINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		public override  System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormularyCoverageOrgUid":
					return typeof(System.Guid);
				case "FormularyVendorUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "CoverageListID":
					return typeof(System.String);
				case "CoverageID":
					return typeof(System.String);
				case "PayorID":
					return typeof(System.String);
				case "SourceName":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Boolean);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "ListEffectiveDate":
					return typeof(System.DateTime);
				case "LastDownloadedDate":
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
		/// Only FormularyVendorUid is a foreign key here. Each call builds a new RelationInfo with
		/// the same arguments as the FormularyVendor entry in GetRelationInfos, and every other
		/// name gives null.
		/// </summary>
		public override  RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "FormularyVendorUid":
					return new RelationInfo(Factory, typeof(ListFormularyVendor),typeof(FormularyCoverageOrg),"FormularyVendorUid","FormularyVendorUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}
}
