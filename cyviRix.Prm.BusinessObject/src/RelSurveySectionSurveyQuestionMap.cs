/*
 * Describes how the table that links survey sections to survey questions is stored and looked up:
 * its nine columns, GUID key, column types, required flags and its two parent relations. The
 * static name arrays back the property getters. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to parent tables already in the same DataSet. The
 * per-name switch methods must use the same spellings as the arrays, or a lookup falls to its
 * default branch.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject

	#region RelSurveySectionSurveyQuestionMap

    [ExcludeFromCodeCoverage]
	public class RelSurveySectionSurveyQuestionMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<RelSurveySectionSurveyQuestion>();
			if (list != null)
			    entityList.AddRange(list);
			return entityList;
		}

		#region Properties

		public override Type ObjectType { get {  return typeof(RelSurveySectionSurveyQuestion); } }
		public override Type ObjectTypeList { get {  return typeof(EntityObjectList<RelSurveySectionSurveyQuestion>); } }
		public override string TableName { get {  return "RelSurveySectionSurveyQuestion"; } }
		/// <summary>
		/// These getters hand out the shared static arrays themselves, so changing an element
		/// changes it for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get {  return pkcolumns; } }
		public override string[] Columns { get {  return columns; } }
		public override string[] Attributes { get {  return attributes; } }
		public override string[] Relations { get {  return relations; } }
		public override string[] LargeProperties { get {  return largeProperties; } }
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
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		/// <summary>
		/// Builds a new dictionary on each call, keyed by the same names as the relations array.
		/// Each RelationInfo pairs a parent list type with this entity type and uses the same Uid
		/// column name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(2);
			rels.Add("SurveyQuestion", new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(RelSurveySectionSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid"));
			rels.Add("SurveySection", new RelationInfo(Factory, typeof(ListSurveySection), typeof(RelSurveySectionSurveyQuestion), "SurveySectionUid", "SurveySectionUid"));
			return rels;
		} 

		/// <summary>
		/// New rows get their key from a fresh GUID, matching the Guid-typed primary key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region Schema Handling 
	
		/// <summary>
		/// Only the key column is marked Unique here. Whether a value is required is reported
		/// separately by IsRequired, not by column nullability.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("RelSurveySectionSurveyQuestionUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("SurveySectionUid", typeof(System.Guid));

			column = table.Columns.Add("SurveyQuestionUid", typeof(System.Guid));

			column = table.Columns.Add("DisplayOrder", typeof(Int32));

			column = table.Columns.Add("QuestionOptional", typeof(Boolean));

			column = table.Columns.Add("RequireAnswer", typeof(Boolean));

			column = table.Columns.Add("UserDefined", typeof(Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


			// Must run after the key column is added; under ADO.NET, setting PrimaryKey also makes
			// that column unique and non-null.
			table.PrimaryKey = new DataColumn[] { 
						table.Columns["RelSurveySectionSurveyQuestionUid"], 
						};
		}

		/// <summary>
		/// Needs the table to already belong to a DataSet, since table.DataSet is dereferenced
		/// directly. A relation is added only if none with that name exists and the parent table is
		/// present. Repeated calls therefore add nothing, and a call made after the parent table
		/// arrives completes the link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListSurveyQuestion*RelSurveySectionSurveyQuestion.SurveyQuestionUid"] == null &&
	            table.DataSet.Tables.Contains("ListSurveyQuestion"))
            {
	            // The child column is looked up in the DataSet by the literal table name, so the
	            // table passed in must carry that name.
	            rel = table.DataSet.Relations.Add("ListSurveyQuestion*RelSurveySectionSurveyQuestion.SurveyQuestionUid",
		            table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"],
		            table.DataSet.Tables["RelSurveySectionSurveyQuestion"].Columns["SurveyQuestionUid"]);
	            // With UpdateRule None, a changed parent key is not copied to child rows. With
	            // DeleteRule Cascade, deleting a ListSurveyQuestion row in the DataSet deletes its
	            // link rows too.
	            rel.ChildKeyConstraint.UpdateRule = Rule.None;
	            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }


			// Same guarded pattern for the section parent; deleting a ListSurveySection row
			// cascades to its link rows.
			if (table.DataSet.Relations["ListSurveySection*RelSurveySectionSurveyQuestion.SurveySectionUid"] == null &&
	            table.DataSet.Tables.Contains("ListSurveySection"))
            {
	            rel = table.DataSet.Relations.Add("ListSurveySection*RelSurveySectionSurveyQuestion.SurveySectionUid",
		            table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"],
		            table.DataSet.Tables["RelSurveySectionSurveyQuestion"].Columns["SurveySectionUid"]);
	            rel.ChildKeyConstraint.UpdateRule = Rule.None;
	            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
		}
		#endregion

		private static readonly string[] pkcolumns   = new string[] { "RelSurveySectionSurveyQuestionUid" };
		/// <summary>
		/// columns and attributes list the same nine names in the same order.
		/// </summary>
		private static readonly string[] columns   = new string[] { "RelSurveySectionSurveyQuestionUid", "SurveySectionUid", "SurveyQuestionUid", "DisplayOrder","QuestionOptional","RequireAnswer", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes   = new string[] { "RelSurveySectionSurveyQuestionUid", "SurveySectionUid", "SurveyQuestionUid", "DisplayOrder","QuestionOptional","RequireAnswer", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "SurveyQuestion", "SurveySection" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Property Handling 

		/// <summary>
		/// Case-sensitive linear search over the nine column names; relation names such as
		/// "SurveyQuestion" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns) 
				if (s == propName) 
					return true;
			return false;
		}
		
		/// <summary>
		/// Every column except LastModifiedByUid is required. Unknown names return false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid" :
					return true;
				case "SurveySectionUid" :
					return true;
				case "SurveyQuestionUid" :
					return true;
				case "DisplayOrder" :
					return true;
				case "QuestionOptional" :
					return true;
				case "RequireAnswer" :
					return true;
				case "UserDefined" :
					return true;
				case "LastModifiedDate" :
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
		/// Returns -1 for every name, whether or not it is mapped.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// The precision values are digit counts: DisplayOrder is INTEGER, whose maximum 2147483647
		/// has 10 digits. UserDefined is TINYINT, whose maximum 255 has 3 digits. Every other name
		/// gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder" :
					return 10;
				case "UserDefined" :
					return 3;
				default:
					return -1;
			}
		}
		
		
		/// <summary>
		/// LastModifiedDate is the only property flagged Utc; all others, including unknown names,
		/// get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class; for example, "Survey" throws.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid" :
					return "UNIQUEIDENTIFIER";
				case "SurveySectionUid" :
					return "UNIQUEIDENTIFIER";
				case "SurveyQuestionUid" :
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder" :
					return "INTEGER";
				case "QuestionOptional" :
					return "BIT";
				case "RequireAnswer" :
					return "BIT";
				case "UserDefined" :
					return "TINYINT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Names outside the nine columns, such as the relation name "SurveySection", fall through
		/// to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid" :
					return typeof(System.Guid);
				case "SurveySectionUid" :
					return typeof(System.Guid);
				case "SurveyQuestionUid" :
					return typeof(System.Guid);
				case "DisplayOrder" :
					return typeof(Int32);
				case "QuestionOptional" :
					return typeof(Boolean);
				case "RequireAnswer" :
					return typeof(Boolean);
				case "UserDefined" :
					return typeof(Int16);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos, but
		/// keyed by foreign-key column rather than relation name. Any other column returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "SurveyQuestionUid" :
					return new RelationInfo(Factory, typeof(ListSurveyQuestion), typeof(RelSurveySectionSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid");
				case "SurveySectionUid" :
					return new RelationInfo(Factory, typeof(ListSurveySection), typeof(RelSurveySectionSurveyQuestion), "SurveySectionUid", "SurveySectionUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// The switch has no cases, so every name, mapped columns included, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
	#endregion
	#endregion
}
