/*
 * Describes the DocumentBatch table to the Neo persistence layer. Static arrays hold the key,
 * column, attribute and relation names, and switch-based lookups give per-property CLR and
 * database types, sizes, precision, date behaviour and required flags. GetRelationInfos and
 * WriteRelations both link the batch, through DocumentBatchUid, to DocumentBatchPatient with
 * cascading delete and to ViewDocumentBatchPatient with no rule. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations only adds a relation when the child table is already
 * in the DataSet, so the result depends on which tables were added first.
 */
namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using System.Data;
	using System.Collections;
    using System.Collections.Generic;
	using System.Collections.Specialized;
    using Neo.Core;
	using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
	/// EntityMap class for generic ienttities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DocumentBatchMap : EntityMap 
	{
        #region Public Methods

		/// <summary>
		/// This must name the same column that WriteBasicSchema makes the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = { "DocumentBatchUid" };
		
		/// <summary>
		/// This lists the same names in the same order as attributes, so each property maps to a
		/// column of the same name, and HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = { "DocumentBatchUid", "Description", "BatchType", "ReportParametersXml", "SummaryReportIntermediateXml", "SummaryReportXml", "SummaryReportExportXml", "SummaryReportExportFilename", "PatientReportBatchExportFilename", "Aggregate_RuleNumber", "Aggregate_PatientNumber", "Aggregate_StartDateTime", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Archive", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate" };
		
		private static readonly string[] attributes = { "DocumentBatchUid", "Description", "BatchType", "ReportParametersXml", "SummaryReportIntermediateXml", "SummaryReportXml", "SummaryReportExportXml", "SummaryReportExportFilename", "PatientReportBatchExportFilename", "Aggregate_RuleNumber", "Aggregate_PatientNumber", "Aggregate_StartDateTime", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Archive", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate" };
		
		/// <summary>
		/// These names must match the keys that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly string[] relations = { "DocumentBatchPatientDocumentBatch", "ViewDocumentBatchPatientDocumentBatch" };
		
		/// <summary>
		/// This is empty, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = { };
		
		private static readonly string[] largeProperties = { };

        /// <summary>
        /// Copies the given entities into a new typed list. A null input gives an empty list, not
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<DocumentBatch> eolist = new EntityObjectList<DocumentBatch>();
            if (list != null)
                eolist.AddRange(list);
            return eolist;
        }

        public override Type ObjectType
        {
            get { return typeof(DocumentBatch); }
        }
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<DocumentBatch>); }
		}
		
		public override string TableName
		{
			get { return "DocumentBatch"; }
		}

		public override string[] PrimaryKeyColumns
		{
			// Every call returns the same static array, so a caller that writes into it changes it
			// for every instance; the other array properties work the same way.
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
		
		/// <summary>
		/// Nothing in this class adds entries, so ExtendedProperties is always an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This stays null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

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
		
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The Hashtable's keys are the names listed in relations. Each RelationInfo joins
		/// DocumentBatchUid on the batch to DocumentBatchUid on the child type, with update rule
		/// None and delete rule Cascade.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(2);
			list.Add("DocumentBatchPatientDocumentBatch", 
				new RelationInfo( 
					this.Factory,
					typeof(DocumentBatch),
					typeof(DocumentBatchPatient),
					"DocumentBatchUid",
					"DocumentBatchUid",
					Rule.None,
					Rule.Cascade));
			// Both rules are None here, unlike the patient relation, so deleting a batch does
			// nothing to the related view objects.
			list.Add("ViewDocumentBatchPatientDocumentBatch", 
				new RelationInfo( 
					this.Factory,
					typeof(DocumentBatch),
					typeof(ViewDocumentBatchPatient),
					"DocumentBatchUid",
					"DocumentBatchUid",
					Rule.None,
					Rule.None));
			return list;
		}
		
		/// <summary>
		/// A new NewGuidPkInitializer is created on each call rather than shared.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn	column;
			column = table.Columns.Add("DocumentBatchUid", typeof(Guid));
			// This makes the key column reject duplicate values in the in-memory table.
			column.Unique = true;
			column = table.Columns.Add("Description", typeof(string));
			// Each nullable column is flagged right after it is added. The XML-named columns are
			// plain strings here.
			column.AllowDBNull = true;
			column = table.Columns.Add("BatchType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReportParametersXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryReportIntermediateXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryReportXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryReportExportXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryReportExportFilename", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientReportBatchExportFilename", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_RuleNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_PatientNumber", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_StartDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_TotalPatientNumber", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_Error", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Individual_StartDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			// Archive, CreatedDateTime and LastModifiedDate get no AllowDBNull assignment. These
			// three, plus the key, are the names IsRequired reports as true.
			column = table.Columns.Add("Archive", typeof(bool));
			column = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The key is set after every column exists. Setting DataTable.PrimaryKey also makes
			// the column unique and non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns["DocumentBatchUid"] };
		}
		
		protected override void WriteRelations(DataTable table)
		{
			DataRelation	r;
			// The name check prevents DataRelationCollection.Add from throwing on a duplicate name
			// when schemas are written again. The Contains check skips the relation while
			// DocumentBatchPatient is not yet in the DataSet.
			if (table.DataSet.Relations["DocumentBatch*DocumentBatchPatient.DocumentBatchUid"] == null 
			&& table.DataSet.Tables.Contains("DocumentBatchPatient"))
			{
				// Both tables are looked up by name in the DataSet. Relations.Add also creates the
				// ForeignKeyConstraint that ChildKeyConstraint returns and that the next lines
				// configure.
				r = table.DataSet.Relations.Add("DocumentBatch*DocumentBatchPatient.DocumentBatchUid", 
					table.DataSet.Tables["DocumentBatch"].Columns["DocumentBatchUid"], 
					table.DataSet.Tables["DocumentBatchPatient"].Columns["DocumentBatchUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade deletes the matching DocumentBatchPatient rows when a DocumentBatch row
				// is deleted, mirroring the RelationInfo above.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["DocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid"] == null 
			&& table.DataSet.Tables.Contains("ViewDocumentBatchPatient"))
			{
				r = table.DataSet.Relations.Add("DocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid", 
					table.DataSet.Tables["DocumentBatch"].Columns["DocumentBatchUid"], 
					table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// With both rules None, a change to a batch row takes no action on the
				// ViewDocumentBatchPatient rows.
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

        /// <summary>
        /// This is a linear, case-sensitive comparison against the columns array.
        /// "documentbatchuid" or null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
			foreach(string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only the key, Archive, CreatedDateTime and LastModifiedDate are required. Any other
        /// name, including an unknown one, gives false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "DocumentBatchUid":
                	return true;
                case "Archive":
                	return true;
                case "CreatedDateTime":
                	return true;
                case "LastModifiedDate":
                	return true;
                default:
                    return false;
            }
        }
		/// <summary>
		/// There are no cases, so every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Every name returns false, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// BatchType has a limit of 250 and Aggregate_RuleNumber has 16. Every other name returns
		/// -1, including the TEXT and XML columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "BatchType":
					return 250;
				case "Aggregate_RuleNumber":
					return 16;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Every name returns -1, since no column has a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only the two INTEGER columns report a precision of 10. All others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Aggregate_PatientNumber":
					return 10;
				case "Aggregate_TotalPatientNumber":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// All four DateTime columns report DateOnly, including CreatedDateTime and
		/// LastModifiedDate. Every other name gives None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "Aggregate_StartDateTime":
					return DateTimeBehavior.DateOnly;
				case "Individual_StartDateTime":
					return DateTimeBehavior.DateOnly;
				case "CreatedDateTime":
					return DateTimeBehavior.DateOnly;
				case "LastModifiedDate":
					return DateTimeBehavior.DateOnly;
				default:
					return DateTimeBehavior.None;
			}
		}
        /// <summary>
        /// An unknown name throws ApplicationException; for example, "Foo" gives the message
        /// "Unable to find property Foo". GetPropertyType instead falls back to the base for
        /// unknown names.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "DocumentBatchUid":
                    return "UNIQUEIDENTIFIER";
                case "Description":
                    return "TEXT";
                case "BatchType":
                    return "VARCHAR";
                case "ReportParametersXml":
                    return "XML";
                case "SummaryReportIntermediateXml":
                    return "XML";
                case "SummaryReportXml":
                    return "XML";
                case "SummaryReportExportXml":
                    return "XML";
                case "SummaryReportExportFilename":
                    return "TEXT";
                case "PatientReportBatchExportFilename":
                    return "TEXT";
                case "Aggregate_RuleNumber":
                    return "VARCHAR";
                case "Aggregate_PatientNumber":
                    return "INTEGER";
                case "Aggregate_StartDateTime":
                    return "DATETIME";
                case "Aggregate_TotalPatientNumber":
                    return "INTEGER";
                case "Aggregate_Error":
                    return "TEXT";
                case "Individual_StartDateTime":
                    return "DATETIME";
                case "Archive":
                    return "BIT";
                case "CreatedDateTime":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// These CLR types match the column types added in WriteBasicSchema, with INTEGER as Int32
        /// and BIT as Boolean.
        /// </summary>
        public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchUid":
					return typeof(System.Guid);
				case "Description":
					return typeof(System.String);
				case "BatchType":
					return typeof(System.String);
				case "ReportParametersXml":
					return typeof(System.String);
				case "SummaryReportIntermediateXml":
					return typeof(System.String);
				case "SummaryReportXml":
					return typeof(System.String);
				case "SummaryReportExportXml":
					return typeof(System.String);
				case "SummaryReportExportFilename":
					return typeof(System.String);
				case "PatientReportBatchExportFilename":
					return typeof(System.String);
				case "Aggregate_RuleNumber":
					return typeof(System.String);
				case "Aggregate_PatientNumber":
					return typeof(System.Int32);
				case "Aggregate_StartDateTime":
					return typeof(System.DateTime);
				case "Aggregate_TotalPatientNumber":
					return typeof(System.Int32);
				case "Aggregate_Error":
					return typeof(System.String);
				case "Individual_StartDateTime":
					return typeof(System.DateTime);
				case "Archive":
					return typeof(System.Boolean);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// There are no cases, so every name returns null, including the relation names.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// There are no cases, so every name throws, including the four XML columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion Public Methods
	}
}
