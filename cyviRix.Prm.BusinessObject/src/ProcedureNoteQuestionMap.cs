/*
 * Describes the ProcedureNoteQuestion table to the Neo entity framework: its column and property
 * names, key, per-property database and CLR types, required flags, sizes and precision, and its
 * one relation to ProcedureNotePage. GetRelationInfos, GetPropertyRelationInfo and WriteRelations
 * each build that relation, joined on ProcedureNotePageUid, so a change to that key has to be made
 * in all three. WriteBasicSchema builds a DataTable whose columns match the columns array.
 * WriteRelations then links that table to a ProcedureNotePage table, but only when one is already
 * in the same DataSet. New keys come from a fresh Guid for each object.
 */
#region ClassHeader
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;


using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	
	// Object mapper class for ProcedureNoteQuestion 
	[ExcludeFromCodeCoverage]
	public class ProcedureNoteQuestionMap: EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new [] {"ProcedureNoteQuestionUid"};
		
		/// <summary>
		/// HasColumn scans this array, so a column left out here reports false even if
		/// WriteBasicSchema adds it to the table.
		/// </summary>
		private static readonly string[] columns = new [] {"ProcedureNoteQuestionUid", "ProcedureNotePageUid", "Question", "QuestionNum", "QuestionTypeUid", "MinSize", "MaxSize", "NumRows", "NumCols", "SelectionValueList", "DefaultValueList", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Same names in the same order as columns, so each property maps to the column of the same
		/// name.
		/// </summary>
		private static readonly string[] attributes = new [] {"ProcedureNoteQuestionUid", "ProcedureNotePageUid", "Question", "QuestionNum", "QuestionTypeUid", "MinSize", "MaxSize", "NumRows", "NumCols", "SelectionValueList", "DefaultValueList", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
		
		/// <summary>
		/// Each entry must be a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "ProcedureNotePage" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Static and empty, so every instance of this map shares the one dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null together with ClassMapColumn, so no column selects a subclass for a row.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list instead of an exception.
			EntityObjectList<ProcedureNoteQuestion> result = new EntityObjectList<ProcedureNoteQuestion>();
			if (list != null) result.AddRange(list);
			return result;
		}
		public override Type ObjectType
		{
			get { return typeof(ProcedureNoteQuestion); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ProcedureNoteQuestion>); }
		}
		public override String TableName
		{
			get { return "ProcedureNoteQuestion"; }
		}
		public override String[] PrimaryKeyColumns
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
		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override Boolean IsView
		{
			get { return false; }
		}
		public override Boolean IsUDFView
		{
			get { return false; }
		}		
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}
		public override String DatabaseSuffix
		{
			get { return ""; }
		}
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null rather than an empty array for any name, so callers must check for null.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 matches the single entry in relations.
			IDictionary relationInfos = new Hashtable(1);
			// Parent ProcedureNotePage and child ProcedureNoteQuestion, joined on
			// ProcedureNotePageUid on both sides.
			relationInfos.Add("ProcedureNotePage", new RelationInfo(this.Factory, typeof (ProcedureNotePage), typeof (ProcedureNoteQuestion), "ProcedureNotePageUid", "ProcedureNotePageUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets its own Guid key, so the database does not have to generate
			// one.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Setting this column as PrimaryKey at the end of the method also makes ADO.NET reject
			// null in it.
			col = table.Columns.Add("ProcedureNoteQuestionUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ProcedureNotePageUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Question", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("QuestionNum", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("QuestionTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MinSize", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("MaxSize", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("NumRows", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("NumCols", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("SelectionValueList", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DefaultValueList", typeof(System.String));
			col.AllowDBNull = true;
			// Inactive and LastModifiedDate skip the AllowDBNull assignment; IsRequired lists
			// them, along with the key, as the three required properties.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new [] {table.Columns["ProcedureNoteQuestionUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Checking the relation name first keeps a second call from adding a duplicate, which
			// Add would reject. If no ProcedureNotePage table is loaded yet, no relation is added.
			if (table.DataSet.Relations["ProcedureNotePage*ProcedureNoteQuestion.ProcedureNotePageUid"] == null && table.DataSet.Tables.Contains("ProcedureNotePage"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ProcedureNotePage*ProcedureNoteQuestion.ProcedureNotePageUid", 
					table.DataSet.Tables["ProcedureNotePage"].Columns["ProcedureNotePageUid"], 
					table.DataSet.Tables["ProcedureNoteQuestion"].Columns["ProcedureNotePageUid"]);
				// Rule.None means that changing or deleting a page row in the DataSet does not
				// cascade to its question rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match: "questionnum" returns false while "QuestionNum" returns
		/// true.
		/// </summary>
		public override Boolean HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		public override Boolean IsRequired(string propName)
		{
			switch (propName)
			{
			case "ProcedureNoteQuestionUid":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			default:	
				return false;
			}
		}
		public override Boolean IsHidden(string propName)
		{
			
			return false;

		}
		public override Boolean IsLargeProperty(string propName)
		{
			
			return false;

		}
		/// <summary>
		/// The three text columns return 2000; every other name, including unknown ones, returns
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "Question":
				return 2000;
			case "SelectionValueList":
				return 2000;
			case "DefaultValueList":
				return 2000;
			default:
				return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			
			return -1;
		}
		/// <summary>
		/// The five integer columns return 10; all others, including unknown names, return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "QuestionNum":
				return 10;
			case "MinSize":
				return 10;
			case "MaxSize":
				return 10;
			case "NumRows":
				return 10;
			case "NumCols":
				return 10;
			default:
				return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is Utc; any other name, known or not, gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.Local;
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType passes unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			
			switch (propName)
			{
			case "ProcedureNoteQuestionUid":
				return "UNIQUEIDENTIFIER";
			case "ProcedureNotePageUid":
				return "UNIQUEIDENTIFIER";
			case "Question":
				return "VARCHAR";
			case "QuestionNum":
				return "INTEGER";
			case "QuestionTypeUid":
				return "UNIQUEIDENTIFIER";
			case "MinSize":
				return "INTEGER";
			case "MaxSize":
				return "INTEGER";
			case "NumRows":
				return "INTEGER";
			case "NumCols":
				return "INTEGER";
			case "SelectionValueList":
				return "VARCHAR";
			case "DefaultValueList":
				return "VARCHAR";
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
			switch (propName)
			{
			case "ProcedureNoteQuestionUid":
				return typeof(System.Guid);
			case "ProcedureNotePageUid":
				return typeof(System.Guid);
			case "Question":
				return typeof(System.String);
			case "QuestionNum":
				return typeof(System.Int32);
			case "QuestionTypeUid":
				return typeof(System.Guid);
			case "MinSize":
				return typeof(System.Int32);
			case "MaxSize":
				return typeof(System.Int32);
			case "NumRows":
				return typeof(System.Int32);
			case "NumCols":
				return typeof(System.Int32);
			case "SelectionValueList":
				return typeof(System.String);
			case "DefaultValueList":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
			}

		}
		
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			
			// Only the foreign-key column yields relation info, and each call builds a new
			// RelationInfo; every other name gets null.
			if (propName == "ProcedureNotePageUid")
				return new RelationInfo(this.Factory, typeof (ProcedureNotePage), typeof (ProcedureNoteQuestion), "ProcedureNotePageUid", "ProcedureNotePageUid");
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property here has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
