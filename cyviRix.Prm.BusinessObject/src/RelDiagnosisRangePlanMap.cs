/*
 * Describes how RelDiagnosisRangePlan rows map to the RelDiagnosisRangePlan table: its eleven
 * columns, a single Guid key and links to four List tables through same-named Uid columns. Static
 * name arrays are shared by every instance and returned as they are by the property getters.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then wires DataSet
 * relations to whichever parent tables are already present; the relations look up this table's
 * columns by name, so they need the schema written first. The per-property methods answer by
 * column name with a switch and differ on unknown names: false, -1, null, a base fallback or an
 * ApplicationException.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated object map for RelDiagnosisRangePlan
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDiagnosisRangePlanMap : EntityMap
	{
		/// <summary>
		/// The one key column; WriteBasicSchema makes it the DataTable primary key, and
		/// GetPkInitializer supplies its values.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelDiagnosisRangePlanUid" };
		/// <summary>
		/// Holds the same eleven names, in the same order, as attributes; HasColumn searches only
		/// this array.
		/// </summary>
		private static readonly string[] columns = { "RelDiagnosisRangePlanUid", "DiagnosisRangePlanUid", "DiagnosisSearchDefinitionUid", "DpnGroupUid", "ClinicCenterUid", "DisplayOrder", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "RelDiagnosisRangePlanUid", "DiagnosisRangePlanUid", "DiagnosisSearchDefinitionUid", "DpnGroupUid", "ClinicCenterUid", "DisplayOrder", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names are the keys that GetRelationInfos puts in its table.
		/// </summary>
		private static readonly string[] relations = { "ClinicCenter", "DiagnosisRangePlan", "DiagnosisSearchDefinition", "DpnGroup" };
		/// <summary>
		/// Empty, so no unique index is mapped, and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// One StringDictionary is shared by all instances and handed out directly by
		/// ExtendedProperties, so any entries added through it are seen by every map of this type.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn, so no column chooses between class types for a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public RelDiagnosisRangePlanMap()
		{
		}

		/// <summary>
		/// A null list gives an empty typed list rather than null; otherwise each item of the
		/// sequence is appended in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelDiagnosisRangePlan> l = new EntityObjectList<RelDiagnosisRangePlan>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{  get { return typeof(RelDiagnosisRangePlan); } }

		public override Type ObjectTypeList
		{  get { return typeof(EntityObjectList<RelDiagnosisRangePlan>); } }

		public override string TableName
		{ get { return "RelDiagnosisRangePlan"; } }

		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		public override string[] Columns
		{ get { return columns; } }

		public override string[] Attributes
		{ get { return attributes; } }

		public override string[] Relations
		{ get { return relations; } }

		public override string[] LargeProperties
		{ get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }

		public override bool IsView
		{ get { return false; } }

		public override bool IsUDFView
		{ get { return false; } }

		public override bool CustomUpdateCommand
		{ get { return false; } }

		public override bool CustomInsertCommand
		{ get { return false; } }

		public override bool CustomDeleteCommand
		{ get { return false; } }

		public override string DatabaseSuffix
		{ get { return ""; } }

		public override string ClassMapColumn
		{ get {return null; } }


		// Unique Index support

		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new four-entry Hashtable on every call, one per name in relations, each pairing
		/// a List parent type with this entity on the same Uid column name; GetPropertyRelationInfo
		/// builds the same objects keyed by column instead.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(4);
			rels.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(RelDiagnosisRangePlan), "ClinicCenterUid", "ClinicCenterUid"));
			rels.Add("DiagnosisRangePlan", new RelationInfo(this.Factory, typeof(ListDiagnosisRangePlan), typeof(RelDiagnosisRangePlan), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid"));
			rels.Add("DiagnosisSearchDefinition", new RelationInfo(this.Factory, typeof(ListDiagnosisSearchDefinition), typeof(RelDiagnosisRangePlan), "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid"));
			rels.Add("DpnGroup", new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDiagnosisRangePlan), "DpnGroupUid", "DpnGroupUid"));
			return rels;
		}

		/// <summary>
		/// Returns a new initializer per call for the single Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// Marked unique here; the PrimaryKey assignment at the end also covers it.
			col = table.Columns.Add("RelDiagnosisRangePlanUid", typeof(Guid));
			col.Unique = true;

			col = table.Columns.Add("DiagnosisRangePlanUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("DiagnosisSearchDefinitionUid", typeof(Guid));

			col = table.Columns.Add("DpnGroupUid", typeof(Guid));

			col = table.Columns.Add("ClinicCenterUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("DisplayOrder", typeof(System.Int16));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));
			col.AllowDBNull = true;

			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey makes the key column unique and not nullable in the DataTable, so
			// this must follow the column's creation.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelDiagnosisRangePlanUid"] };

		}

		/// <summary>
		/// Each relation is added only if a relation of that name is not already in the DataSet and
		/// the parent table is already in it, so repeat calls add no duplicates and missing parents
		/// are skipped. Names follow "Parent*Child.Column", e.g.
		/// ListDpnGroup*RelDiagnosisRangePlan.DpnGroupUid links ListDpnGroup.DpnGroupUid to this
		/// table's DpnGroupUid. The lookups assume table belongs to a DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			if ((table.DataSet.Relations["ListClinicCenter*RelDiagnosisRangePlan.ClinicCenterUid"] == null) && table.DataSet.Tables.Contains("ListClinicCenter"))
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelDiagnosisRangePlan.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["ClinicCenterUid"]);
				// Rule.None: a change to the parent key is not carried into these child rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ((table.DataSet.Relations["ListDiagnosisRangePlan*RelDiagnosisRangePlan.DiagnosisRangePlanUid"] == null) && table.DataSet.Tables.Contains("ListDiagnosisRangePlan"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisRangePlan*RelDiagnosisRangePlan.DiagnosisRangePlanUid", table.DataSet.Tables["ListDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Only this parent uses Rule.Cascade: deleting a ListDiagnosisRangePlan row in the
				// DataSet also deletes its RelDiagnosisRangePlan rows, while the other three
				// parents leave child rows alone.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if ((table.DataSet.Relations["ListDiagnosisSearchDefinition*RelDiagnosisRangePlan.DiagnosisSearchDefinitionUid"] == null) && table.DataSet.Tables.Contains("ListDiagnosisSearchDefinition"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisSearchDefinition*RelDiagnosisRangePlan.DiagnosisSearchDefinitionUid", table.DataSet.Tables["ListDiagnosisSearchDefinition"].Columns["DiagnosisSearchDefinitionUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DiagnosisSearchDefinitionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ((table.DataSet.Relations["ListDpnGroup*RelDiagnosisRangePlan.DpnGroupUid"] == null) && table.DataSet.Tables.Contains("ListDpnGroup"))
			{
				rel = table.DataSet.Relations.Add("ListDpnGroup*RelDiagnosisRangePlan.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DpnGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		// Property Info
		public override bool HasColumn(string propName)
		{
			// Linear, exact, case-sensitive match, so "notes" returns false while "Notes" returns
			// true.
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six names are required, the key among them; every other name, unknown ones included,
		/// gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case ("RelDiagnosisRangePlanUid"):
					return true;
				case ("DiagnosisSearchDefinitionUid"):
					return true;
				case ("DpnGroupUid"):
					return true;
				case ("DisplayOrder"):
					return true;
				case ("UserDefined"):
					return true;
				case ("LastModifiedDate"):
					return true;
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
		/// -1 for every name, so no maximum size is recorded for any column.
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
		/// Digits per SQL type: 5 for DisplayOrder (SMALLINT) and 3 for UserDefined (TINYINT);
		/// every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case ("DisplayOrder"):
					return 5;
				case ("UserDefined"):
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC; all other names, unknown ones included, get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch (propName)
			{
				case ("LastModifiedDate"): 
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name; an unknown name throws here, whereas GetPropertyType hands it
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case ("RelDiagnosisRangePlanUid"):
					return "UNIQUEIDENTIFIER";
				case ("DiagnosisRangePlanUid"):
					return "UNIQUEIDENTIFIER";
				case ("DiagnosisSearchDefinitionUid"):
					return "UNIQUEIDENTIFIER";
				case ("DpnGroupUid"):
					return "UNIQUEIDENTIFIER";
				case ("ClinicCenterUid"):
					return "UNIQUEIDENTIFIER";
				case ("DisplayOrder"):
					return "SMALLINT";
				case ("Notes"):
					return "TEXT";
				case ("Inactive"):
					return "BIT";
				case ("UserDefined"):
					// Reported as TINYINT, while GetPropertyType and the schema column both use
					// Int16.
					return "TINYINT";
				case ("LastModifiedByUid"):
					return "UNIQUEIDENTIFIER";
				case ("LastModifiedDate"):
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the CLR type that matches the DataTable column types set in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case ("RelDiagnosisRangePlanUid"):
					return typeof(System.Guid);
				case ("DiagnosisRangePlanUid"):
					return typeof(System.Guid);
				case ("DiagnosisSearchDefinitionUid"):
					return typeof(System.Guid);
				case ("DpnGroupUid"):
					return typeof(System.Guid);
				case ("ClinicCenterUid"):
					return typeof(System.Guid);
				case ("DisplayOrder"):
					return typeof(System.Int16);
				case ("Notes"):
					return typeof(System.String);
				case ("Inactive"):
					return typeof(System.Boolean);
				case ("UserDefined"):
					return typeof(System.Int16);
				case ("LastModifiedByUid"):
					return typeof(System.Guid);
				case ("LastModifiedDate"):
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the four foreign-key columns give a new RelationInfo on each call; any other name,
		/// the key included, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				case ("ClinicCenterUid"):
					return new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(RelDiagnosisRangePlan), "ClinicCenterUid", "ClinicCenterUid");
				case ("DiagnosisRangePlanUid"):
					return new RelationInfo(this.Factory, typeof(ListDiagnosisRangePlan), typeof(RelDiagnosisRangePlan), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
				case ("DiagnosisSearchDefinitionUid"):
					return new RelationInfo(this.Factory, typeof(ListDiagnosisSearchDefinition), typeof(RelDiagnosisRangePlan), "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid");
				case ("DpnGroupUid"):
					return new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDiagnosisRangePlan), "DpnGroupUid", "DpnGroupUid");
			}
			return null;
		}

		/// <summary>
		/// Every name throws, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
