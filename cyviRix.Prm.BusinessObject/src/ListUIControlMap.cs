/*
 * Describes the ListUIControl table to the Neo entity framework through fixed metadata: the
 * column, attribute and relation name arrays, and per-property facts such as required flags,
 * maximum sizes, SQL type names and .NET types. The framework reads these overrides to build typed
 * entity lists, a DataTable schema and the DataSet relations that link this table to
 * ListUIControlType and to three tables that carry UIControlUid. Every lookup keys on the same
 * property name strings, so a column added to the arrays must also be added to each per-property
 * switch to be described consistently.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public   class ListUIControlMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key; WriteBasicSchema sets the same column as
		/// DataTable.PrimaryKey, and new keys come from the Guid initializer in GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"UIControlUid"}; 
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds DataColumns, and
		/// HasColumn searches this array by exact, case-sensitive match.
		/// </summary>
		private static readonly string[] columns = new string[]{"UIControlUid","ExternalID","Inactive","Name","UIControlTypeUid","DisplayName","AQN","ConfigurationAQN","ContentSourceFieldsAQN","UserDefined","Notes","LicenseCode","LastModifiedByUid","LastModifiedDate"}; 
		/// <summary>
		/// Attribute names are identical to column names, so each property maps to the column of
		/// the same name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"UIControlUid","ExternalID","Inactive","Name","UIControlTypeUid","DisplayName","AQN","ConfigurationAQN","ContentSourceFieldsAQN","UserDefined","Notes","LicenseCode","LastModifiedByUid","LastModifiedDate"}; 
		/// <summary>
		/// Each name here is also a key added by GetRelationInfos, so the two lists must be kept in
		/// step.
		/// </summary>
		private static readonly string[] relations = new string[]{"UIControlType","ListDiagnosisCategoryUIControl","ListFormLayoutUIControl","ListProcedureCategoryUIControl"};
		/// <summary>
		/// Empty arrays rather than null, so callers can enumerate them directly;
		/// GetUniqueIndexColumns and IsLargeProperty agree that there are none.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Extra settings returned by ExtendedProperties; the single entry sets CanTranslate to
		/// false.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() {
			{ "CanTranslate", "false" }
		};

        /// <summary>
        /// Stays null and is returned as is by ClassMaps, alongside a ClassMapColumn that is also
        /// null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps a sequence of entity objects in a typed ListUIControl list; a null sequence yields
		/// an empty list. The cast to EntityObjectCollection is what gives access to AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			IEntityObjectList result = new EntityObjectList<ListUIControl>();
			if (list != null)
                ((EntityObjectCollection<ListUIControl>)result).AddRange(list);
			return result;
		}
		public override Type ObjectType { get { return typeof(ListUIControl); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListUIControl>); } }
		/// <summary>
		/// WriteRelations looks tables up by this same name, so the DataTable built for this map
		/// must carry it.
		/// </summary>
		public override string TableName { get { return "ListUIControl"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// This map targets a plain table: not a view, with default insert, update and delete
		/// commands and no database suffix.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every index name, consistent with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
 
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new table of the four relations named in the relations array on each call. The
		/// UIControlType entry takes ListUIControlType first and this class second, joined on
		/// UIControlTypeUid; the other three take this class first and the related type second,
		/// joined on UIControlUid, with Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary infos = new Hashtable(4);
				infos.Add("UIControlType", new RelationInfo(Factory,typeof(ListUIControlType), typeof(ListUIControl), "UIControlTypeUid", "UIControlTypeUid"));
				infos.Add("ListDiagnosisCategoryUIControl", new RelationInfo(Factory,typeof(ListUIControl), typeof(ListDiagnosisCategory), "UIControlUid", "UIControlUid", Rule.None, Rule.None));
				infos.Add("ListFormLayoutUIControl", new RelationInfo(Factory,typeof(ListUIControl), typeof(ListFormLayout), "UIControlUid", "UIControlUid", Rule.None, Rule.None));
				infos.Add("ListProcedureCategoryUIControl", new RelationInfo(Factory,typeof(ListUIControl), typeof(ListProcedureCategory), "UIControlUid", "UIControlUid", Rule.None, Rule.None));
			return infos;
		}

		/// <summary>
		/// Each call returns a new initializer, matching the Guid type of the UIControlUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// Adds one DataColumn per mapped column, in the order of the columns array. AllowDBNull is
        /// set to true on exactly the seven columns that IsRequired reports as not required; the
        /// seven required ones keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("UIControlUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("UIControlTypeUid", typeof(Guid));
            column = table.Columns.Add("DisplayName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("AQN", typeof(string));
            column = table.Columns.Add("ConfigurationAQN", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ContentSourceFieldsAQN", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LicenseCode", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Set after all columns exist; with a primary key the table can look rows up by
            // UIControlUid, for example through Rows.Find.
            table.PrimaryKey = new DataColumn[]{
                table.Columns["UIControlUid"]};

        }

        /// <summary>
        /// Adds up to four DataSet relations, each only when no relation with that name exists yet
        /// and the other table is already in the DataSet. Because of both checks the method can be
        /// called again as more tables are added, and each relation is created once, whichever map
        /// runs last. The ListUIControl table is read back by name, so the table passed in must
        /// carry that name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
			if (table.DataSet.Relations["ListUIControlType*ListUIControl.UIControlTypeUid"] == null && table.DataSet.Tables.Contains("ListUIControlType"))
			{
            	relation = table.DataSet.Relations.Add("ListUIControlType*ListUIControl.UIControlTypeUid", 
            		table.DataSet.Tables["ListUIControlType"].Columns["UIControlTypeUid"], 
            		table.DataSet.Tables["ListUIControl"].Columns["UIControlTypeUid"]);
				// Deleting a ListUIControlType row cascades to its ListUIControl rows in the
				// DataSet, while a change to its key is not passed on.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListUIControl*ListDiagnosisCategory.UIControlUid"] == null && table.DataSet.Tables.Contains("ListDiagnosisCategory"))
			{
            	relation = table.DataSet.Relations.Add("ListUIControl*ListDiagnosisCategory.UIControlUid", 
            		table.DataSet.Tables["ListUIControl"].Columns["UIControlUid"], 
            		table.DataSet.Tables["ListDiagnosisCategory"].Columns["UIControlUid"]);
				// For the three tables keyed on UIControlUid, neither key changes nor deletes on a
				// ListUIControl row are passed on to their rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListUIControl*ListFormLayout.UIControlUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
			{
            	relation = table.DataSet.Relations.Add("ListUIControl*ListFormLayout.UIControlUid", 
            		table.DataSet.Tables["ListUIControl"].Columns["UIControlUid"], 
            		table.DataSet.Tables["ListFormLayout"].Columns["UIControlUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListUIControl*ListProcedureCategory.UIControlUid"] == null && table.DataSet.Tables.Contains("ListProcedureCategory"))
			{
            	relation = table.DataSet.Relations.Add("ListUIControl*ListProcedureCategory.UIControlUid", 
            		table.DataSet.Tables["ListUIControl"].Columns["UIControlUid"], 
            		table.DataSet.Tables["ListProcedureCategory"].Columns["UIControlUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

        }	

		/// <summary>
		/// Linear search of the columns array with ordinal string equality, so the name must match
		/// exactly, including case; null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
		}
		/// <summary>
		/// True for the seven columns that get no AllowDBNull setting in WriteBasicSchema; any
		/// other name, including an unknown one or null, falls through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{ 
			switch (propName) 
			{
				case "UIControlUid":
				    return true;
				case "Inactive":
				    return true;
				case "Name":
				    return true;
				case "UIControlTypeUid":
				    return true;
				case "AQN":
				    return true;
				case "UserDefined":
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

		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gives the character limit of string columns, for example 100 for Name and 25 for
		/// ExternalID; every other name, including the TEXT column Notes and all non-string
		/// columns, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			int result = -1;
			switch (propName) 
			{
				case "ExternalID":
				    result = 25;
				    break;
				case "Name":
				    result = 100;
				    break;
				case "DisplayName":
				    result = 100;
				    break;
				case "AQN":
				    result = 255;
				    break;
				case "ConfigurationAQN":
				    result = 255;
				    break;
				case "ContentSourceFieldsAQN":
				    result = 255;
				    break;
				case "LicenseCode":
				    result = 50;
				    break;
			}
			return result;
		}

		/// <summary>
		/// The switch has no cases, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName) 
		{
			int result = -1;
			switch (propName) 
			{
			}
			return result;
		}

		/// <summary>
		/// Only UserDefined has a precision, 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			int result = -1;
			switch (propName) 
			{
				case "UserDefined":
				    result = 3;
				    break;
			}
			return result;
		}

		/// <summary>
		/// LastModifiedDate is the only property marked as UTC; all others get
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Returns the SQL type name for each of the fourteen columns. Unlike GetPropertyType there
		/// is no fallback, so any other name throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{ 
			switch (propName) 
			{
				case "UIControlUid":
				    return "UNIQUEIDENTIFIER";
				case "ExternalID":
				    return "VARCHAR";
				case "Inactive":
				    return "BIT";
				case "Name":
				    return "VARCHAR";
				case "UIControlTypeUid":
				    return "UNIQUEIDENTIFIER";
				case "DisplayName":
				    return "VARCHAR";
				case "AQN":
				    return "VARCHAR";
				case "ConfigurationAQN":
				    return "VARCHAR";
				case "ContentSourceFieldsAQN":
				    return "VARCHAR";
				case "UserDefined":
				    return "TINYINT";
				case "Notes":
				    return "TEXT";
				case "LicenseCode":
				    return "VARCHAR";
				case "LastModifiedByUid":
				    return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				    return "DATETIME";
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Gives the .NET type of each mapped column, matching the types used in WriteBasicSchema;
		/// names not listed are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{ 
			switch (propName) 
			{
				case "UIControlUid":
				    return typeof(System.Guid);
				case "ExternalID":
				    return typeof(string);
				case "Inactive":
				    return typeof(System.Boolean);
				case "Name":
				    return typeof(string);
				case "UIControlTypeUid":
				    return typeof(System.Guid);
				case "DisplayName":
				    return typeof(string);
				case "AQN":
				    return typeof(string);
				case "ConfigurationAQN":
				    return typeof(string);
				case "ContentSourceFieldsAQN":
				    return typeof(string);
				case "UserDefined":
				    return typeof(System.Int16);
				case "Notes":
				    return typeof(string);
				case "LicenseCode":
				    return typeof(string);
				case "LastModifiedByUid":
				    return typeof(System.Guid);
				case "LastModifiedDate":
				    return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the UIControlTypeUid column has a relation; it is built with the same arguments as
		/// the UIControlType entry in GetRelationInfos, but as a new instance on each call. Every
		/// other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{ 
			switch (propName) 
			{
				case "UIControlTypeUid": 
				    { return new RelationInfo(Factory,typeof(ListUIControlType), typeof(ListUIControl), "UIControlTypeUid", "UIControlTypeUid"); }
			}
			return null;
		}

		/// <summary>
		/// Throws for every property name, whatever is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{ 
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

}
