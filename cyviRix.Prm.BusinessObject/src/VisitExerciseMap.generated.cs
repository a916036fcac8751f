/*
 * Describes the VisitExercise table to the Neo framework. It covers column and key names, the two
 * relations, per-column SQL types, CLR types, required flags, sizes and the date behaviour. It
 * also writes the DataTable schema and the DataSet relations to ListExercise and VisitPlan. The
 * static arrays are shared by every instance and returned directly by the properties.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitExerciseMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] {"VisitExerciseUid"};
		/// <summary>
		/// Column names must match the names used in VisitExerciseBase's switch statements;
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"VisitExerciseUid", "VisitUid", "ExerciseUid", "Name", "Notes", "DisplayOrder", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"VisitExerciseUid", "VisitUid", "ExerciseUid", "Name", "Notes", "DisplayOrder", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Must match the keys in GetRelationInfos and the AddRelation calls in VisitExerciseBase.
		/// </summary>
		private static readonly string[] relations = new string[] {"Exercise", "Visit"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class maps are defined; ClassMapColumn is null to match.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<VisitExercise>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override Type ObjectType { get { return typeof(VisitExercise); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitExercise>); } }
		public override string TableName { get { return "VisitExercise"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Sized for the two relations added below.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
			ht.Add("Exercise", new Neo.Core.Util.RelationInfo(Factory, typeof(ListExercise), typeof(VisitExercise), "ExerciseUid", "ExerciseUid"));
			ht.Add("Visit", new Neo.Core.Util.RelationInfo(Factory, typeof(VisitPlan), typeof(VisitExercise), "VisitUid", "VisitUid"));
			return ht;
		}
		public override IPkInitializer GetPkInitializer()
		{
		    return new Neo.Framework.NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Setting table.PrimaryKey at the end also makes this column the table's key. Required
			// flags for the other columns are reported by IsRequired, not set here.
			var dc = table.Columns.Add("VisitExerciseUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc = table.Columns.Add("ExerciseUid", typeof(System.Guid));
			dc = table.Columns.Add("Name", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			dc = table.Columns.Add("IsDelete", typeof(System.Boolean));
			dc = table.Columns.Add("IsAddendum", typeof(System.Boolean));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["VisitExerciseUid"] };
		}
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation dr;
			// Each relation is added once per DataSet, and only when the parent table is already
			// present, so repeat calls add nothing.
			if (table.DataSet.Relations["ListExercise*VisitExercise.ExerciseUid"] == null && table.DataSet.Tables.Contains("ListExercise"))
			{
				dr = table.DataSet.Relations.Add("ListExercise*VisitExercise.ExerciseUid", table.DataSet.Tables["ListExercise"].Columns["ExerciseUid"], table.DataSet.Tables["VisitExercise"].Columns["ExerciseUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Rule.None takes no action on VisitExercise rows when a ListExercise key changes
				// or its row is deleted.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["VisitPlan*VisitExercise.VisitUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
			{
				dr = table.DataSet.Relations.Add("VisitPlan*VisitExercise.VisitUid", table.DataSet.Tables["VisitPlan"].Columns["VisitUid"], table.DataSet.Tables["VisitExercise"].Columns["VisitUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a VisitPlan row in the DataSet also deletes its VisitExercise rows.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear search with case-sensitive comparison against columns.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Name, Notes, LastModifiedByUid and unknown names are optional; those three are the
		/// columns the schema marks with AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "VisitExerciseUid":
				return true;
			case "VisitUid":
				return true;
			case "ExerciseUid":
				return true;
			case "DisplayOrder":
				return true;
			case "IsDelete":
				return true;
			case "IsAddendum":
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
		/// Only Name has a size, 100; every other name, including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "Name")
				return 100;
			else
				return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "DisplayOrder")
				return 10;
			else
				return -1;
		}
		/// <summary>
		/// Matches the UTC conversion done by VisitExerciseBase.LastModifiedDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType passes them to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "VisitExerciseUid":
				return "UNIQUEIDENTIFIER";
			case "VisitUid":
				return "UNIQUEIDENTIFIER";
			case "ExerciseUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "DisplayOrder":
				return "INTEGER";
			case "IsDelete":
				return "BIT";
			case "IsAddendum":
				return "BIT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				throw new System.ApplicationException("Unable to find property " + propName); 
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "VisitExerciseUid":
				return typeof(System.Guid);
			case "VisitUid":
				return typeof(System.Guid);
			case "ExerciseUid":
				return typeof(System.Guid);
			case "Name":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "DisplayOrder":
				return typeof(System.Int32);
			case "IsDelete":
				return typeof(System.Boolean);
			case "IsAddendum":
				return typeof(System.Boolean);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			default:
				return base.GetPropertyType(propName); 
			}
		}
		/// <summary>
		/// Keyed by foreign-key column rather than relation name. Each call builds a new
		/// RelationInfo with the same arguments as GetRelationInfos, and any other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "ExerciseUid":
				return new RelationInfo(Factory, typeof(ListExercise), typeof(VisitExercise), "ExerciseUid", "ExerciseUid");
			case "VisitUid":
				return new RelationInfo(Factory, typeof(VisitPlan), typeof(VisitExercise), "VisitUid", "VisitUid");
			default:
				return null;
			}
		}
		/// <summary>
		/// Throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
