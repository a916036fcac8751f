/*
 * Describes how rows of the ViewDocumentBatchPatient database view map onto
 * ViewDocumentBatchPatient entities, by overriding EntityMap members with fixed answers. Static
 * arrays supply the column, attribute and relation lists. Switch-based lookups answer per-property
 * questions: required flag, SQL type name, CLR type, maximum size and relation. WriteBasicSchema
 * builds the DataTable columns and primary key. WriteRelations then links that table to any
 * related tables already in the same DataSet, using the DocumentBatchUid and
 * DocumentBatchPatientUid columns that the schema step created, so those columns must exist before
 * relations are written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The map keeps no per-instance state beyond the inherited Factory, so every answer below
	/// comes from constants or the shared static arrays at the end of the class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentBatchPatientMap : EntityMap
	{
		#region EntityMap Members 
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewDocumentBatchPatient> entityList = new EntityObjectList<ViewDocumentBatchPatient>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewDocumentBatchPatient);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewDocumentBatchPatient>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewDocumentBatchPatient";
			}
		}

		/// <summary>
		/// The returned arrays are the shared static instances, not copies, so a caller that
		/// changes an element changes it for every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the mapped source as a database view; combined with the three false Custom*Command
		/// flags, no custom insert, update or delete commands are declared here.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Answers null for any index name, consistent with the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds four relation descriptors keyed by the same names listed in the relations array,
		/// so the two must be kept in step; the Hashtable capacity of 4 matches the entry count.
		/// The types appear in parent-then-child order, matching the relation names in
		/// WriteRelations. In the first two entries this view is the child, joined on
		/// DocumentBatchUid. In the last two it is the parent of the measure tables, joined on
		/// DocumentBatchPatientUid with Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(4);
			relationInfos.Add("DocumentBatch", new RelationInfo(Factory, typeof(DocumentBatch), typeof(ViewDocumentBatchPatient), "DocumentBatchUid", "DocumentBatchUid"));
			relationInfos.Add("ViewFindDocumentBatch", new RelationInfo(Factory, typeof(ViewFindDocumentBatch), typeof(ViewDocumentBatchPatient), "DocumentBatchUid", "DocumentBatchUid"));
			relationInfos.Add("DocumentBatchPatientMeasureDocumentBatchPatient", new RelationInfo(Factory, typeof(ViewDocumentBatchPatient), typeof(DocumentBatchPatientMeasure), "DocumentBatchPatientUid", "DocumentBatchPatientUid", Rule.None, Rule.None));
			relationInfos.Add("ViewDocumentBatchPatientMeasureDocumentBatchPatient", new RelationInfo(Factory, typeof(ViewDocumentBatchPatient), typeof(ViewDocumentBatchPatientMeasure), "DocumentBatchPatientUid", "DocumentBatchPatientUid", Rule.None, Rule.None));

			return relationInfos;
		}

		/// <summary>
		/// Returns a fresh initializer on each call; the single key column it serves is the Guid
		/// DocumentBatchPatientUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order here follows the columns array. For every column except the four that
		/// IsRequired reports, AllowDBNull is set to true explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("DocumentBatchPatientUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("DocumentBatchUid", typeof(Guid));
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col = table.Columns.Add("PatientFirstName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientLastName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(string));
			col.AllowDBNull = true;
			// Stored as DateTime in the DataTable even though GetPropertyType reports NeoDate for
			// Birthdate and Deathdate.
			col = table.Columns.Add("Birthdate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Deathdate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderANSICode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RaceUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("RaceName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RaceANSICode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RaceExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EthnicityUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EthnicityName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EthnicityANSICode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EthnicityExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Zip", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReportDetailXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientReportIntermediateXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientReportXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("Error", typeof(string));
			col.AllowDBNull = true;
			// Setting the primary key makes DocumentBatchPatientUid unique and non-null in the
			// DataTable, which the earlier Unique flag already partly expressed.
			table.PrimaryKey = new DataColumn[] { table.Columns["DocumentBatchPatientUid"] };
		}

		/// <summary>
		/// Each block adds its relation only when no relation of that name exists yet and the other
		/// table is already in the DataSet. Calling this again, or before the related table is
		/// loaded, therefore skips rather than failing on a duplicate name or a missing table. This
		/// table is looked up by the literal name ViewDocumentBatchPatient rather than through the
		/// table argument, so it must be registered under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Relation DocumentBatch*ViewDocumentBatchPatient
			if (!(table.DataSet.Relations["DocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid"] != null || !table.DataSet.Tables.Contains("DocumentBatch")))
			{
				relation = table.DataSet.Relations.Add("DocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid", table.DataSet.Tables["DocumentBatch"].Columns["DocumentBatchUid"], table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchUid"]);
				// Rule.None on both rules means changing or deleting a parent row leaves these
				// child rows untouched instead of cascading.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Relation ViewFindDocumentBatch*ViewDocumentBatchPatient
			if (!(table.DataSet.Relations["ViewFindDocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid"] != null || !table.DataSet.Tables.Contains("ViewFindDocumentBatch")))
			{
				relation = table.DataSet.Relations.Add("ViewFindDocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid", table.DataSet.Tables["ViewFindDocumentBatch"].Columns["DocumentBatchUid"], table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Relation ViewDocumentBatchPatient*DocumentBatchPatientMeasure
			if (!(table.DataSet.Relations["ViewDocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid"] != null || !table.DataSet.Tables.Contains("DocumentBatchPatientMeasure")))
			{
				// Here this view is the parent, so its DocumentBatchPatientUid column feeds the
				// measure table's foreign key column.
				relation = table.DataSet.Relations.Add("ViewDocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid", table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchPatientUid"], table.DataSet.Tables["DocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Relation ViewDocumentBatchPatient*ViewDocumentBatchPatientMeasure
			if (!(table.DataSet.Relations["ViewDocumentBatchPatient*ViewDocumentBatchPatientMeasure.DocumentBatchPatientUid"] != null || !table.DataSet.Tables.Contains("ViewDocumentBatchPatientMeasure")))
			{
				relation = table.DataSet.Relations.Add("ViewDocumentBatchPatient*ViewDocumentBatchPatientMeasure.DocumentBatchPatientUid", table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchPatientUid"], table.DataSet.Tables["ViewDocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses an ordinal, case-sensitive comparison in a linear scan of the 31 names, so
		/// "patientuid" returns false while "PatientUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// The four required properties are the key columns and LastModifiedDate; these are the
		/// schema columns that are not explicitly marked as nullable.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientUid":
					return true;
				case "DocumentBatchUid":
					return true;
				case "PatientUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Every property name, known or not, gets false here, and IsLargeProperty below does the
		/// same, matching the empty largeProperties array.
		/// </summary>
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
		/// Sizes are given only for the VARCHAR columns. Guid, date, XML and TEXT columns, and
		/// unknown names, fall to -1; for example PayerName gives 100 while ReportDetailXml gives
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PatientFirstName":
					return 50;
				case "PatientLastName":
					return 50;
				case "PatientName":
					return 256;
				case "ExternalID":
					return 25;
				case "GenderName":
					return 50;
				case "GenderANSICode":
					return 10;
				case "GenderExternalID":
					return 25;
				case "RaceName":
					return 50;
				case "RaceANSICode":
					return 10;
				case "RaceExternalID":
					return 25;
				case "EthnicityName":
					return 50;
				case "EthnicityANSICode":
					return 10;
				case "EthnicityExternalID":
					return 25;
				case "PayerName":
					return 100;
				case "PayerID":
					return 25;
				case "Zip":
					return 50;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Scale and precision have no per-property cases, so every name yields -1.
		/// </summary>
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
		/// Both the LastModifiedDate case and the default return DateTimeBehavior.None, so every
		/// property reports the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each of the 31 columns. Unlike GetPropertyType, an unknown
		/// name throws ApplicationException instead of deferring to the base class, so callers must
		/// pass only mapped names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientUid":
					return "UNIQUEIDENTIFIER";
				case "DocumentBatchUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientFirstName":
					return "VARCHAR";
				case "PatientLastName":
					return "VARCHAR";
				case "PatientName":
					return "VARCHAR";
				case "Birthdate":
					return "DATE";
				case "Deathdate":
					return "DATE";
				case "ExternalID":
					return "VARCHAR";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "GenderName":
					return "VARCHAR";
				case "GenderANSICode":
					return "VARCHAR";
				case "GenderExternalID":
					return "VARCHAR";
				case "RaceUid":
					return "UNIQUEIDENTIFIER";
				case "RaceName":
					return "VARCHAR";
				case "RaceANSICode":
					return "VARCHAR";
				case "RaceExternalID":
					return "VARCHAR";
				case "EthnicityUid":
					return "UNIQUEIDENTIFIER";
				case "EthnicityName":
					return "VARCHAR";
				case "EthnicityANSICode":
					return "VARCHAR";
				case "EthnicityExternalID":
					return "VARCHAR";
				case "PayerUid":
					return "UNIQUEIDENTIFIER";
				case "PayerName":
					return "VARCHAR";
				case "PayerID":
					return "VARCHAR";
				case "Zip":
					return "VARCHAR";
				case "ReportDetailXml":
					return "XML";
				case "PatientReportIntermediateXml":
					return "XML";
				case "PatientReportXml":
					return "XML";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "Error":
					return "TEXT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Reports the CLR type of each mapped property; Birthdate and Deathdate come back as
		/// NeoDate to match their DATE type name. Any name not listed is passed on to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientUid":
					return typeof(Guid);
				case "DocumentBatchUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "PatientFirstName":
					return typeof(string);
				case "PatientLastName":
					return typeof(string);
				case "PatientName":
					return typeof(string);
				case "Birthdate":
					return typeof(NeoDate);
				case "Deathdate":
					return typeof(NeoDate);
				case "ExternalID":
					return typeof(string);
				case "GenderUid":
					return typeof(Guid);
				case "GenderName":
					return typeof(string);
				case "GenderANSICode":
					return typeof(string);
				case "GenderExternalID":
					return typeof(string);
				case "RaceUid":
					return typeof(Guid);
				case "RaceName":
					return typeof(string);
				case "RaceANSICode":
					return typeof(string);
				case "RaceExternalID":
					return typeof(string);
				case "EthnicityUid":
					return typeof(Guid);
				case "EthnicityName":
					return typeof(string);
				case "EthnicityANSICode":
					return typeof(string);
				case "EthnicityExternalID":
					return typeof(string);
				case "PayerUid":
					return typeof(Guid);
				case "PayerName":
					return typeof(string);
				case "PayerID":
					return typeof(string);
				case "Zip":
					return typeof(string);
				case "ReportDetailXml":
					return typeof(string);
				case "PatientReportIntermediateXml":
					return typeof(string);
				case "PatientReportXml":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "Error":
					return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Only DocumentBatchUid resolves to a relation, rebuilt on each call with the same
		/// arguments as the DocumentBatch entry in GetRelationInfos. Every other name yields null,
		/// including for the ViewFindDocumentBatch link that shares the same column.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchUid":
					return new RelationInfo(Factory, typeof(DocumentBatch), typeof(ViewDocumentBatchPatient), "DocumentBatchUid", "DocumentBatchUid");
			}
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, since no property here has an XML root name
		/// listed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		private static readonly string[] pkcolumns = new string[] { "DocumentBatchPatientUid" };
		/// <summary>
		/// Holds the same 31 names in the same order as attributes, and as the columns built in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "DocumentBatchPatientUid", "DocumentBatchUid", "PatientUid", "PatientFirstName", "PatientLastName", "PatientName", "Birthdate", "Deathdate", "ExternalID", "GenderUid", "GenderName", "GenderANSICode", "GenderExternalID", "RaceUid", "RaceName", "RaceANSICode", "RaceExternalID", "EthnicityUid", "EthnicityName", "EthnicityANSICode", "EthnicityExternalID", "PayerUid", "PayerName", "PayerID", "Zip", "ReportDetailXml", "PatientReportIntermediateXml", "PatientReportXml", "LastModifiedByUid", "LastModifiedDate", "Error" };
		private static readonly string[] attributes = new string[] { "DocumentBatchPatientUid", "DocumentBatchUid", "PatientUid", "PatientFirstName", "PatientLastName", "PatientName", "Birthdate", "Deathdate", "ExternalID", "GenderUid", "GenderName", "GenderANSICode", "GenderExternalID", "RaceUid", "RaceName", "RaceANSICode", "RaceExternalID", "EthnicityUid", "EthnicityName", "EthnicityANSICode", "EthnicityExternalID", "PayerUid", "PayerName", "PayerID", "Zip", "ReportDetailXml", "PatientReportIntermediateXml", "PatientReportXml", "LastModifiedByUid", "LastModifiedDate", "Error" };
		/// <summary>
		/// Must list exactly the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "DocumentBatch", "ViewFindDocumentBatch", "DocumentBatchPatientMeasureDocumentBatchPatient", "ViewDocumentBatchPatientMeasureDocumentBatchPatient" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// An empty dictionary shared by every instance, so an entry added through
		/// ExtendedProperties is visible to all users of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, together with the null ClassMapColumn, means the map declares no class
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
