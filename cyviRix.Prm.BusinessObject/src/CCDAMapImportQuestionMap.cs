/*
 * Describes the CCDAMapImportQuestion view to the mapping layer: the DataTable schema it builds,
 * its key and column lists, and what each property name reports for type, size and requirement.
 * Every name-keyed method switches on the same nine property names held in the columns and
 * attributes arrays. Names outside that set get a default in most lookups, but GetPropertyTypeName
 * and GetXmlPropertyRootName throw. All lists are static, shared by every instance, and handed out
 * by the getters without copying.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Read-only view map for question mappings, keyed on the three incoming code columns, so each
	/// incoming entry maps to at most one question.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportQuestionMap: EntityMap
	{

		/// <summary>
		/// A null list gives an empty typed list rather than null; otherwise the given entries are
		/// added to a new list of question objects.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<CCDAMapImportQuestion> eol = new EntityObjectList<CCDAMapImportQuestion>();
			if (list != null)
				eol.AddRange(list);
			return eol;
		}
		public override Type ObjectType { get { return typeof(CCDAMapImportQuestion); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<CCDAMapImportQuestion>); }}
		/// <summary>
		/// Returns name of database table 
		/// </summary>
		public override string TableName { get { return "CCDAMapImportQuestion"; }}
		/// <summary>
		/// Returns the shared static array itself, not a copy, so callers must not change its
		/// elements; the same holds for the other array getters below.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
		public override string[] Columns { get { return columns; }}
		public override string[] Attributes { get { return attributes; }}
		public override string[] Relations { get { return relations; }}
		public override string[] LargeProperties { get { return largeProperties; }}
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; }}
		/// <summary>
		/// Marks the source as a view, and the three custom command flags below are false, so no
		/// custom insert, update or delete command is supplied.
		/// </summary>
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return false; }}
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return ""; }}
		public override string ClassMapColumn { get { return null; }}
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; }}
		protected override IDictionary GetRelationInfos()
		{
			// An empty table of relation infos, matching the empty relations array and
			// GetPropertyRelationInfo returning null for every name.
			IDictionary iDictionary = new Hashtable(0);
			return iDictionary;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer ()
		{
			// Keys are text columns, yet new objects still use a Guid key initializer.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("InCode", typeof(String));
			dc = table.Columns.Add("InCodeType", typeof(String));
			dc = table.Columns.Add("InDisplayName", typeof(String));
			// The Out columns are explicitly nullable, so a row can name a question with no
			// outgoing code, type or display name.
			dc = table.Columns.Add("OutCode", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("OutCodeType", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("OutDisplayName", typeof(String));
			dc.AllowDBNull = true;
			// QuestionUid keeps DataTable's default of allowing nulls, so its required status is
			// enforced only through IsRequired and IsComplete.
			dc = table.Columns.Add("QuestionUid", typeof(Guid));
			// AnswerGroupUid is nullable, so a mapping need not point at an answer group.
			dc = table.Columns.Add("AnswerGroupUid", typeof(Guid));
			dc.AllowDBNull = true;
			// DisplayOrder also stays nullable in the table even though IsRequired reports it as
			// required.
			dc = table.Columns.Add("DisplayOrder", typeof(int));
			// Setting the key makes the three In columns non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["InCode"], table.Columns["InCodeType"], table.Columns["InDisplayName"] };
		}

		/// <summary>
		/// Exact, case-sensitive scan over the nine names; "incode" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
      {
        if (s == propName)
          return true;
      }
      return false;
		}
		/// <summary>
		/// Only the three key columns, QuestionUid and DisplayOrder are required; unknown names
		/// return false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return true;
				case "InCodeType":
					return true;
				case "InDisplayName":
					return true;
				case "QuestionUid":
					return true;
				case "DisplayOrder":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// No property is hidden; every name, known or unknown, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// No property is stored as a large property, matching the empty largeProperties list.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Out columns share the In column limits: 100 for codes and types, 500 for display names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return 100;
				case "InCodeType":
					return 100;
				case "InDisplayName":
					return 500;
				case "OutCode":
					return 100;
				case "OutCodeType":
					return 100;
				case "OutDisplayName":
					return 500;
				default:
					return -1;
			}
		}
		/// <summary>
		/// No column declares a scale; -1 is returned for every name, as GetPropertyPrecision does
		/// for precision.
		/// </summary>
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
				default:
					return -1;
			}
		}
		/// <summary>
		/// The view has no date columns, so every name gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw here, unlike GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return "VARCHAR";
				case "InCodeType":
					return "VARCHAR";
				case "InDisplayName":
					return "VARCHAR";
				case "OutCode":
					return "VARCHAR";
				case "OutCodeType":
					return "VARCHAR";
				case "OutDisplayName":
					return "VARCHAR";
				case "QuestionUid":
					return "UNIQUEIDENTIFIER";
				case "AnswerGroupUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// The two UNIQUEIDENTIFIER columns map to Guid, matching their DataTable column types;
		/// unknown names defer to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "InCode":
					return typeof(string);
				case "InCodeType":
					return typeof(string);
				case "InDisplayName":
					return typeof(string);
				case "OutCode":
					return typeof(string);
				case "OutCodeType":
					return typeof(string);
				case "OutDisplayName":
					return typeof(string);
				case "QuestionUid":
					return typeof(Guid);
				case "AnswerGroupUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		/// <summary>
		/// No property has an XML root name, so every call throws an ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#region getter fields
		/// <summary>
		/// Order must match the PrimaryKey array set in WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[]
		{
			"InCode","InCodeType","InDisplayName"
		};
		/// <summary>
		/// Must stay in step with WriteBasicSchema, attributes and every switch when a column is
		/// added.
		/// </summary>
		static readonly string[] columns = new string[]
		{
			"InCode","InCodeType","InDisplayName","OutCode","OutCodeType","OutDisplayName","QuestionUid","AnswerGroupUid","DisplayOrder"
		};
		/// <summary>
		/// Same nine names as columns, in the same order.
		/// </summary>
		static readonly string[] attributes = new string[]
		{
			"InCode","InCodeType","InDisplayName","OutCode","OutCodeType","OutDisplayName","QuestionUid","AnswerGroupUid","DisplayOrder"
		};
		static readonly string[] relations = new string[]
		{
		};
		static readonly string[] uniqueindexes = new string[]
		{
		};
		static readonly string[] largeProperties = new string[]
		{
		};
		/// <summary>
		/// javaName repeats the table name, and the IsUDFView entry agrees with the IsUDFView
		/// property returning false.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary()
		{
			{ "IsUDFView", "false" },
			{ "javaName", "CCDAMapImportQuestion" },
		};
		/// <summary>
		/// Null because ClassMapColumn is null, so rows never map to subclasses.
		/// </summary>
		static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
