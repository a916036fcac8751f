/*
 * Describes how ListScantronSurveyForm records are stored for the Neo entity layer: the table
 * name, eleven columns, a single Guid primary key, three named relations, and metadata for each
 * column such as required flags, sizes and SQL type names. The static arrays at the bottom back
 * the array properties, and the switch methods answer lookups by column name. WriteBasicSchema
 * builds the DataTable's columns and key, and WriteRelations then links that table to related
 * tables already in the same DataSet. GetRelationInfos and GetPropertyRelationInfo describe the
 * same foreign keys as relations between object types.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;


	//ExcludeFromCodeCoverage
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListScantronSurveyFormMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence in a typed list; a null argument gives an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var objList = new EntityObjectList<ListScantronSurveyForm>();
			if(list != null) objList.AddRange(list);
			return objList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListScantronSurveyForm);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListScantronSurveyForm>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListScantronSurveyForm";
			}
		}


		public override string[] PrimaryKeyColumns
		{
			get
			{
				// The same static array is returned on every call, so a caller that writes into it
				// changes it for every later caller; the other array properties behave the same
				// way.
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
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

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, in step with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// The keys here must match the names in the relations array. In the first two entries this
		/// form is the child of a survey or survey section through the matching Uid column. In the
		/// third it is the parent of ListScantronSurveyFormFields, with Rule.None for both update
		/// and delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(3);
			relations.Add("Survey", new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyForm), "SurveyUid", "SurveyUid"));
			relations.Add("SurveySection", new RelationInfo(Factory, typeof(ListSurveySection), typeof(ListScantronSurveyForm), "SurveySectionUid", "SurveySectionUid"));
			relations.Add("ListScantronSurveyFormFieldsScantronSurveyForm", new RelationInfo(Factory, typeof(ListScantronSurveyForm), typeof(ListScantronSurveyFormFields), "ScantronSurveyFormUid", "ScantronSurveyFormUid", Rule.None, Rule.None));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// The key column is a Guid, and this initializer is what the entity layer gets for
			// creating keys of new objects.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			// Columns that never set AllowDBNull keep the DataColumn default. Setting PrimaryKey
			// at the end also makes the key column non-null.
			dc = table.Columns.Add("ScantronSurveyFormUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("SurveyUid", typeof(System.Guid));
			dc = table.Columns.Add("SurveySectionUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("FormID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["ScantronSurveyFormUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// Each relation is added only if no relation of that name exists and the other table
			// is already in the DataSet. A repeated call therefore adds nothing, and a relation
			// skipped because the other table was absent is only made by a later call. Names
			// follow the pattern Parent*Child.Column.
			if(table.DataSet.Relations["ListSurvey*ListScantronSurveyForm.SurveyUid"] == null && table.DataSet.Tables.Contains("ListSurvey"))
			{
				relation = table.DataSet.Relations.Add("ListSurvey*ListScantronSurveyForm.SurveyUid", table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], table.DataSet.Tables["ListScantronSurveyForm"].Columns["SurveyUid"]);
				// Adding a DataRelation creates a foreign key constraint whose rules default to
				// Cascade. Setting None stops key changes and deletes in ListSurvey from rewriting
				// or removing form rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListSurveySection*ListScantronSurveyForm.SurveySectionUid"] == null && table.DataSet.Tables.Contains("ListSurveySection"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*ListScantronSurveyForm.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["ListScantronSurveyForm"].Columns["SurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListScantronSurveyForm*ListScantronSurveyFormFields.ScantronSurveyFormUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyFormFields"))
			{
				relation = table.DataSet.Relations.Add("ListScantronSurveyForm*ListScantronSurveyFormFields.ScantronSurveyFormUid", table.DataSet.Tables["ListScantronSurveyForm"].Columns["ScantronSurveyFormUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["ScantronSurveyFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan: "name" does not match "Name".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if(column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The six names returning true are exactly the columns in WriteBasicSchema that do not set
		/// AllowDBNull; any unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ScantronSurveyFormUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "SurveyUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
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
		/// A return of -1 means no size is given. For example, a 30-character ExternalID is over
		/// its limit of 25.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "FormID":
					return 50;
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

		/// <summary>
		/// UserDefined is stored as TINYINT but typed Int16 in .NET; three digits of precision
		/// cover the TINYINT range up to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Local; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class and
		/// GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ScantronSurveyFormUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "SurveyUid":
					return "UNIQUEIDENTIFIER";
				case "SurveySectionUid":
					return "UNIQUEIDENTIFIER";
				case "FormID":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName); 
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ScantronSurveyFormUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(string);
				case "SurveyUid":
					return typeof(System.Guid);
				case "SurveySectionUid":
					return typeof(System.Guid);
				case "FormID":
					return typeof(string);
				case "UserDefined":
					return typeof(System.Int16);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName); 
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the Survey and
		/// SurveySection entries in GetRelationInfos. The fields relation has no case because this
		/// form holds the parent key there, not a foreign key.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "SurveyUid":
					return new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyForm), "SurveyUid", "SurveyUid");
				case "SurveySectionUid":
					return new RelationInfo(Factory, typeof(ListSurveySection), typeof(ListScantronSurveyForm), "SurveySectionUid", "SurveySectionUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, since no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName); 
		}


		#region Schema Array Definitions

		private static readonly string[] pkcolumns = {
				"ScantronSurveyFormUid"};

		/// <summary>
		/// The order and spelling must stay in step with attributes, WriteBasicSchema,
		/// GetPropertyType and GetPropertyTypeName. Adding a column means editing each of them,
		/// plus IsRequired and GetPropertyMaxSize where they apply.
		/// </summary>
		private static readonly string[] columns = {
				"ScantronSurveyFormUid",
				"ExternalID",
				"Inactive",
				"Name",
				"SurveyUid",
				"SurveySectionUid",
				"FormID",
				"UserDefined",
				"Notes",
				"LastModifiedByUid",
				"LastModifiedDate"};

		private static readonly string[] attributes = {
				"ScantronSurveyFormUid",
				"ExternalID",
				"Inactive",
				"Name",
				"SurveyUid",
				"SurveySectionUid",
				"FormID",
				"UserDefined",
				"Notes",
				"LastModifiedByUid",
				"LastModifiedDate"};
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {
				"Survey",
				"SurveySection",
				"ListScantronSurveyFormFieldsScantronSurveyForm"};

		private static readonly string[] uniqueindexes = {
			};

		private static readonly string[] largeProperties = {
			};

		/// <summary>
		/// A single empty dictionary shared by every instance and returned by ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		#endregion
		/// <summary>
		/// Null here and null from ClassMapColumn go together: no map is given for choosing other
		/// types by column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


	}
}
