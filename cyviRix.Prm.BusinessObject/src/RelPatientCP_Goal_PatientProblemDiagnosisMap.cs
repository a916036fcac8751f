/*
 * Describes to the Neo framework how the RelPatientCP_Goal_PatientProblemDiagnosis link table is
 * laid out: five columns, one Guid primary key, and two foreign keys to PatientCP_GoalHistory and
 * PatientProblemDiagnosisHistory. The static arrays are shared by every instance, and the property
 * overrides return them directly, so callers all get the same array objects. WriteBasicSchema adds
 * the DataTable columns and key. WriteRelations then looks up those same columns to link the table
 * to any parent tables already in its DataSet, so it depends on the columns existing first. The
 * per-property switches answer metadata questions by exact column name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientProblemDiagnosisMap : Neo.Framework.EntityMap
	{
		#region static fields
		/// <summary>
		/// The single key column holds a Guid, and GetPkInitializer supplies a new one for each new
		/// row.
		/// </summary>
		static readonly string[] pkcolumns = new[] {"RelPatientCP_Goal_PatientProblemDiagnosisUid"};
		/// <summary>
		/// Columns and attributes list the same five names in the same order; HasColumn searches
		/// only this array, so a column added to the schema but not listed here is reported as
		/// absent.
		/// </summary>
		static readonly string[] columns = new[] {"RelPatientCP_Goal_PatientProblemDiagnosisUid","PatientCP_GoalHistoryUid","PatientProblemDiagnosisHistoryUid","LastModifiedByUid","LastModifiedDate"};
		static readonly string[] attributes = new[] {"RelPatientCP_Goal_PatientProblemDiagnosisUid","PatientCP_GoalHistoryUid","PatientProblemDiagnosisHistoryUid","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new[] {"PatientCP_GoalHistory","PatientProblemDiagnosisHistory"};
		/// <summary>
		/// Empty arrays rather than null, so UniqueIndexes and LargeProperties report no entries.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn, so no per-row subclass mapping is declared for this table.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			var l = new Neo.Framework.EntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>();
			if (list != null) l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(RelPatientCP_Goal_PatientProblemDiagnosis); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>); }
		}

		public override string TableName
		{
			get { return "RelPatientCP_Goal_PatientProblemDiagnosis"; }
		}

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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps;  }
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
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Each entry is keyed by a name from the relations array and pairs a parent type with this
		/// child type, joined on a Uid column that has the same name on both sides; the capacity of
		/// 2 matches the two entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var infos = new Hashtable(2);
			infos.Add("PatientCP_GoalHistory", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(RelPatientCP_Goal_PatientProblemDiagnosis), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"));
			infos.Add("PatientProblemDiagnosisHistory", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_Goal_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid"));
			return infos;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// adds the columns and primarykey to the table 
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// Marked unique here; the primary key is only assigned once every column exists.
			col = table.Columns.Add("RelPatientCP_Goal_PatientProblemDiagnosisUid", typeof(Guid));
			col.Unique = true;

			// The two foreign key columns keep the DataColumn default of allowing nulls, so the
			// DataTable does not enforce them; IsRequired is where they are reported as required.
			col = table.Columns.Add("PatientCP_GoalHistoryUid", typeof(Guid));
			col = table.Columns.Add("PatientProblemDiagnosisHistoryUid", typeof(Guid));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey also makes this column non-null and unique within the DataTable.
			table.PrimaryKey = new[] { table.Columns["RelPatientCP_Goal_PatientProblemDiagnosisUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			// The relation name, in the form Parent*Child.Column, is checked first, so calling
			// WriteRelations again adds nothing. If the parent table is not yet in the DataSet the
			// relation is skipped, and it is not created by this call even if that table is added
			// later.
			if (table.DataSet.Relations["PatientCP_GoalHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientCP_GoalHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
			{
				rel = table.DataSet.Relations.Add("PatientCP_GoalHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientCP_GoalHistoryUid", table.DataSet.Tables["PatientCP_GoalHistory"].Columns["PatientCP_GoalHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientProblemDiagnosis"].Columns["PatientCP_GoalHistoryUid"]);
				// Changing a parent key is not pushed to this table, but deleting a
				// PatientCP_GoalHistory row deletes its link rows here.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same pattern for the diagnosis history parent, with the same update and delete
			// rules.
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
			{
				rel = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientProblemDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear scan over five names using ordinal, case-sensitive string equality.
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// The key, both foreign keys and LastModifiedDate are required; LastModifiedByUid and any
		/// unknown name are not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
					return true;
				case "PatientCP_GoalHistoryUid":
					return true;
				case "PatientProblemDiagnosisHistoryUid":
					return true;
				case "LastModifiedDate":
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
		/// Returns -1 for every name, known or unknown, as do the scale and precision methods
		/// below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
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

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including non-date columns,
		/// is reported as Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType passes unknown names on to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "PatientCP_GoalHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "PatientProblemDiagnosisHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override 	Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
					return typeof(Guid);
				case "PatientCP_GoalHistoryUid":
					return typeof(Guid);
				case "PatientProblemDiagnosisHistoryUid":
					return typeof(Guid);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments used in GetRelationInfos;
		/// the relation names themselves and all other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PatientCP_GoalHistoryUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_GoalHistory), typeof(RelPatientCP_Goal_PatientProblemDiagnosis), "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid");
				case "PatientProblemDiagnosisHistoryUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_Goal_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion

	}
}

#pragma warning restore 1591
