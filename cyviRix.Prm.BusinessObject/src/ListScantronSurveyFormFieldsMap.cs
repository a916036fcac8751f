/*
 * Describes how ListScantronSurveyFormFields entities map to the ListScantronSurveyFormFields
 * table: its columns, key, CLR and database types, sizes and links to five parent tables. Static
 * arrays hold the column, attribute and relation names that the property getters hand out, while
 * per-property switches answer questions about one column at a time. WriteBasicSchema builds the
 * in-memory DataTable columns and key, and WriteRelations then adds foreign-key DataRelations to
 * parent tables already in the same DataSet, so the columns must exist before relations are added.
 * GetRelationInfos and GetPropertyRelationInfo describe the same five parent links, keyed by
 * relation name and by foreign-key column respectively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Everything this map reports is fixed in code: a plain table, not a view, with no custom
	/// insert, update or delete commands, no database suffix and no hidden or large properties.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScantronSurveyFormFieldsMap : EntityMap
	{
		#region Class Initialization

		/// <summary>
		/// Wraps the given entities in a new typed list; a null argument yields an empty list
		/// rather than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListScantronSurveyFormFields> l = new EntityObjectList<ListScantronSurveyFormFields>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		/// <summary>
		/// The single key column, a Guid, which is also the key set on the DataTable in
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "ScantronSurveyFormFieldsUid" };
		/// <summary>
		/// Columns and attributes list the same fourteen names in the same order, so each property
		/// name equals its column name for this entity; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] { "ScantronSurveyFormFieldsUid", "ExternalID", "Inactive", "Name", "Notes", "ScantronSurveyFormUid", "SurveyAnswerUid", "SurveyQuestionUid", "SurveySectionUid", "SurveyUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		static readonly string[] attributes = new string[] { "ScantronSurveyFormFieldsUid", "ExternalID", "Inactive", "Name", "Notes", "ScantronSurveyFormUid", "SurveyAnswerUid", "SurveyQuestionUid", "SurveySectionUid", "SurveyUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each relation name must match a key added in GetRelationInfos and names a parent entity
		/// whose Uid this row holds as a nullable foreign key.
		/// </summary>
		static readonly string[] relations = new string[] { "ScantronSurveyForm", "Survey", "SurveyAnswer", "SurveyQuestion", "SurveySection" };
		static readonly string[] uniqueindexes = new string[] {  };
		static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// StringDictionary stores only strings, so the flag is the text "false" rather than a
		/// bool.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary
		{
			{"CanTranslate", "false"},
		};

		#endregion

		#region Public read-only properties about the mapping

		public override Type ObjectType
		{
			get { return typeof(ListScantronSurveyFormFields); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListScantronSurveyFormFields>); }
		}

		public override string TableName
		{
			get { return "ListScantronSurveyFormFields"; }
		}
		
		/// <summary>
		/// These getters hand out the shared static arrays themselves, not copies, so a caller that
		/// writes into one changes the mapping for every use of this class.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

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

		/// <summary>
		/// UniqueIndexes is empty, so there is no index to look up and every input returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region Relation creation code

		/// <summary>
		/// Builds a new table of the five parent links on each call, keyed by the names in the
		/// relations array; each RelationInfo pairs a parent type with this child type and names
		/// the parent key column and the child foreign-key column, which share one name here, e.g.
		/// "Survey" links ListSurvey.SurveyUid to this table's SurveyUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(5);
			rels.Add("ScantronSurveyForm", new RelationInfo(Factory, typeof(ListScantronSurveyForm), typeof(ListScantronSurveyFormFields), "ScantronSurveyFormUid", "ScantronSurveyFormUid"));
			rels.Add("Survey", new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyFormFields), "SurveyUid", "SurveyUid"));
			rels.Add("SurveyAnswer", new RelationInfo(Factory, typeof(ListSurveyAnswer), typeof(ListScantronSurveyFormFields), "SurveyAnswerUid", "SurveyAnswerUid"));
			rels.Add("SurveyQuestion", new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(ListScantronSurveyFormFields), "SurveyQuestionUid", "SurveyQuestionUid"));
			rels.Add("SurveySection", new RelationInfo(Factory, typeof(ListSurveySection), typeof(ListScantronSurveyFormFields), "SurveySectionUid", "SurveySectionUid"));
			return rels;
		}

		#endregion

		#region Object Construction/Deconstruction

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Schema Creation Code

		/// <summary>
		/// Adds the fourteen columns in the order of the columns array, with CLR types matching
		/// GetPropertyType; each Unique or AllowDBNull setting applies to whichever column c held
		/// at that point, which is the one added just before it even where two statements share a
		/// line.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("ScantronSurveyFormFieldsUid", typeof(Guid));
			c.Unique = true;			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;			c = table.Columns.Add("ScantronSurveyFormUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("SurveyAnswerUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("SurveyQuestionUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("SurveySectionUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("SurveyUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Making the Uid column the primary key enables lookups by key and rejects duplicate
			// or null key values.
			table.PrimaryKey = new DataColumn[] { table.Columns["ScantronSurveyFormFieldsUid"] };
		}

		/// <summary>
		/// Adds a relation only when none of that name exists yet and the parent table is in the
		/// DataSet, so a repeated call adds just the links whose parents have appeared since. The
		/// table must already belong to a DataSet under the name ListScantronSurveyFormFields,
		/// because the child column is looked up there by that name. Relation names follow the
		/// pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListScantronSurveyForm*ListScantronSurveyFormFields.ScantronSurveyFormUid"] == null
				 && table.DataSet.Tables.Contains("ListScantronSurveyForm"))
			{
				rel = table.DataSet.Relations.Add("ListScantronSurveyForm*ListScantronSurveyFormFields.ScantronSurveyFormUid", table.DataSet.Tables["ListScantronSurveyForm"].Columns["ScantronSurveyFormUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["ScantronSurveyFormUid"]);
				// Rule.None leaves child rows unchanged when a parent key is updated or deleted;
				// the ForeignKeyConstraint created by Relations.Add still rejects a non-null child
				// value with no matching parent while constraints are enforced.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSurvey*ListScantronSurveyFormFields.SurveyUid"] == null
				 && table.DataSet.Tables.Contains("ListSurvey"))
			{
				rel = table.DataSet.Relations.Add("ListSurvey*ListScantronSurveyFormFields.SurveyUid", table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSurveyAnswer*ListScantronSurveyFormFields.SurveyAnswerUid"] == null
				 && table.DataSet.Tables.Contains("ListSurveyAnswer"))
			{
				rel = table.DataSet.Relations.Add("ListSurveyAnswer*ListScantronSurveyFormFields.SurveyAnswerUid", table.DataSet.Tables["ListSurveyAnswer"].Columns["SurveyAnswerUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveyAnswerUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSurveyQuestion*ListScantronSurveyFormFields.SurveyQuestionUid"] == null
				 && table.DataSet.Tables.Contains("ListSurveyQuestion"))
			{
				rel = table.DataSet.Relations.Add("ListSurveyQuestion*ListScantronSurveyFormFields.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveyQuestionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSurveySection*ListScantronSurveyFormFields.SurveySectionUid"] == null
				 && table.DataSet.Tables.Contains("ListSurveySection"))
			{
				rel = table.DataSet.Relations.Add("ListSurveySection*ListScantronSurveyFormFields.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveySectionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#region Property maps about each of the object's columns and relations

		/// <summary>
		/// Exact, case-sensitive match against the columns array; an unknown or null name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required; every other name, including an unknown one, is reported as
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ScantronSurveyFormFieldsUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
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
		/// Only the two length-limited string columns answer: ExternalID with 25 and Name with 100.
		/// Notes, typed TEXT, and every non-string column return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Precision in digits for the two integer columns, 10 for DisplayOrder and 3 for
		/// UserDefined; every other name gets -1, as does every name in GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged Utc; every other name, date or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike the other per-property lookups, an unknown name here throws ApplicationException
		/// instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ScantronSurveyFormFieldsUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "ScantronSurveyFormUid": return "UNIQUEIDENTIFIER";
				case "SurveyAnswerUid": return "UNIQUEIDENTIFIER";
				case "SurveyQuestionUid": return "UNIQUEIDENTIFIER";
				case "SurveySectionUid": return "UNIQUEIDENTIFIER";
				case "SurveyUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names not listed here are passed on to the base class rather than rejected.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ScantronSurveyFormFieldsUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "ScantronSurveyFormUid": return typeof(Guid);
				case "SurveyAnswerUid": return typeof(Guid);
				case "SurveyQuestionUid": return typeof(Guid);
				case "SurveySectionUid": return typeof(Guid);
				case "SurveyUid": return typeof(Guid);
				case "DisplayOrder": return typeof(int);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Maps a foreign-key property to the same parent link that GetRelationInfos stores under
		/// the relation name, e.g. SurveyUid gives the ListSurvey link; a new RelationInfo is built
		/// on every call, and any other name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "ScantronSurveyFormUid") return new RelationInfo(Factory, typeof(ListScantronSurveyForm), typeof(ListScantronSurveyFormFields), "ScantronSurveyFormUid", "ScantronSurveyFormUid");
			if (propName == "SurveyUid") return new RelationInfo(Factory, typeof(ListSurvey), typeof(ListScantronSurveyFormFields), "SurveyUid", "SurveyUid");
			if (propName == "SurveyAnswerUid") return new RelationInfo(Factory, typeof(ListSurveyAnswer), typeof(ListScantronSurveyFormFields), "SurveyAnswerUid", "SurveyAnswerUid");
			if (propName == "SurveyQuestionUid") return new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(ListScantronSurveyFormFields), "SurveyQuestionUid", "SurveyQuestionUid");
			if (propName == "SurveySectionUid") return new RelationInfo(Factory, typeof(ListSurveySection), typeof(ListScantronSurveyFormFields), "SurveySectionUid", "SurveySectionUid");
			return null;
		}

		/// <summary>
		/// No property of this entity has an XML root name, so every call throws
		/// ApplicationException naming the requested property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
}
