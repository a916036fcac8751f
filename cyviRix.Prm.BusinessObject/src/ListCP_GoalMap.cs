/*
 * Describes the ListCP_Goal table to the Neo framework: its name, single Guid key, 21 columns,
 * foreign-key and child relations, and per-property metadata such as required flags, sizes,
 * precision, scale, SQL type names and CLR types. Callers query these overrides by property name,
 * and each switch or list must agree with the column arrays, so adding a column means updating
 * every one of them. When an embedded DataSet is used, WriteBasicSchema builds the DataTable
 * columns and WriteRelations then links them to other tables. WriteRelations reads columns from
 * the DataSet table named "ListCP_Goal", so that table and its columns must already exist.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCP_GoalMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a typed ListCP_Goal list; a null input yields an empty
		/// list rather than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCP_Goal> ret = new EntityObjectList<ListCP_Goal>();
			
			if (list != null) {
				ret.AddRange(list);
			}
			
			return ret;
		}

		public override Type ObjectType
		{
			get { return typeof(ListCP_Goal); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListCP_Goal>); }
		}

		/// <summary>The name of the database table.</summary>
		public override string TableName
		{
			get { return "ListCP_Goal"; }
		}

		/// <summary>
		/// The static arrays below are shared by every map instance and returned directly, so
		/// callers must not modify them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CP_GoalUid"};
		/// <summary>The primary key columns of the database table.</summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds the 21 column names; HasColumn scans this array, and it lists the same names in
		/// the same order as attributes.
		/// </summary>
		private static readonly string[] columns = new string[] {"CP_GoalUid", "ExternalID", "Name", "Notes", "GoalValue", "Value1", "Value2", "Colors", "Operator", "AQN", "ObservationItemUid", "QuestionUid", "AnswerUid", "AchieveGoalAnswerUid", "LOINCUid", "SnomedConceptID", "DescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>The columns of the database table.</summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {"CP_GoalUid", "ExternalID", "Name", "Notes", "GoalValue", "Value1", "Value2", "Colors", "Operator", "AQN", "ObservationItemUid", "QuestionUid", "AnswerUid", "AchieveGoalAnswerUid", "LOINCUid", "SnomedConceptID", "DescriptionUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>The attributes of the AQL entity.  You can use this information to automatically create user interface given an EntityObject.</summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// No unique indexes are declared, which is why GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// The unique indexes.
		/// Column names are surrounded by "|" for easier parsing. e.g.:
		/// Column1
		/// |Column1||Column2|
		/// |Column3|
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{	
			return null;
		}
		
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"AchieveGoalAnswer", "Answer", "LOINC", "ObservationItem", "Question", "Description", "PatientCP_GoalHistoryCP_Goal", "RelCP_CarePlan_CP_GoalCP_Goal"};
		/// <summary>The related tables to this database table, used for cascade deletion. To build the relation, you must specify the update and delete rule. </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 8 matches the eight entries added; Hashtable.Add throws if a key is
			// added twice.
			IDictionary dict = new System.Collections.Hashtable(8);
			// RelationInfo takes parent type, child type, parent column and child column, as
			// WriteRelations confirms; this entry and the next both point at ListAnswer.AnswerUid,
			// from two different columns of this table.
			dict.Add("AchieveGoalAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), "AnswerUid", "AchieveGoalAnswerUid"));
			dict.Add("Answer", new RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), "AnswerUid", "AnswerUid"));
			dict.Add("LOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListCP_Goal), "LOINCUid", "LOINCUid"));
			dict.Add("ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(ListCP_Goal), "ObservationItemUid", "ObservationItemUid"));
			dict.Add("Question", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListCP_Goal), "QuestionUid", "QuestionUid"));
			dict.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListCP_Goal), "DescriptionUid", "DescriptionUid"));
			// This is the only relation with a Cascade delete rule, matching the DataSet relation
			// built in WriteRelations.
			dict.Add("PatientCP_GoalHistoryCP_Goal", new RelationInfo(Factory, typeof(ListCP_Goal), typeof(PatientCP_GoalHistory), "CP_GoalUid", "CP_GoalUid", Rule.None, Rule.Cascade));
			dict.Add("RelCP_CarePlan_CP_GoalCP_Goal", new RelationInfo(Factory, typeof(ListCP_Goal), typeof(RelCP_CarePlan_CP_Goal), "CP_GoalUid", "CP_GoalUid", Rule.None, Rule.None));
			return dict;
		}
		
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // A new Guid is generated for each new row's key, matching the Guid type of
            // CP_GoalUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }
		
		/// <summary>
		/// Used only when an embedded DataSet is used.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = null;
			
			
			// The key column is made unique here and is set as the table's primary key once all
			// columns are added.
			column = table.Columns.Add("CP_GoalUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("GoalValue", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Value1", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("Value2", typeof(decimal));
			column.AllowDBNull = true;
			// Colors is stored as a string in the DataTable, while GetPropertyType reports
			// GoalColors and GetPropertyTypeName reports XML; its XML root name comes from
			// GetXmlPropertyRootName.
			column = table.Columns.Add("Colors", typeof(string));
			column.AllowDBNull = true;
			// Operator and UserDefined both use short in the DataTable, although UserDefined is
			// reported as TINYINT with precision 3.
			column = table.Columns.Add("Operator", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("AQN", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("QuestionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AnswerUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AchieveGoalAnswerUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LOINCUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SnomedConceptID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Assigning PrimaryKey also makes CP_GoalUid non-nullable and unique in the DataTable.
			table.PrimaryKey = new DataColumn[] {table.Columns["CP_GoalUid"]};
		}
		
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if it does not exist yet and the other table is present
			// in the DataSet, so the method can run once per table in any order without adding a
			// relation twice. Names follow the form "Parent*Child.ChildColumn".
			if (table.DataSet.Relations["ListAnswer*ListCP_Goal.AchieveGoalAnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
			{
				relation = table.DataSet.Relations.Add("ListAnswer*ListCP_Goal.AchieveGoalAnswerUid", table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"], table.DataSet.Tables["ListCP_Goal"].Columns["AchieveGoalAnswerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListAnswer*ListCP_Goal.AnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
			{
				relation = table.DataSet.Relations.Add("ListAnswer*ListCP_Goal.AnswerUid", table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"], table.DataSet.Tables["ListCP_Goal"].Columns["AnswerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListLOINC*ListCP_Goal.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC"))
			{
				relation = table.DataSet.Relations.Add("ListLOINC*ListCP_Goal.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListCP_Goal"].Columns["LOINCUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListObservationItem*ListCP_Goal.ObservationItemUid"] == null && table.DataSet.Tables.Contains("ListObservationItem"))
			{
				relation = table.DataSet.Relations.Add("ListObservationItem*ListCP_Goal.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"], table.DataSet.Tables["ListCP_Goal"].Columns["ObservationItemUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListQuestion*ListCP_Goal.QuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
			{
				relation = table.DataSet.Relations.Add("ListQuestion*ListCP_Goal.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"], table.DataSet.Tables["ListCP_Goal"].Columns["QuestionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MasterSnomedDescription*ListCP_Goal.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListCP_Goal.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListCP_Goal"].Columns["DescriptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Deleting a goal row cascades to its PatientCP_GoalHistory rows in the DataSet, while
			// RelCP_CarePlan_CP_Goal rows below use Rule.None for deletes.
			if (table.DataSet.Relations["ListCP_Goal*PatientCP_GoalHistory.CP_GoalUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
			{
				relation = table.DataSet.Relations.Add("ListCP_Goal*PatientCP_GoalHistory.CP_GoalUid", table.DataSet.Tables["ListCP_Goal"].Columns["CP_GoalUid"], table.DataSet.Tables["PatientCP_GoalHistory"].Columns["CP_GoalUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCP_Goal*RelCP_CarePlan_CP_Goal.CP_GoalUid"] == null && table.DataSet.Tables.Contains("RelCP_CarePlan_CP_Goal"))
			{
				relation = table.DataSet.Relations.Add("ListCP_Goal*RelCP_CarePlan_CP_Goal.CP_GoalUid", table.DataSet.Tables["ListCP_Goal"].Columns["CP_GoalUid"], table.DataSet.Tables["RelCP_CarePlan_CP_Goal"].Columns["CP_GoalUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear scan with case-sensitive string equality, so "name" or a null argument returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Exactly five properties are required; all others, including unknown names, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CP_GoalUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}
			
			return false;
		}


		/// <summary>
		/// No property is hidden, and none is large, consistent with the empty largeProperties
		/// array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		private static readonly string[] largeProperties = new string[0];
		/// <summary>Get the names of large properties like Image, varbinary(max).</summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; } 
		}

		/// <summary>
		/// Only the four VARCHAR columns have a length; TEXT, XML and all other or unknown
		/// properties return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "AQN":
					return 512;
				case "SnomedConceptID":
					return 50;
			}
			return -1;
		}


		/// <summary>
		/// Value1 and Value2 have scale 6 and, below, precision 14, leaving 8 digits before the
		/// point, for example 12345678.123456; other properties return -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "Value1":
					return 6;
				case "Value2":
					return 6;
			}
			return -1;
		}


		/// <summary>
		/// Operator's precision 5 fits a SMALLINT and UserDefined's precision 3 fits a TINYINT (0
		/// to 255).
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Value1":
					return 14;
				case "Value2":
					return 14;
				case "Operator":
					return 5;
				case "UserDefined":
					return 3;
			}
			return -1;
		}


		/// <summary>
		/// Both branches return None, so every property, including LastModifiedDate, gets the same
		/// behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
		
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the SQL type name for each column; an unknown name throws, unlike
		/// GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{ 
			switch (propName)
			{
				case "CP_GoalUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "GoalValue":
					return "TEXT";
				case "Value1":
					return "DECIMAL";
				case "Value2":
					return "DECIMAL";
				case "Colors":
					return "XML";
				case "Operator":
					return "SMALLINT";
				case "AQN":
					return "VARCHAR";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "QuestionUid":
					return "UNIQUEIDENTIFIER";
				case "AnswerUid":
					return "UNIQUEIDENTIFIER";
				case "AchieveGoalAnswerUid":
					return "UNIQUEIDENTIFIER";
				case "LOINCUid":
					return "UNIQUEIDENTIFIER";
				case "SnomedConceptID":
					return "VARCHAR";
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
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
		/// The nullable foreign-key columns are reported as plain Guid even though the DataTable
		/// allows DBNull for them.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{ 
			switch (propName)
			{
				case "CP_GoalUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "GoalValue":
					return typeof(string);
				case "Value1":
					return typeof(decimal);
				case "Value2":
					return typeof(decimal);
				case "Colors":
					return typeof(GoalColors);
				case "Operator":
					return typeof(short);
				case "AQN":
					return typeof(string);
				case "ObservationItemUid":
					return typeof(Guid);
				case "QuestionUid":
					return typeof(Guid);
				case "AnswerUid":
					return typeof(Guid);
				case "AchieveGoalAnswerUid":
					return typeof(Guid);
				case "LOINCUid":
					return typeof(Guid);
				case "SnomedConceptID":
					return typeof(string);
				case "DescriptionUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(short);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					// Names outside the column list are resolved by the base EntityMap.
					return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Returns relation info for the six foreign-key columns, built the same way as the
		/// matching entries in GetRelationInfos; the key column and all other names get null, since
		/// the child relations are not tied to a single property here.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "AchieveGoalAnswerUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), "AnswerUid", "AchieveGoalAnswerUid");
			}
			else if (propName == "AnswerUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), "AnswerUid", "AnswerUid");
			}
			else if (propName == "LOINCUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListLOINC), typeof(ListCP_Goal), "LOINCUid", "LOINCUid");
			}
			else if (propName == "ObservationItemUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListObservationItem), typeof(ListCP_Goal), "ObservationItemUid", "ObservationItemUid");
			}
			else if (propName == "QuestionUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListQuestion), typeof(ListCP_Goal), "QuestionUid", "QuestionUid");
			}
			else if (propName == "DescriptionUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListCP_Goal), "DescriptionUid", "DescriptionUid");
			}
			return null;
		}
		

		
		/// <summary>
		/// A single empty dictionary shared by all instances of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Gets the extended prop.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The table is not a view or UDF view, and none of the update, insert or delete commands
		/// are marked custom.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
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

		/// <summary>
		/// Only Colors has an XML root name; any other property throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "Colors":
					return GoalColorsBase.RootName;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}		
		/// <summary>
		/// An empty suffix is appended to nothing, so the table name is used as is.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			// ClassMapColumn and ClassMaps both return null.
			get { return null; }
		}
		
		/// <summary>
		/// Always null, as returned by ClassMaps.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
		   get { return classMaps; }
		}
		
	}
}
