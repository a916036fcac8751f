using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// DocumentBatchPatientClassMap class provides class mappings for DocumentBatchPatient entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DocumentBatchPatientMap : EntityMap
	{
		/// <summary>
		/// Creates an entity object list from the specified list.
		/// </summary>
		/// <param name="list">List of entity objects used to build an entity object list.</param>
		/// <returns>New EntityObjectList that was built using the specified list.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			// The list is typed to DocumentBatchPatient, so every item passed in must be a
			// DocumentBatchPatient.
			EntityObjectList<DocumentBatchPatient> entityList = new EntityObjectList<DocumentBatchPatient>();

			// A null list yields an empty list rather than an exception.
			if (list != null) 
			{
				entityList.AddRange(list);
			}

			return entityList;
		}
		/// <summary>
		/// Object type associated with this map.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(DocumentBatchPatient);
			}
		}
		
		/// <summary>
		/// List type associated with the object type for this map.
		/// </summary>
		public override Type ObjectTypeList 
		{
			get 
			{
				return typeof(EntityObjectList<DocumentBatchPatient>);
			}
		}

		/// <summary>
		/// Database table name.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "DocumentBatchPatient";
			}
		}

		/// <summary>
		/// Primary keys.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
			"DocumentBatchPatientUid"
		};

		/// <summary>
		/// Columns that make up the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Column names.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"DocumentBatchPatientUid",
			"DocumentBatchUid",
			"PatientUid",
			"FirstName",
			"LastName",
			"BirthDate",
			"DeathDate",
			"SocialSecurityNumber",
			"PCPUid",
			"PatientExternalId",
			"GenderUid",
			"RaceUid",
			"EthnicityUid",
			"InsurancePlanUid",
			"Zip",
			"ReportDetailXml",
			"PatientReportIntermediateXml",
			"PatientReportXml",
			"PatientReportExportFilename",
			"Error",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Columns.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Attributes.
		/// </summary>
		private static readonly string[] attributes = new string[]{
			"DocumentBatchPatientUid",
			"DocumentBatchUid",
			"PatientUid",
			"FirstName",
			"LastName",
			"BirthDate",
			"DeathDate",
			"SocialSecurityNumber",
			"PCPUid",
			"PatientExternalId",
			"GenderUid",
			"RaceUid",
			"EthnicityUid",
			"InsurancePlanUid",
			"Zip",
			"ReportDetailXml",
			"PatientReportIntermediateXml",
			"PatientReportXml",
			"PatientReportExportFilename",
			"Error",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Attributes array.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Relations.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"DocumentBatch",
			"Patient",
			"DocumentBatchPatientMeasureDocumentBatchPatient"
		};

		/// <summary>
		/// Relations array.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		/// <summary>
		/// Unique index names.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
			"IX_DocumentBatch_Patient"};

		/// <summary>
		/// Unique indexes array.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only one unique index exists; it allows at most one record per pair of batch and
			// patient. Any other name gives null rather than an exception.
			if (uniqueIndex == "IX_DocumentBatch_Patient")
			{
				return new string[2] { "DocumentBatchUid", "PatientUid" };
			}

			return null;
		}

		/// <summary>
		/// Names of large properties
		/// </summary>
		private static readonly string[] largeProperties = new string[]{
		}; 

		/// <summary>
		/// The list is empty, which agrees with IsLargeProperty returning false for every property,
		/// the XML columns included.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Extended Properties
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Extended properties read from the database.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			// The dictionary is static, so every instance of this map shares it.
			get {return extendedProperties;}
		}
 
		/// <summary>
		/// Class mappings for pluggable classes (null if none).
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Pluggable class mappings.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps 
		{
			get 
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Indicates whether the map object is mapped to a SQL server view.
		/// </summary>
		public override bool IsView 
		{
			get 
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the map object is mapped to a user defined function view.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether a custom update command is used.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether a custom insert command is used.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether a custom delete command is used.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Column used for pluggable class mapping (null if none).
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// RelationInfos for this object.
		/// </summary>
		/// <returns>Hashtable containing RelationInfos.</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Keys added here must match the names in the relations array; Hashtable.Add throws on
			// a duplicate key.
			IDictionary relationHash = new Hashtable(3);

			relationHash.Add("DocumentBatch", new RelationInfo(Factory
				, typeof(DocumentBatch)//related type
				, typeof(DocumentBatchPatient)//declaring type
				, "DocumentBatchUid"//object's propname
				, "DocumentBatchUid"));

			// The Patient key property is PersonUid, which this record stores in its PatientUid
			// column.
			relationHash.Add("Patient", new RelationInfo(Factory
				, typeof(Patient)//related type
				, typeof(DocumentBatchPatient)//declaring type
				, "PersonUid"//object's propname
				, "PatientUid"));

			// Here this entity is the related (parent) type and DocumentBatchPatientMeasure is the
			// declaring type, the reverse of the two relations above; the last two arguments set
			// the update rule to None and the delete rule to Cascade.
			relationHash.Add("DocumentBatchPatientMeasureDocumentBatchPatient", new RelationInfo(Factory
				, typeof(DocumentBatchPatient)//related type
				, typeof(DocumentBatchPatientMeasure)//declaring type
				, "DocumentBatchPatientUid"//object's propname
				, "DocumentBatchPatientUid"
				, Rule.None
				, Rule.Cascade));
			return relationHash;
		}

		/// <summary>
		/// PK initializer
		/// </summary>
		/// <returns>PkInitializer based on key type.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, so a record gets its primary key without a round trip to
			// the database.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes out XSD schema information for the class.
		/// </summary>
		/// <param name="table">DataTable that represents the ObjectMap within an XSD.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn primaryKey;
			// Unique on the key column and the PrimaryKey set at the end both keep each
			// DocumentBatchPatientUid to one row.
			primaryKey = table.Columns.Add("DocumentBatchPatientUid", typeof(System.Guid)); 
			primaryKey.Unique = true;

			// DocumentBatchUid and PatientUid are not marked AllowDBNull here; IsRequired is what
			// reports them as required.
			table.Columns.Add("DocumentBatchUid", typeof(System.Guid));

			table.Columns.Add("PatientUid", typeof(System.Guid));

			DataColumn FirstName = table.Columns.Add("FirstName", typeof(string));
			FirstName.AllowDBNull = true;

			DataColumn LastName = table.Columns.Add("LastName", typeof(string));
			LastName.AllowDBNull = true;

			DataColumn BirthDate = table.Columns.Add("BirthDate", typeof(System.DateTime));
			BirthDate.AllowDBNull = true;

			DataColumn DeathDate = table.Columns.Add("DeathDate", typeof(System.DateTime));
			DeathDate.AllowDBNull = true;

			DataColumn SocialSecurityNumber = table.Columns.Add("SocialSecurityNumber", typeof(string));
			SocialSecurityNumber.AllowDBNull = true;

			DataColumn PCPUid = table.Columns.Add("PCPUid", typeof(System.Guid));
			PCPUid.AllowDBNull = true;

			DataColumn PatientExternalId = table.Columns.Add("PatientExternalId", typeof(string));
			PatientExternalId.AllowDBNull = true;

			DataColumn GenderUid = table.Columns.Add("GenderUid", typeof(System.Guid));
			GenderUid.AllowDBNull = true;

			DataColumn RaceUid = table.Columns.Add("RaceUid", typeof(System.Guid));
			RaceUid.AllowDBNull = true;

			DataColumn EthnicityUid = table.Columns.Add("EthnicityUid", typeof(System.Guid));
			EthnicityUid.AllowDBNull = true;

			DataColumn InsurancePlanUid = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			InsurancePlanUid.AllowDBNull = true;

			DataColumn Zip = table.Columns.Add("Zip", typeof(string));
			Zip.AllowDBNull = true;

			DataColumn ReportDetailXml = table.Columns.Add("ReportDetailXml", typeof(string));
			ReportDetailXml.AllowDBNull = true;

			DataColumn PatientReportIntermediateXml = table.Columns.Add("PatientReportIntermediateXml", typeof(string));
			PatientReportIntermediateXml.AllowDBNull = true;

			DataColumn PatientReportXml = table.Columns.Add("PatientReportXml", typeof(string));
			PatientReportXml.AllowDBNull = true;

			DataColumn PatientReportExportFilename = table.Columns.Add("PatientReportExportFilename", typeof(string));
			PatientReportExportFilename.AllowDBNull = true;

			DataColumn Error = table.Columns.Add("Error", typeof(string));
			Error.AllowDBNull = true;

			DataColumn LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			LastModifiedByUid.AllowDBNull = true;

			// LastModifiedDate keeps the DataColumn default, AllowDBNull true, even though
			// IsRequired reports it as required.
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The primary key is set after all columns are added, because it refers to the
			// DocumentBatchPatientUid column by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["DocumentBatchPatientUid"]};
		}
		/// <summary>
		/// Writes out XSD schema information for the class's relations.
		/// </summary>
		/// <param name="table">DataTable that represents the ObjectMap within an XSD.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// Each relation is added only when no relation of that name exists yet and the parent
			// or child table is already in the DataSet, so calling this again, or for maps written
			// in any order, adds no duplicates and needs no missing table.
			if (table.DataSet.Relations["DocumentBatch*DocumentBatchPatient.DocumentBatchUid"] == null && table.DataSet.Tables.Contains("DocumentBatch"))
			{
				// Deleting a DocumentBatch row in the DataSet cascades to its DocumentBatchPatient
				// rows, while the Patient relation below uses Rule.None, so removing a Patient row
				// does not remove the batch rows that point at it.
				r = table.DataSet.Relations.Add("DocumentBatch*DocumentBatchPatient.DocumentBatchUid", table.DataSet.Tables["DocumentBatch"].Columns["DocumentBatchUid"], table.DataSet.Tables["DocumentBatchPatient"].Columns["DocumentBatchUid"]);
				r.ChildKeyConstraint.UpdateRule=Rule.None;
				r.ChildKeyConstraint.DeleteRule=Rule.Cascade;
			}

			if (table.DataSet.Relations["Patient*DocumentBatchPatient.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				// The parent column is Patient.PersonUid, not PatientUid; the relation links
				// PersonUid on Patient to PatientUid here, so renaming either column breaks this
				// join.
				r = table.DataSet.Relations.Add("Patient*DocumentBatchPatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["DocumentBatchPatient"].Columns["PatientUid"]);
				r.ChildKeyConstraint.UpdateRule=Rule.None;
				r.ChildKeyConstraint.DeleteRule=Rule.None;
			}

			if (table.DataSet.Relations["DocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid"] == null && table.DataSet.Tables.Contains("DocumentBatchPatientMeasure"))
			{
				// Deleting a DocumentBatchPatient row cascades to its per-measure result rows,
				// matching the Rule.Cascade given in GetRelationInfos.
				r = table.DataSet.Relations.Add("DocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid", table.DataSet.Tables["DocumentBatchPatient"].Columns["DocumentBatchPatientUid"], table.DataSet.Tables["DocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
				r.ChildKeyConstraint.UpdateRule=Rule.None;
				r.ChildKeyConstraint.DeleteRule=Rule.Cascade;
			}
		}

		/// <summary>
		/// Indicates whether the property specified by propName exists on the object as a simple type 
		/// (not a ObjectFieldMap).
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>true if the property exists, false otherwise.</returns>
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive search over the column names; a name in another case is not
			// found.
			foreach(string column in columns) 
			{ 
				if (column == propName) {return true;}
			}
			return false;
		}

		/// <summary>
		/// Returns true if the specified property is required for the object.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>true if required, otherwise false.</returns>
		public override bool IsRequired(string propName)
		{
			
			// Only the key, the two foreign keys and LastModifiedDate are required; every other
			// column may be left empty.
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
			}
			return false;
		}


		/// <summary>
		/// Returns true if the specified property represents hidden data for the entity object.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>true if hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
			
		}

		/// <summary>
		/// Returns true if the specified property represents a large piece of data for the entity object.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>true if large property.</returns>
		public override bool IsLargeProperty(string propName)
		{			
			return false;
		}

		/// <summary>
		/// Returns the maximum size for the specified property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Max size, or -1 if no max size is specified.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths are in characters for the VARCHAR columns. For example, SocialSecurityNumber
			// allows 11, enough for nine digits and two separators. Other properties, including
			// the XML and TEXT columns, give -1 for no limit.
			switch (propName)
			{
				case "FirstName" : return 50;
				case "LastName" : return 50;
				case "SocialSecurityNumber" : return 11;
				case "PatientExternalId" : return 25;
				case "Zip" : return 50;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale for the specified property (or -1 if no scale is specified).
		/// Scale indicates the number of digits to the right of the decimal point.
		/// </summary>
		/// <param name="propName">Column name.</param>
		/// <returns>Scale (or -1 if no scale is specified).</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision for the specified property (or -1 if no precision is specified).
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Precision (or -1 if no precision is specified).</returns>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the date time behavior for the specified date time property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>DateTimeBehavior value.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is the only property with its own behavior; every other date,
				// including BirthDate and DeathDate, gets the enum's default value.
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return default(DateTimeBehavior);
		}

		/// <summary>
		/// Gets the declared SQL type name for the specified property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>SQL type name; throws if the property is unknown.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType falls back to the base class
			// and GetPropertyRelationInfo returns null.
			switch (propName)
			{
				
				case "DocumentBatchPatientUid":
					return "UNIQUEIDENTIFIER";
				case "DocumentBatchUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "FirstName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				// BirthDate and DeathDate are DATE in SQL and NeoDate in .NET, while
				// LastModifiedDate is DATETIME and System.DateTime; WriteBasicSchema still uses
				// DateTime for all three.
				case "BirthDate":
					return "DATE";
				case "DeathDate":
					return "DATE";
				case "SocialSecurityNumber":
					return "VARCHAR";
				case "PCPUid":
					return "UNIQUEIDENTIFIER";
				case "PatientExternalId":
					return "VARCHAR";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "RaceUid":
					return "UNIQUEIDENTIFIER";
				case "EthnicityUid":
					return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "Zip":
					return "VARCHAR";
				case "ReportDetailXml":
					return "XML";
				case "PatientReportIntermediateXml":
					return "XML";
				case "PatientReportXml":
					return "XML";
				case "PatientReportExportFilename":
					return "TEXT";
				case "Error":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the .NET type for the specified property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>Property type.</returns>
		public override Type GetPropertyType(string propName)
		{
			// Entries here must stay in step with the columns array and with GetPropertyTypeName;
			// a name missing from this switch goes to the base class.
			switch (propName)
			{
				
				case "DocumentBatchPatientUid":
					return typeof(System.Guid);
				case "DocumentBatchUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "FirstName":
					return typeof(string);
				case "LastName":
					return typeof(string);
				case "BirthDate":
					return typeof(NeoDate);
				case "DeathDate":
					return typeof(NeoDate);
				case "SocialSecurityNumber":
					return typeof(string);
				case "PCPUid":
					return typeof(System.Guid);
				case "PatientExternalId":
					return typeof(string);
				case "GenderUid":
					return typeof(System.Guid);
				case "RaceUid":
					return typeof(System.Guid);
				case "EthnicityUid":
					return typeof(System.Guid);
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "Zip":
					return typeof(string);
				case "ReportDetailXml":
					return typeof(string);
				case "PatientReportIntermediateXml":
					return typeof(string);
				case "PatientReportXml":
					return typeof(string);
				case "PatientReportExportFilename":
					return typeof(string);
				case "Error":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Helper function for the framework. Gets the RelationInfo for the 
		/// specified property (indicate what other class this property references).
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>RelationInfo.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign-key properties resolve to a parent type; the per-measure
			// relation has no property on this entity, so it gives null.
			switch(propName)
			{
				
				case "DocumentBatchUid" :
					return new RelationInfo(Factory
						, typeof(DocumentBatch)//related type
						, typeof(DocumentBatchPatient)//declaring type
						, "DocumentBatchUid"//object's propname
						, "DocumentBatchUid");

				case "PatientUid" :
					return new RelationInfo(Factory
						, typeof(Patient)//related type
						, typeof(DocumentBatchPatient)//declaring type
						, "PersonUid"//object's PropName
						, "PatientUid");
				default:
					return null;
			}

		}

		/// <summary>
		/// Gets XML tag name of the property specified by propName.
		/// No property of this entity has an XML tag name, so this always throws.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>XML tag name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, since no property of this entity has an XML tag name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
