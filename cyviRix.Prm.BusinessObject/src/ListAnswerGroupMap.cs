/*
 * Describes the ListAnswerGroup table to the framework: column names, key, SQL type names, sizes,
 * required columns and three parent-to-child relations on AnswerGroupUid. The static arrays back
 * the list properties, and the per-property switch methods answer lookups by name.
 * WriteBasicSchema and WriteRelations build the in-memory DataTable and its DataSet relations,
 * whose rules mirror GetRelationInfos and the relation objects set up in ListAnswerGroupBase. New
 * keys come from NewGuidPkInitializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Linq;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAnswerGroupMap: EntityMap {
		/// <summary>
		/// AnswerGroupUid is the only key column, and WriteBasicSchema makes it the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"AnswerGroupUid"};
		/// <summary>
		/// columns and attributes list the same nine names in the same order. HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"AnswerGroupUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "UseDiseases", "LastModifiedByUid", "LastModifiedDate"	};
		private static readonly string[] attributes = new string[] {"AnswerGroupUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "UseDiseases", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names match the keys added in GetRelationInfos and the names registered in
		/// ListAnswerGroupBase's constructor.
		/// </summary>
		private static readonly string[] relations = new string[] {"ListQuestionAnswerGroup", "ListSurveyAnswerGroupAnswerGroup", "RelAnswerGroupAnswerAnswerGroup"	};
		/// <summary>
		/// There are no unique indexes, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();  
		/// <summary>
		/// There are no class maps: ClassMaps returns this null, and ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListAnswerGroup> ret = new EntityObjectList<ListAnswerGroup>();
			if (list != null) ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType
		{
			get {return typeof(ListAnswerGroup);}
		}
		
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ListAnswerGroup>);}
		}

		public override String TableName 
		{
			get {return "ListAnswerGroup";}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}
		
		public override string[] Columns
		{
			get {return columns;}
		}
		
		public override string[] Attributes
		{
			get {return attributes;}
		}
		
		public override string[] Relations
		{
			get {return relations;}
		}
		
		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}

		public override bool IsView
		{
			get {return false;}
		}
		
		public override bool IsUDFView
		{
			get {return false;}
		}
		
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get 
			{
				return extendedProperties; 
			}
		}


		/// <summary>
		/// Each entry links ListAnswerGroup.AnswerGroupUid to the child table's AnswerGroupUid.
		/// Only ListSurveyAnswerGroup has a cascading delete rule; the other two use Rule.None for
		/// both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(3);
			dict.Add("ListQuestionAnswerGroup", new RelationInfo(Factory,
			typeof(ListAnswerGroup),
			typeof(ListQuestion),
			"AnswerGroupUid",
			"AnswerGroupUid",Rule.None,Rule.None
			));
			dict.Add("ListSurveyAnswerGroupAnswerGroup", new RelationInfo(Factory,
			typeof(ListAnswerGroup),
			typeof(ListSurveyAnswerGroup),
			"AnswerGroupUid",
			"AnswerGroupUid",Rule.None,Rule.Cascade
			));
			dict.Add("RelAnswerGroupAnswerAnswerGroup", new RelationInfo(Factory,
			typeof(ListAnswerGroup),
			typeof(RelAnswerGroupAnswer),
			"AnswerGroupUid",
			"AnswerGroupUid",Rule.None,Rule.None
			));
			return dict;
		}

		/// <summary>
		/// Returns a new initializer on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Setting PrimaryKey makes AnswerGroupUid both unique and non-nullable in the DataTable.
		/// Which other columns are required is reported by IsRequired, not set here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		DataColumn col;
			col = table.Columns.Add("AnswerGroupUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UseDiseases", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["AnswerGroupUid"] };
		}

		/// <summary>
		/// Each DataSet relation is added only if it is not there yet and the child table is
		/// already in the DataSet. A repeat call adds nothing, and so does a call made before the
		/// child table is loaded. Relation names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
DataRelation rel;
			if (table.DataSet.Relations["ListAnswerGroup*ListQuestion.AnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
				rel = table.DataSet.Relations.Add("ListAnswerGroup*ListQuestion.AnswerGroupUid",
				table.DataSet.Tables["ListAnswerGroup"].Columns["AnswerGroupUid"],
				table.DataSet.Tables["ListQuestion"].Columns["AnswerGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListAnswerGroup*ListSurveyAnswerGroup.AnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListSurveyAnswerGroup")) {
				rel = table.DataSet.Relations.Add("ListAnswerGroup*ListSurveyAnswerGroup.AnswerGroupUid",
				table.DataSet.Tables["ListAnswerGroup"].Columns["AnswerGroupUid"],
				table.DataSet.Tables["ListSurveyAnswerGroup"].Columns["AnswerGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means that deleting a ListAnswerGroup row in the DataSet also deletes
				// its ListSurveyAnswerGroup rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListAnswerGroup*RelAnswerGroupAnswer.AnswerGroupUid"] == null && table.DataSet.Tables.Contains("RelAnswerGroupAnswer")) {
				rel = table.DataSet.Relations.Add("ListAnswerGroup*RelAnswerGroupAnswer.AnswerGroupUid",
				table.DataSet.Tables["ListAnswerGroup"].Columns["AnswerGroupUid"],
				table.DataSet.Tables["RelAnswerGroupAnswer"].Columns["AnswerGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

    	}

		
		/// <summary>
		/// A linear, case-sensitive scan of columns: "Name" returns true, while "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Six columns are required: the five checked by IsComplete plus LastModifiedDate.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "AnswerGroupUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "UseDiseases":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size, 25 for ExternalID and 100 for Name. Every
		/// other name gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// UserDefined reports precision 3, and every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is marked UTC, matching the UTC conversion in ListAnswerGroupBase.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of falling
		/// back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "AnswerGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "UseDiseases":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Names not listed fall through to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "AnswerGroupUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(String);
				case "Name":
					return typeof(String);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(String);
				case "UseDiseases":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Gives no property-level relation info for any name; relations are described through
		/// GetRelationInfos instead.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
