namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Provides map data about the ViewFindDocumentBatch class.
	/// <para>Instances of this class are cached both in the ObjectContext.EntityMapFactory and a static Hashtable.</para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchMap : EntityMap
	{
		/// <summary>
		/// The single key column must stay the first entry of columns, and it is the column
		/// WriteBasicSchema marks as unique.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"DocumentBatchUid"};
		/// <summary>
		/// Columns and attributes list the same names in the same order; HasColumn searches only
		/// this array, so a name missing here reads as absent.
		/// </summary>
		private static readonly string[] columns = new string[] {"DocumentBatchUid", "Description", "BatchType", "CreatedDateTime", "LastModifiedDate", "Archive", "ReportParametersXml", "HasSummaryReport", "CMS", "PeriodStartDate", "Aggregate_RuleNumber", "Aggregate_StartDateTime", "Aggregate_Duration", "Aggregate_PatientNumber", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Individual_Duration", "CompletedPatients", "ErrorPatients", "TotalPatients"};
		private static readonly string[] attributes = new string[] {"DocumentBatchUid", "Description", "BatchType", "CreatedDateTime", "LastModifiedDate", "Archive", "ReportParametersXml", "HasSummaryReport", "CMS", "PeriodStartDate", "Aggregate_RuleNumber", "Aggregate_StartDateTime", "Aggregate_Duration", "Aggregate_PatientNumber", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Individual_Duration", "CompletedPatients", "ErrorPatients", "TotalPatients"};
		/// <summary>
		/// The relation name here must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"ViewDocumentBatchPatientDocumentBatch"};
		private static readonly string[] uniqueindexes = new string [] {};
		private static readonly string[] largeProperties = new string [] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null together with ClassMapColumn, so no subtype mapping is done for this class.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindDocumentBatch> result = new EntityObjectList<ViewFindDocumentBatch>();
			if ( list != null )
			{
				result.AddRange(list);
			}
			return result;
		}
		
		public override System.Type ObjectType 
		{
			get { return typeof(ViewFindDocumentBatch); }
		}
		
		/// <summary>
		/// Returns the type used for collections of the object type described by this entity map.
		/// </summary>
		/// <value>typeof(EntityObjectList&lt;ViewFindDocumentBatch&gt;)
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindDocumentBatch>); }
		}
		
		/// <summary>
		/// The table name of ViewFindDocumentBatch.
		/// </summary>
		/// <value>"ViewFindDocumentBatch"
		public override string TableName
		{
			get { return "ViewFindDocumentBatch"; }
		}
		
		/// <summary>
		/// List of one or more columns that forms the primary key of the ViewFindDocumentBatch.
		/// </summary>
		/// <value>a string array with these contents: {"DocumentBatchUid"}</value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Gets a list of all the property names of the ViewFindDocumentBatch class.
		/// This includes the properties in this class and all base types.
		/// </summary>
		/// <value>
		/// a string array with these contents: {"DocumentBatchUid", "Description", "BatchType", "CreatedDateTime", "LastModifiedDate", "Archive", "ReportParametersXml", "HasSummaryReport", "CMS", "PeriodStartDate", "Aggregate_RuleNumber", "Aggregate_StartDateTime", "Aggregate_Duration", "Aggregate_PatientNumber", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Individual_Duration", "CompletedPatients", "ErrorPatients", "TotalPatients"}
		/// </value>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// Gets a list of all the properties in the ViewFindDocumentBatch class and its base classes that are considered attributes.
		/// </summary>
		/// <value>
		/// a string array with these contents: {"DocumentBatchUid", "Description", "BatchType", "CreatedDateTime", "LastModifiedDate", "Archive", "ReportParametersXml", "HasSummaryReport", "CMS", "PeriodStartDate", "Aggregate_RuleNumber", "Aggregate_StartDateTime", "Aggregate_Duration", "Aggregate_PatientNumber", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime", "Individual_Duration", "CompletedPatients", "ErrorPatients", "TotalPatients"}
		/// </value>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// Gets a list of all the relations defined for the ViewFindDocumentBatch class and its base classes.
		/// </summary>
		/// <value>
		/// a string array with these contents: {"ViewDocumentBatchPatientDocumentBatch"}
		/// </value>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// Gets a list of all properties in the ViewFindDocumentBatch instance that could be considered as large objects.
		/// If a large object is accessed in a different session it will not be saved when its base object goes out of scope, it can only be saved from the ObjectContext that it was accessed from.
		/// </summary>
		/// <value>
		/// A string array with the id of all large objects, the array is empty if no large objects are found.
		/// </value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			// The map reports itself as a table and not a view, so ViewFindDocumentBatchFactory
			// builds on ObjectFactoryTable.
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
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Create a hash table of property names and relation info
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);
			infos.Add("ViewDocumentBatchPatientDocumentBatch", new RelationInfo(Factory, typeof(ViewFindDocumentBatch), typeof(ViewDocumentBatchPatient), "DocumentBatchUid", "DocumentBatchUid", System.Data.Rule.None, System.Data.Rule.None));
			return infos;
		}
		
		/// <summary>
		/// Gets the primary key initializer. The initializer is a type that implements
		/// the Neo.Core.EntityMap.IPkInitializer interface.
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, so callers never need to supply one.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the database schema table for the specified table to get a list of columns.
		/// </summary>
		/// <returns>void</returns>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the columns that set AllowDBNull to true may hold DBNull; the rest match the
			// names IsRequired returns true for.
			DataColumn column;
			column = table.Columns.Add("DocumentBatchUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Description", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("BatchType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("Archive", typeof(System.Boolean));
			column = table.Columns.Add("ReportParametersXml", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("HasSummaryReport", typeof(System.Int32));
			column = table.Columns.Add("CMS", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PeriodStartDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_RuleNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_StartDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_Duration", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_PatientNumber", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_TotalPatientNumber", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Aggregate_Error", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Individual_StartDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Individual_Duration", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("CompletedPatients", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ErrorPatients", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("TotalPatients", typeof(System.Int32));
			column.AllowDBNull = true;
			// The DataTable key must name the same column as pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["DocumentBatchUid"]};
		}
		
		/// <summary>
		/// Builds the database schema table for the specified table, this function sets up
		/// the parent child relations to enable navigating between master - detail tables.
		/// </summary>
		/// <returns>void</returns>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only after the
			// ViewDocumentBatchPatient table is in it; otherwise nothing happens, and a later call
			// adds it.
			if ((table.DataSet.Relations["ViewFindDocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid"] == null) && table.DataSet.Tables.Contains("ViewDocumentBatchPatient"))
			{
				DataRelation Relation = table.DataSet.Relations.Add("ViewFindDocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid", table.DataSet.Tables["ViewFindDocumentBatch"].Columns["DocumentBatchUid"], table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchUid"]);
				Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the specified property or relation exists in the table.
		/// </summary>
		/// <returns>bool</returns>
		public override bool HasColumn(string propName)
		{
			foreach ( string klass in columns )
			{
				if ( klass == propName )
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Gets a value indicating whether the specified property column has a NOT NULL constraint.
		/// </summary>
		/// <returns>bool</returns>
		public override bool IsRequired ( string propName )
		{
			switch (propName) 
			{
				case "DocumentBatchUid": return true;
				case "CreatedDateTime": return true;
				case "LastModifiedDate": return true;
				case "Archive": return true;
				case "HasSummaryReport": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden ( string propName )
		{
			return false;
		}
		
		public override bool IsLargeProperty ( string propName )
		{
			return false;
		}
		
		/// <summary>
		/// A return of -1 means no limit is recorded; only the VARCHAR columns have a size.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) 
		{
			switch (propName) 
			{
				case "BatchType": return 250;
				case "CMS": return 1000;
				case "Aggregate_RuleNumber": return 16;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale( string propName ) 
		{
			switch (propName) 
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// The INTEGER columns give 10 and everything else gives -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName ) 
		{
			switch (propName) 
			{
				case "HasSummaryReport": return 10;
				case "Aggregate_Duration": return 10;
				case "Aggregate_PatientNumber": return 10;
				case "Aggregate_TotalPatientNumber": return 10;
				case "Individual_Duration": return 10;
				case "CompletedPatients": return 10;
				case "ErrorPatients": return 10;
				case "TotalPatients": return 10;
				default: return -1;
			}
		}
		
		/// <summary>
		/// These four columns are marked as UTC, while PeriodStartDate is a DATE held as NeoDate
		/// and keeps the default behavior.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{
			switch (propName) 
			{
				case "CreatedDateTime": return Neo.Core.DateTimeBehavior.Utc;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				case "Aggregate_StartDateTime": return Neo.Core.DateTimeBehavior.Utc;
				case "Individual_StartDateTime": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName ( string propName ) 
		{
			switch (propName) 
			{
				case "DocumentBatchUid": return "UNIQUEIDENTIFIER";
				case "Description": return "TEXT";
				case "BatchType": return "VARCHAR";
				case "CreatedDateTime": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "Archive": return "BIT";
				case "ReportParametersXml": return "XML";
				case "HasSummaryReport": return "INTEGER";
				case "CMS": return "VARCHAR";
				case "PeriodStartDate": return "DATE";
				case "Aggregate_RuleNumber": return "VARCHAR";
				case "Aggregate_StartDateTime": return "DATETIME";
				case "Aggregate_Duration": return "INTEGER";
				case "Aggregate_PatientNumber": return "INTEGER";
				case "Aggregate_TotalPatientNumber": return "INTEGER";
				case "Aggregate_Error": return "TEXT";
				case "Individual_StartDateTime": return "DATETIME";
				case "Individual_Duration": return "INTEGER";
				case "CompletedPatients": return "INTEGER";
				case "ErrorPatients": return "INTEGER";
				case "TotalPatients": return "INTEGER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType( string propName ) 
		{
			switch (propName) 
			{
				case "DocumentBatchUid": return typeof(System.Guid);
				case "Description": return typeof(System.String);
				case "BatchType": return typeof(System.String);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "Archive": return typeof(System.Boolean);
				case "ReportParametersXml": return typeof(System.String);
				case "HasSummaryReport": return typeof(System.Int32);
				case "CMS": return typeof(System.String);
				case "PeriodStartDate": return typeof(NeoDate);
				case "Aggregate_RuleNumber": return typeof(System.String);
				case "Aggregate_StartDateTime": return typeof(System.DateTime);
				case "Aggregate_Duration": return typeof(System.Int32);
				case "Aggregate_PatientNumber": return typeof(System.Int32);
				case "Aggregate_TotalPatientNumber": return typeof(System.Int32);
				case "Aggregate_Error": return typeof(System.String);
				case "Individual_StartDateTime": return typeof(System.DateTime);
				case "Individual_Duration": return typeof(System.Int32);
				case "CompletedPatients": return typeof(System.Int32);
				case "ErrorPatients": return typeof(System.Int32);
				case "TotalPatients": return typeof(System.Int32);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo( string propName ) 
		{
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws, including for
		/// ReportParametersXml.
		/// </summary>
		public override string GetXmlPropertyRootName ( string propName ) 
			{
			switch (propName) 
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
