/*
 * Describes how goal review history rows map onto the PatientCP_GoalReviewHistory table for the
 * Neo entity framework: its columns, single Guid primary key, nullability, database type names and
 * the two parent links to goal history and visit rows. The static columns array holds the property
 * names; WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType each repeat the
 * same names in their own code, so a column change has to be made in all of them. WriteBasicSchema
 * builds the typed DataTable columns and key, and WriteRelations then links the table to parent
 * tables already in the same DataSet. GetRelationInfos and GetPropertyRelationInfo build relation
 * descriptors with identical arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_GoalReviewHistoryMap : EntityMap
	{
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list instead of null; otherwise every item is
			// copied in through AddRange.
			EntityObjectList<PatientCP_GoalReviewHistory> result = new EntityObjectList<PatientCP_GoalReviewHistory>();
			if (list != null)
				result.AddRange(list);
			return result;
		}

		public override System.Type ObjectType
		{
			get { return typeof(PatientCP_GoalReviewHistory); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientCP_GoalReviewHistory>); }
		}

		public override string TableName
		{
			get { return "PatientCP_GoalReviewHistory"; }
		}
		/// <summary>
		/// Must name the same column that WriteBasicSchema makes the DataTable primary key.
		/// </summary>
		private readonly static string[] pkcolumns =
		{
			 "PatientCP_GoalReviewHistoryUid"
		};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// HasColumn searches this array. A name added here but left out of GetPropertyTypeName
		/// makes that method throw for it.
		/// </summary>
		private readonly static string[] columns =
		{
			 "PatientCP_GoalReviewHistoryUid"
			 , "PatientCP_GoalHistoryUid"
			 , "IsCurrentHistoryRow"
			 , "GroupingUid"
			 , "Comments"
			 , "Achieved"
			 , "VisitUid"
			 , "IsDelete"
			 , "Inactive"
			 , "ActiveDate"
			 , "InactiveDate"
			 , "CreatedDateTime"
			 , "Sequence"
			 , "LastModifiedByUid"
			 , "LastModifiedDate"
		};

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same names in the same order as columns.
		/// </summary>
		private readonly static string[] attributes =
		{
			 "PatientCP_GoalReviewHistoryUid"
			 , "PatientCP_GoalHistoryUid"
			 , "IsCurrentHistoryRow"
			 , "GroupingUid"
			 , "Comments"
			 , "Achieved"
			 , "VisitUid"
			 , "IsDelete"
			 , "Inactive"
			 , "ActiveDate"
			 , "InactiveDate"
			 , "CreatedDateTime"
			 , "Sequence"
			 , "LastModifiedByUid"
			 , "LastModifiedDate"
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// These names are the keys GetRelationInfos uses in its dictionary.
		/// </summary>
		private readonly static string[] relations =
		{
			 "PatientCP_GoalHistory"
			 , "Visit"
		};

		public override string[] Relations
		{
			get { return relations; }
		}

		private readonly static string[] uniqueindexes =
		{

		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private readonly static string[] largeProperties =
		{
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand	{ get { return false; } }
		public override bool CustomInsertCommand	{ get { return false; } }
		public override bool CustomDeleteCommand	{ get { return false; } }

		/// <summary>
		/// One static dictionary that starts empty. The property returns this same object, so
		/// anything added through it is visible to every instance of the map.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations that are added. The keys repeat the names in
			// the relations array.
			IDictionary result = new Hashtable(2);
			result.Add("PatientCP_GoalHistory", new RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(PatientCP_GoalReviewHistory), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"));
			result.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientCP_GoalReviewHistory), "VisitUid", "VisitUid"));
			return result;
		}

		/// <summary>
		/// Null here and a null ClassMapColumn mean no class map is set up for this table.
		/// </summary>
		private readonly static IDictionary<object,System.Type> classMaps = null;

		public override IDictionary<object,System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// AllowDBNull is already true by default on an ADO.NET DataColumn. The columns that
		/// IsRequired reports as required therefore still accept DBNull in this table; the explicit
		/// settings only mark the six optional columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("PatientCP_GoalReviewHistoryUid", typeof(Guid));
			// Redundant with the primary key set at the end, which also makes the column unique.
			col.Unique = true;
			col = table.Columns.Add("PatientCP_GoalHistoryUid", typeof(Guid));
			col = table.Columns.Add("IsCurrentHistoryRow", typeof(Boolean));
			col = table.Columns.Add("GroupingUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Comments", typeof(String));
			col = table.Columns.Add("Achieved", typeof(Boolean));
			col = table.Columns.Add("VisitUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsDelete", typeof(Boolean));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			// The DataTable column is DateTime, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this property.
			col = table.Columns.Add("ActiveDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InactiveDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			col = table.Columns.Add("Sequence", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// This runs only after all columns exist, because the key column is looked up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCP_GoalReviewHistoryUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			System.Data.DataRelation relation;
			// Each relation is added only when no relation of that name exists and the parent
			// table is already in the DataSet. A repeated call adds no duplicate, and a parent
			// table loaded later gets linked only if this method is called again. Names follow the
			// pattern Parent*Child.Column.
			if (table.DataSet.Relations["PatientCP_GoalHistory*PatientCP_GoalReviewHistory.PatientCP_GoalHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
			{
				// The child column is looked up by table name in the DataSet, so the table passed
				// in must be named PatientCP_GoalReviewHistory.
				relation = table.DataSet.Relations.Add("PatientCP_GoalHistory*PatientCP_GoalReviewHistory.PatientCP_GoalHistoryUid", table.DataSet.Tables["PatientCP_GoalHistory"].Columns["PatientCP_GoalHistoryUid"], table.DataSet.Tables["PatientCP_GoalReviewHistory"].Columns["PatientCP_GoalHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a goal history row also deletes its review rows. A changed parent key
				// is not carried into the child rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Visit*PatientCP_GoalReviewHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_GoalReviewHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientCP_GoalReviewHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row sets VisitUid to DBNull in its review rows, which that
				// column allows.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear scan with ordinal, case-sensitive equality, so "comments" returns false
			// while "Comments" returns true.
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The nine required names are exactly the columns that WriteBasicSchema leaves without
			// an explicit AllowDBNull. The six optional columns and any unknown name return false.
			switch (propName)
			{
				 case "PatientCP_GoalReviewHistoryUid": return true;
				 case "PatientCP_GoalHistoryUid": return true;
				 case "IsCurrentHistoryRow": return true;
				 case "Comments": return true;
				 case "Achieved": return true;
				 case "IsDelete": return true;
				 case "Inactive": return true;
				 case "CreatedDateTime": return true;
				 case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				// No property is hidden, whatever name is given.
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}


		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Returns -1 for every name, including the TEXT column Comments.
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				 // Every listed case returns the same value as the default.
				 case "CreatedDateTime": return DateTimeBehavior.None;
				 case "Sequence": return DateTimeBehavior.None;
				 case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				 // Unlike GetPropertyType, which falls back to the base class, an unknown name
				 // here throws ApplicationException.
				 case "PatientCP_GoalReviewHistoryUid": return "UNIQUEIDENTIFIER";
				 case "PatientCP_GoalHistoryUid": return "UNIQUEIDENTIFIER";
				 case "IsCurrentHistoryRow": return "BIT";
				 case "GroupingUid": return "UNIQUEIDENTIFIER";
				 case "Comments": return "TEXT";
				 case "Achieved": return "BIT";
				 case "VisitUid": return "UNIQUEIDENTIFIER";
				 case "IsDelete": return "BIT";
				 case "Inactive": return "BIT";
				 case "ActiveDate": return "DATE";
				 case "InactiveDate": return "DATE";
				 case "CreatedDateTime": return "DATETIME";
				 case "Sequence": return "DATETIME";
				 case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				 case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				 case "PatientCP_GoalReviewHistoryUid": return typeof(Guid);
				 case "PatientCP_GoalHistoryUid": return typeof(Guid);
				 case "IsCurrentHistoryRow": return typeof(Boolean);
				 case "GroupingUid": return typeof(Guid);
				 case "Comments": return typeof(String);
				 case "Achieved": return typeof(Boolean);
				 case "VisitUid": return typeof(Guid);
				 case "IsDelete": return typeof(Boolean);
				 case "Inactive": return typeof(Boolean);
				 // The two DATE columns map to NeoDate, while the other date columns map to
				 // DateTime.
				 case "ActiveDate": return typeof(NeoDate);
				 case "InactiveDate": return typeof(NeoDate);
				 case "CreatedDateTime": return typeof(DateTime);
				 case "Sequence": return typeof(DateTime);
				 case "LastModifiedByUid": return typeof(Guid);
				 case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				 // A new descriptor is built on each call, with the same arguments as in
				 // GetRelationInfos. Properties that are not foreign keys return null.
				 case "PatientCP_GoalHistoryUid": return new RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(PatientCP_GoalReviewHistory), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid");
				 case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(PatientCP_GoalReviewHistory), "VisitUid", "VisitUid");
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// Throws for every name, known columns included.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
