/*
 * Supplies the mapping metadata that the entity framework uses to store ListPETemplate rows in the
 * "ListPETemplate" table: columns, key, SQL and CLR types, size limits, and links to other tables.
 * Most answers come from static arrays at the end of the class or from switches on the property
 * name, so all instances share them. WriteBasicSchema builds the DataTable columns, and
 * WriteRelations later links that table to others in the same DataSet. WriteRelations looks up the
 * table by the literal name "ListPETemplate" and reads its columns, so the schema must be written
 * and the table added to a DataSet before relations are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The class holds no instance fields of its own. Apart from Factory from the base class, every
	/// answer is fixed, so two maps of this type always give the same metadata.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPETemplateMap : EntityMap
	{

		/// <summary>
		/// Returns a typed list even when list is null, so callers get an empty list rather than
		/// null. Its type matches ObjectTypeList.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListPETemplate> result = new EntityObjectList<ListPETemplate>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		public override Type ObjectType
		{
			get
			{ 
				return typeof(ListPETemplate);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{ 
				return typeof(EntityObjectList<ListPETemplate>);
			}
		}

		/// <summary>
		/// This string must stay equal to the literal "ListPETemplate" that WriteRelations uses to
		/// find the table in the DataSet.
		/// </summary>
		public override string TableName
		{
			get
			{ 
				return "ListPETemplate";
			}
		}

		/// <summary>
		/// A single Guid key column. It matches the PrimaryKey set in WriteBasicSchema and the
		/// Guid-based initializer from GetPkInitializer.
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

		/// <summary>
		/// The table is treated as a plain table: the view, UDF-view and custom
		/// insert/update/delete flags below are all false.
		/// </summary>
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

		public override string[] UniqueIndexes
		{
			get
			{ 
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name. This is consistent with UniqueIndexes being empty, since
		/// there is no index name to ask about.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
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
		/// Builds a new Hashtable on each call with ten entries, one per name in the relations
		/// array; the keys must match those names. Hashtable.Add throws on a duplicate key, so a
		/// repeated name fails here. In the first three entries ListPETemplate is the child of a
		/// lookup table; in the other seven it is the parent.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable(10);
			result.Add("AgeGroup", new RelationInfo( Factory, typeof(ListAgeGroup), typeof(ListPETemplate), "AgeGroupUid", "AgeGroupUid" ));
			result.Add("EMExaminationDescription", new RelationInfo( Factory, typeof(ListEMExaminationDescription), typeof(ListPETemplate), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid" ));
			result.Add("Gender", new RelationInfo( Factory, typeof(ListGender), typeof(ListPETemplate), "GenderUid", "GenderUid" ));
			// The two Rule arguments follow the update and delete rules that WriteRelations sets
			// for the same link. Only CppPEDescription and RelPETemplateParentSystem use Cascade,
			// matching their DeleteRule.
			result.Add("CppPEPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(CppPE), "PETemplateUid", "PETemplateUid", Rule.None, Rule.None ));
			result.Add("CppPEDescriptionPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(CppPEDescription), "PETemplateUid", "PETemplateUid", Rule.None, Rule.Cascade ));
			result.Add("ListCppPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(ListCpp), "PETemplateUid", "PETemplateUid", Rule.None, Rule.None ));
			result.Add("RelPETemplateParentSystemPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(RelPETemplateParentSystem), "PETemplateUid", "PETemplateUid", Rule.None, Rule.Cascade ));
			// The parent column is PETemplateUid but the child column is
			// Visit.OriginalPETemplateUid. That lets Visit point to a template twice: here and
			// again in VisitPETemplate.
			result.Add("VisitOriginalPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(Visit), "PETemplateUid", "OriginalPETemplateUid", Rule.None, Rule.None ));
			result.Add("VisitPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(Visit), "PETemplateUid", "PETemplateUid", Rule.None, Rule.None ));
			result.Add("VisitPEPETemplate", new RelationInfo( Factory, typeof(ListPETemplate), typeof(VisitPE), "PETemplateUid", "PETemplateUid", Rule.None, Rule.None ));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 16 columns in the same order as the columns array. In ADO.NET a DataColumn
		/// allows DBNull by default, so the explicit AllowDBNull lines only restate that. The six
		/// columns IsRequired reports are not enforced by the DataTable, except PETemplateUid
		/// through the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tableCol;
			tableCol = table.Columns.Add("PETemplateUid", typeof(Guid));
			// Setting PrimaryKey at the end also makes this column unique and non-null, so this
			// line is redundant but harmless.
			tableCol.Unique = true;
			tableCol = table.Columns.Add("ExternalID", typeof(String));
			tableCol.AllowDBNull = true;
            tableCol = table.Columns.Add("Inactive", typeof(Boolean));
			tableCol = table.Columns.Add("Name", typeof(String));
			tableCol = table.Columns.Add("OriginalPETemplateUid", typeof(Guid));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("EMExaminationDescriptionUid", typeof(Guid));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("DisplayOrder", typeof(Int32));
			tableCol = table.Columns.Add("AgeGroupUid", typeof(Guid));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("GenderUid", typeof(Guid));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("UserDefined", typeof(Int16));
			tableCol = table.Columns.Add("Notes", typeof(String));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("LicenseCode", typeof(String));
			tableCol.AllowDBNull = true;
			// The XML override columns are held as plain strings in the DataTable, while
			// GetPropertyType reports them as KdbOverride and GetPropertyTypeName as XML.
			tableCol = table.Columns.Add("ClinicCenterOverride", typeof(String));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("ProviderOverride", typeof(String));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			tableCol.AllowDBNull = true;
			tableCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Must come after the key column has been added, because it looks the column up by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["PETemplateUid"] }; 
		}

		/// <summary>
		/// Every block adds a relation only when one with that name is not yet in the DataSet and
		/// the other table is present. This lets the call repeat without a duplicate-name error and
		/// skips tables not loaded. table.DataSet must not be null. Add creates a foreign key
		/// constraint, which is why ChildKeyConstraint can be set; existing child rows with no
		/// parent make Add throw.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation rel;
			// ListPETemplate is the child in the three lookup links (age group, examination
			// description, gender). Their key names use the Parent*Child.Column pattern.
			if (table.DataSet.Relations["ListAgeGroup*ListPETemplate.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup")) 
			{
				rel = table.DataSet.Relations.Add("ListAgeGroup*ListPETemplate.AgeGroupUid", 
					table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
					table.DataSet.Tables["ListPETemplate"].Columns["AgeGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEMExaminationDescription*ListPETemplate.EMExaminationDescriptionUid"] == null && table.DataSet.Tables.Contains("ListEMExaminationDescription")) 
			{
				rel = table.DataSet.Relations.Add("ListEMExaminationDescription*ListPETemplate.EMExaminationDescriptionUid", 
					table.DataSet.Tables["ListEMExaminationDescription"].Columns["EMExaminationDescriptionUid"],
					table.DataSet.Tables["ListPETemplate"].Columns["EMExaminationDescriptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*ListPETemplate.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender")) 
			{
				rel = table.DataSet.Relations.Add("ListGender*ListPETemplate.GenderUid", 
					table.DataSet.Tables["ListGender"].Columns["GenderUid"],
					table.DataSet.Tables["ListPETemplate"].Columns["GenderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on ListPETemplate is the parent, linked through its PETemplateUid key.
			if (table.DataSet.Relations["ListPETemplate*CppPE.PETemplateUid"] == null && table.DataSet.Tables.Contains("CppPE")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*CppPE.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["CppPE"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPETemplate*CppPEDescription.PETemplateUid"] == null && table.DataSet.Tables.Contains("CppPEDescription")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*CppPEDescription.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["CppPEDescription"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With DeleteRule Cascade, deleting a template row in the DataSet also deletes its
				// CppPEDescription rows in memory; UpdateRule None does not pass on key changes.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPETemplate*ListCpp.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListCpp")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*ListCpp.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["ListCpp"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPETemplate*RelPETemplateParentSystem.PETemplateUid"] == null && table.DataSet.Tables.Contains("RelPETemplateParentSystem")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*RelPETemplateParentSystem.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["RelPETemplateParentSystem"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The two Visit relations differ only in the child column, so their names differ and
			// both can exist together. Both depend on the same Visit check.
			if (table.DataSet.Relations["ListPETemplate*Visit.OriginalPETemplateUid"] == null && table.DataSet.Tables.Contains("Visit")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*Visit.OriginalPETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["Visit"].Columns["OriginalPETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPETemplate*Visit.PETemplateUid"] == null && table.DataSet.Tables.Contains("Visit")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*Visit.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["Visit"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPETemplate*VisitPE.PETemplateUid"] == null && table.DataSet.Tables.Contains("VisitPE")) 
			{
				rel = table.DataSet.Relations.Add("ListPETemplate*VisitPE.PETemplateUid", 
					table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
					table.DataSet.Tables["VisitPE"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		// property meta data
		public override bool HasColumn(string propName)
		{
			// A linear scan using == , so the match is ordinal and case-sensitive; "name" returns
			// false while "Name" returns true.
			foreach (string columnName in columns)
			{
				if (columnName == propName) 
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// These six names are the columns WriteBasicSchema leaves without an explicit AllowDBNull
		/// line. Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "PETemplateUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden, for any name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Always false, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only the three length-limited strings have a size. For Notes (TEXT), the XML columns and
		/// non-string columns, -1 means no size applies.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "LicenseCode":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// The values are digit counts: Int32 values have up to 10 digits, and TINYINT values (0 to
		/// 255) up to 3. UserDefined is Int16 on the CLR side, which holds that whole range.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches give None, so every property, including LastModifiedDate, has the same
		/// date-time behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here. In the same situation GetPropertyType
		/// defers to the base class and GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PETemplateUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "OriginalPETemplateUid":
					return "UNIQUEIDENTIFIER";
				case "EMExaminationDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "LicenseCode":
					return "VARCHAR";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName );
			}
		}

		/// <summary>
		/// ClinicCenterOverride and ProviderOverride map to KdbOverride, although the DataTable
		/// holds them as String.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PETemplateUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "OriginalPETemplateUid":
					return typeof(Guid);
				case "EMExaminationDescriptionUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "AgeGroupUid":
					return typeof(Guid);
				case "GenderUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(Int16);
				case "Notes":
					return typeof(String);
				case "LicenseCode":
					return typeof(String);
				case "ClinicCenterOverride":
					return typeof(KdbOverride);
				case "ProviderOverride":
					return typeof(KdbOverride);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the three lookup foreign keys have a relation. Each call builds a new RelationInfo
		/// with the same arguments as the matching GetRelationInfos entry.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AgeGroupUid":
					return new RelationInfo( Factory, typeof(ListAgeGroup), typeof(ListPETemplate), "AgeGroupUid", "AgeGroupUid" );
				case "EMExaminationDescriptionUid":
					return new RelationInfo( Factory, typeof(ListEMExaminationDescription), typeof(ListPETemplate), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid" );
				case "GenderUid":
					return new RelationInfo( Factory, typeof(ListGender), typeof(ListPETemplate), "GenderUid", "GenderUid" );
				default:
					return null;
			}
		}

		/// <summary>
		/// Valid only for the two XML columns, which share one root name; any other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "ClinicCenterOverride":
					return KdbOverrideBase.RootName;
				case "ProviderOverride":
					return KdbOverrideBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " +  propName );
			}
		}

		private static readonly String[] pkcolumns = new String[] { 
				"PETemplateUid"
			};
		/// <summary>
		/// The order must match the column order in WriteBasicSchema and the names in the switches
		/// above. HasColumn searches this array.
		/// </summary>
		private static readonly String[] columns = new String[] { 
				"PETemplateUid", "ExternalID", "Inactive", "Name", "OriginalPETemplateUid", "EMExaminationDescriptionUid", "DisplayOrder", "AgeGroupUid", "GenderUid", "UserDefined", "Notes", "LicenseCode", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate"
			};
		/// <summary>
		/// Holds the same names in the same order as columns, so each column is also an attribute.
		/// </summary>
		private static readonly String[] attributes = new String[] { 
				"PETemplateUid", "ExternalID", "Inactive", "Name", "OriginalPETemplateUid", "EMExaminationDescriptionUid", "DisplayOrder", "AgeGroupUid", "GenderUid", "UserDefined", "Notes", "LicenseCode", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate"
			};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new String[] {
				"AgeGroup", "EMExaminationDescription", "Gender", "CppPEPETemplate", "CppPEDescriptionPETemplate", "ListCppPETemplate", "RelPETemplateParentSystemPETemplate", "VisitOriginalPETemplate", "VisitPETemplate", "VisitPEPETemplate"
			};
		/// <summary>
		/// Empty, so there are no unique index names to pass to GetUniqueIndexColumns.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[] {
			};
		private static readonly String[] largeProperties = new String[] { };
		/// <summary>
		/// One StringDictionary shared by all instances and returned directly by
		/// ExtendedProperties, so entries added through the property are seen by every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, so rows of this table are not split across subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
