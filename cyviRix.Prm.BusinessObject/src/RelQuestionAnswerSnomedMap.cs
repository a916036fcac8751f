/*
 * Describes the RelQuestionAnswerSnomed table to the Neo entity framework: its nine columns with
 * their .NET and SQL types, sizes and required flags, its single Guid primary key, and its four
 * foreign-key relations to ListAnswer, ListLOINC, ListQuestion and MasterSnomedDescription. The
 * column lists live in static read-only arrays shared by every instance, and the per-property
 * overrides answer lookups by property name through switch statements. WriteBasicSchema builds the
 * columns and primary key of a DataTable. WriteRelations then reads that table's columns by name
 * through its DataSet, so it needs the table already built and added to a DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	  
	[ExcludeFromCodeCoverage]
	public class RelQuestionAnswerSnomedMap : EntityMap
	{	
		#region EntityMap members

		/// <summary>
		/// Wraps the given entities in a typed list of RelQuestionAnswerSnomed; a null argument
		/// yields an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelQuestionAnswerSnomed> ret = new EntityObjectList<RelQuestionAnswerSnomed>();
			if (list != null) 
				ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType { get { return typeof(RelQuestionAnswerSnomed); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelQuestionAnswerSnomed>); }}

		/// <summary>
		/// WriteRelations looks this table up in the DataSet by the same literal name, so the two
		/// must stay in step.
		/// </summary>
		public override string TableName { get { return @"RelQuestionAnswerSnomed"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// The unique index list is empty, and GetUniqueIndexColumns returns null for any name, so
		/// no index beyond the primary key is described.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties {get{ return extendedProperties; }}
		#endregion
		
		#region Relation Info
		/// <summary>
		/// Keys match the names in the relations array. Each RelationInfo takes the parent type,
		/// this child type, the parent column and the child column. Only the SNOMED description
		/// relation uses different column names on each side: DescriptionUid on the parent and
		/// AnswerSnomedDescriptionUid here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 4 matches the four relations added below.
			Hashtable ret = new Hashtable(4);
			
			ret.Add(@"Answer", new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListAnswer), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"AnswerUid", @"AnswerUid"));
			ret.Add(@"LOINC", new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListLOINC), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"LOINCUid", @"LOINCUid"));
			ret.Add(@"Question", new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListQuestion), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"QuestionUid", @"QuestionUid"));
			ret.Add(@"AnswerSnomedDescription", new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"DescriptionUid", @"AnswerSnomedDescriptionUid"));

			return ret;
		}
		#endregion
		
		#region Primary key initialization
		/// <summary>
		/// New rows get their key from NewGuidPkInitializer, matching the Guid type of the single
		/// primary key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		#endregion
		
		#region Schema
		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so every column here accepts DBNull in the
		/// DataTable except the key, which becomes non-nullable once it is set as PrimaryKey. Which
		/// values must be filled is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			
			c = table.Columns.Add("RelQuestionAnswerSnomedUid", typeof(Guid)); c.Unique = true; 
			c = table.Columns.Add("QuestionUid", typeof(Guid)); 
			c = table.Columns.Add("AnswerUid", typeof(Guid)); 
			c = table.Columns.Add("AnswerSnomedDescriptionUid", typeof(Guid)); c.AllowDBNull = true; 
			c = table.Columns.Add("AnswerSnomedConceptID", typeof(string)); c.AllowDBNull = true; 
			c = table.Columns.Add("LOINCUid", typeof(Guid)); c.AllowDBNull = true; 
			// UserDefined is held as a short in the DataTable, while GetPropertyTypeName reports
			// TINYINT for the database.
			c = table.Columns.Add("UserDefined", typeof(short)); 
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid)); c.AllowDBNull = true; 
			
			// Must stay after the columns are added, since it looks the key column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelQuestionAnswerSnomedUid"] };
		}

		/// <summary>
		/// Each block adds one relation, named Parent*Child.ChildColumn, only if no relation of
		/// that name exists yet and the parent table is already in the DataSet. The name check
		/// avoids the duplicate-name exception from DataRelationCollection.Add if this runs more
		/// than once for the same DataSet. A missing parent table means that relation is not
		/// created. Adding a relation also creates a ForeignKeyConstraint on the child column,
		/// whose rules are set right after.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			
			r = table.DataSet.Relations["ListAnswer*RelQuestionAnswerSnomed.AnswerUid"];
			if (r == null && table.DataSet.Tables.Contains(@"ListAnswer")) 
			{
				r = table.DataSet.Relations.Add("ListAnswer*RelQuestionAnswerSnomed.AnswerUid", table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"], table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["AnswerUid"]);
				// UpdateRule None with DeleteRule Cascade: while constraints are enforced,
				// changing an answer's AnswerUid is rejected if rows here refer to it, but
				// deleting the answer row deletes these rows too.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				
			}	

			r = table.DataSet.Relations["ListLOINC*RelQuestionAnswerSnomed.LOINCUid"];
			if (r == null && table.DataSet.Tables.Contains(@"ListLOINC")) 
			{
				r = table.DataSet.Relations.Add("ListLOINC*RelQuestionAnswerSnomed.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["LOINCUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Both rules are None, so a LOINC row that rows here still point at cannot be
				// deleted or rekeyed while constraints are enforced. LOINCUid itself may be null,
				// and null child values are not checked against the parent.
				r.ChildKeyConstraint.DeleteRule = Rule.None;
				
			}	

			r = table.DataSet.Relations["ListQuestion*RelQuestionAnswerSnomed.QuestionUid"];
			if (r == null && table.DataSet.Tables.Contains(@"ListQuestion")) 
			{
				r = table.DataSet.Relations.Add("ListQuestion*RelQuestionAnswerSnomed.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"], table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["QuestionUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Same rules as the answer relation, so deleting a question row also removes its
				// rows here.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				
			}	

			r = table.DataSet.Relations["MasterSnomedDescription*RelQuestionAnswerSnomed.AnswerSnomedDescriptionUid"];
			if (r == null && table.DataSet.Tables.Contains(@"MasterSnomedDescription")) 
			{
				// The parent column is DescriptionUid, so this is the only relation where the two
				// column names differ; both rules are None, as for LOINC.
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelQuestionAnswerSnomed.AnswerSnomedDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["AnswerSnomedDescriptionUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
				
			}	

			
		}

		#endregion
		
		#region Column Meta Data
		
		/// <summary>
		/// Linear, case-sensitive ordinal comparison against the nine names in columns; for
		/// example, "questionuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach (String prop in Columns)
				if (prop == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Returns true for the primary key and the four other columns that WriteBasicSchema does
		/// not mark AllowDBNull = true. Any other or unknown name, including null, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case @"RelQuestionAnswerSnomedUid":
					return true;
				case @"QuestionUid":
					return true;
				case @"AnswerUid":
					return true;
				case @"UserDefined":
					return true;
				case @"LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}				
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// -1 means no size limit is recorded; only the VARCHAR column has one, 50 characters.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case @"AnswerSnomedConceptID":
					return 50;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision 3 for UserDefined matches the three digits of the TINYINT range 0–255; every
		/// other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case @"UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is the only column flagged as holding UTC values.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case @"LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here rather than
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"RelQuestionAnswerSnomedUid":
					return @"UNIQUEIDENTIFIER";
				case @"QuestionUid":
					return @"UNIQUEIDENTIFIER";
				case @"AnswerUid":
					return @"UNIQUEIDENTIFIER";
				case @"AnswerSnomedDescriptionUid":
					return @"UNIQUEIDENTIFIER";
				case @"AnswerSnomedConceptID":
					return @"VARCHAR";
				case @"LOINCUid":
					return @"UNIQUEIDENTIFIER";
				case @"UserDefined":
					return @"TINYINT";
				case @"LastModifiedDate":
					return @"DATETIME";
				case @"LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);  
			}
		}

		/// <summary>
		/// Returns the same .NET types used in WriteBasicSchema; unknown names, such as relation
		/// names, are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"RelQuestionAnswerSnomedUid":
					return typeof(Guid);
				case @"QuestionUid":
					return typeof(Guid);
				case @"AnswerUid":
					return typeof(Guid);
				case @"AnswerSnomedDescriptionUid":
					return typeof(Guid);
				case @"AnswerSnomedConceptID":
					return typeof(string);
				case @"LOINCUid":
					return typeof(Guid);
				case @"UserDefined":
					return typeof(short);
				case @"LastModifiedDate":
					return typeof(DateTime);
				case @"LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos, but
		/// keyed by the foreign-key column name rather than the relation name. A name that is not
		/// one of the four foreign keys returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{

			if (propName==@"AnswerUid") 
				return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListAnswer), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"AnswerUid", @"AnswerUid");

			if (propName==@"LOINCUid") 
				return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListLOINC), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"LOINCUid", @"LOINCUid");

			if (propName==@"QuestionUid") 
				return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListQuestion), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"QuestionUid", @"QuestionUid");

			if (propName==@"AnswerSnomedDescriptionUid") 
				return new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(cyviRix.Prm.BusinessObject.RelQuestionAnswerSnomed), @"DescriptionUid", @"AnswerSnomedDescriptionUid");

			return null;
		}
		
		/// <summary>
		/// The switch has only a default that breaks, so every name, known or not, reaches the
		/// throw.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion
		public RelQuestionAnswerSnomedMap() {}
		#region Column Name Fields
		
		/// <summary>
		/// These arrays are shared by every map instance and returned directly by the properties
		/// above, so callers must not change their contents. columns and attributes list the same
		/// nine names in the same order as WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{@"RelQuestionAnswerSnomedUid"};
		private static readonly string[] columns = new string[]{@"RelQuestionAnswerSnomedUid", @"QuestionUid", @"AnswerUid", @"AnswerSnomedDescriptionUid", @"AnswerSnomedConceptID", @"LOINCUid", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid"};
		private static readonly string[] attributes = new string[]{@"RelQuestionAnswerSnomedUid", @"QuestionUid", @"AnswerUid", @"AnswerSnomedDescriptionUid", @"AnswerSnomedConceptID", @"LOINCUid", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid"};
		/// <summary>
		/// Names match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{@"Answer", @"LOINC", @"Question", @"AnswerSnomedDescription"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		#endregion
		#region Column Extended Property Fields
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		#endregion
		#region ClassMap

		private static readonly IDictionary<object, Type> classMaps = null;


		#endregion		
	}
}
