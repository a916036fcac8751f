/*
 * Describes how FormTemplate entities map onto the "FormTemplate" table: its twelve columns, Guid
 * primary key, per-column metadata (required flag, size, precision, SQL and CLR type, date
 * handling) and three foreign-key links to lookup lists. The static arrays and dictionary are
 * shared by every instance and returned directly by the properties. WriteBasicSchema lays out a
 * DataTable's columns and key. WriteRelations then links that table to lookup tables already in
 * the same DataSet, looking it up there by the name "FormTemplate". The relations are described
 * twice: by relation name in GetRelationInfos and by foreign-key column in
 * GetPropertyRelationInfo.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class FormTemplateMap : EntityMap
	{
		/// <summary>
		/// Copies the given sequence into a typed FormTemplate list; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FormTemplate> entityObjectList = new EntityObjectList<FormTemplate>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(FormTemplate);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<FormTemplate>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "FormTemplate";
			}
		}
		private static readonly string[] pkcolumns = new string[]{"FormTemplateUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
		/// <summary>
		/// Holds the same twelve names in the same order as attributes. HasColumn scans this array,
		/// so a new column also has to be added to the schema and to each per-property switch
		/// below.
		/// </summary>
		private static readonly string[] columns = new string[]{"FormTemplateUid", "FormTemplateTypeUid", "Name", "FileName", "FilePath", "FileExt", "ClinicCenterUid", "SpecialtyUid", "SectionId", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Columns { get { return columns; }}
		private static readonly string[] attributes = new string[]{"FormTemplateUid", "FormTemplateTypeUid", "Name", "FileName", "FilePath", "FileExt", "ClinicCenterUid", "SpecialtyUid", "SectionId", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Attributes { get { return attributes; }}
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"FormTemplateType", "ClinicCenter", "Specialty"};
		public override string[] Relations { get { return relations; }}
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties { get { return largeProperties; }}
		/// <summary>
		/// A single empty dictionary shared by every FormTemplateMap; anything added through the
		/// property is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; }}
		/// <summary>
		/// ClinicCenter is the one relation whose parent and child columns differ:
		/// ListUserGroup.UserGroupUid is joined to FormTemplate.ClinicCenterUid. Hashtable.Add
		/// throws if a key is repeated.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(3);
			ht.Add("FormTemplateType", new RelationInfo(Factory, typeof(ListFormTemplateType), typeof(FormTemplate), "FormTemplateTypeUid", "FormTemplateTypeUid"));
			ht.Add("ClinicCenter", new RelationInfo(Factory, typeof(ListUserGroup), typeof(FormTemplate), "UserGroupUid", "ClinicCenterUid"));
			ht.Add("Specialty", new RelationInfo(Factory, typeof(ListSpecialty), typeof(FormTemplate), "SpecialtyUid", "SpecialtyUid"));
			return ht;
		}
		/// <summary>
		/// Null here, together with a null ClassMapColumn, means no column picks a subclass per
		/// row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps{ get { return classMaps; }}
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
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		/// <summary>
		/// Returns null for any name; UniqueIndexes is empty, so a caller that loops over it never
		/// reaches this.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Each call returns a fresh initializer object.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the order of the columns array. Nullability for Inactive and
		/// LastModifiedDate is left at the DataColumn default, and IsRequired reports required
		/// fields separately.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("FormTemplateUid", typeof(Guid));
			c.Unique = true;
				c = table.Columns.Add("FormTemplateTypeUid", typeof(Guid));
				c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("FileName", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("FilePath", typeof(string));
				c.AllowDBNull = true;
			c = table.Columns.Add("FileExt", typeof(string));
				c.AllowDBNull = true;
				c = table.Columns.Add("ClinicCenterUid", typeof(Guid));
				c.AllowDBNull = true;
				c = table.Columns.Add("SpecialtyUid", typeof(Guid));
				c.AllowDBNull = true;
			c = table.Columns.Add("SectionId", typeof(int));
				c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(bool));
				
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
				
				c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				c.AllowDBNull = true;
				// Set after all columns exist; making FormTemplateUid the primary key also makes
				// it unique and non-null in the DataTable.
				table.PrimaryKey = new DataColumn[]{table.Columns["FormTemplateUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// Each relation is added only if none of that name exists yet and the parent table is
			// present. Repeated calls therefore add nothing, and a missing lookup table skips the
			// link instead of failing. Names follow "ParentTable*ChildTable.ChildColumn".
			if (table.DataSet.Relations["ListFormTemplateType*FormTemplate.FormTemplateTypeUid"] == null && table.DataSet.Tables.Contains("ListFormTemplateType"))
			{
				r = table.DataSet.Relations.Add("ListFormTemplateType*FormTemplate.FormTemplateTypeUid", table.DataSet.Tables["ListFormTemplateType"].Columns["FormTemplateTypeUid"], table.DataSet.Tables["FormTemplate"].Columns["FormTemplateTypeUid"]);
				// With Rule.None, changing or deleting a parent key does not cascade to
				// FormTemplate rows. When constraints are enforced, such a change to a referenced
				// parent row fails instead.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListUserGroup*FormTemplate.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				// The parent column here is UserGroupUid, not a ClinicCenterUid column, matching
				// the ClinicCenter entry in GetRelationInfos.
				r = table.DataSet.Relations.Add("ListUserGroup*FormTemplate.ClinicCenterUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["FormTemplate"].Columns["ClinicCenterUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListSpecialty*FormTemplate.SpecialtyUid"] == null && table.DataSet.Tables.Contains("ListSpecialty"))
			{
				r = table.DataSet.Relations.Add("ListSpecialty*FormTemplate.SpecialtyUid", table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["FormTemplate"].Columns["SpecialtyUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// Linear scan using case-sensitive ordinal comparison: "Name" returns true, but "name"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Only the key, Inactive and LastModifiedDate are required; any other name, including an
		/// unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FormTemplateUid":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Gives character limits for the four VARCHAR columns; for example, FileExt allows 10.
		/// Every other name, including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 50;
				case "FileName":
					return 80;
				case "FilePath":
					return 100;
				case "FileExt":
					return 10;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// SectionId is the only property with a precision, 10, matching its INTEGER type;
				// all others get -1.
				case "SectionId":
					return 10;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate is marked as UTC; the other properties, including unknown
				// names, get DateTimeBehavior.None.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws an ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "FormTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "FormTemplateTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "FileName":
					return "VARCHAR";
				case "FilePath":
					return "VARCHAR";
				case "FileExt":
					return "VARCHAR";
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "SpecialtyUid":
					return "UNIQUEIDENTIFIER";
				case "SectionId":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FormTemplateUid":
					return typeof(Guid);
				case "FormTemplateTypeUid":
					return typeof(Guid);
				case "Name":
					return typeof(string);
				case "FileName":
					return typeof(string);
				case "FilePath":
					return typeof(string);
				case "FileExt":
					return typeof(string);
				case "ClinicCenterUid":
					return typeof(Guid);
				case "SpecialtyUid":
					return typeof(Guid);
				case "SectionId":
					return typeof(int);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Builds a new RelationInfo on each call, keyed by foreign-key column rather than relation
		/// name. The arguments must match GetRelationInfos so both lookups describe the same link.
		/// Non-key columns return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "FormTemplateTypeUid":
					return new RelationInfo(Factory, typeof(ListFormTemplateType), typeof(FormTemplate), "FormTemplateTypeUid", "FormTemplateTypeUid");
				case "ClinicCenterUid":
					return new RelationInfo(Factory, typeof(ListUserGroup), typeof(FormTemplate), "UserGroupUid", "ClinicCenterUid");
				case "SpecialtyUid":
					return new RelationInfo(Factory, typeof(ListSpecialty), typeof(FormTemplate), "SpecialtyUid", "SpecialtyUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// Every name, known or not, reaches the default branch and throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
