/*
 * Describes how one database view (IsView returns true) is represented in the Neo entity
 * framework: its columns, Guid primary key, one relation to the ViewDocumentBatchPatient view, its
 * ADO.NET DataTable schema, and per-column metadata. The static arrays are shared by every
 * instance and are handed out directly by the matching properties. WriteBasicSchema builds the
 * table columns in the same order as the columns array, and WriteRelations then links that table
 * to the parent table, but only when both are in the same DataSet. The per-property methods switch
 * on the exact column name and fall back to a default, a base call, or an exception.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Class that represents the TableMap ViewDocumentBatchPatientMeasureMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentBatchPatientMeasureMap : EntityMap
	{
		/// <summary>
		/// Single key column; it must stay in step with the PrimaryKey set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns ={
			 "DocumentBatchPatientMeasureUid",
		 };
		/// <summary>
		/// Wraps the given entities in a list typed to this view's entity class.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewDocumentBatchPatientMeasure> result = new EntityObjectList<ViewDocumentBatchPatientMeasure>();
			// A null input yields an empty list rather than null, so callers can enumerate the
			// result without checking.
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.ViewDocumentBatchPatientMeasure);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewDocumentBatchPatientMeasure>);
			}
		}
		
		/// <summary>
		/// This string must equal the literal table name that WriteRelations looks up in the
		/// DataSet; renaming one without the other would break the relation lookup.
		/// </summary>
		public override String TableName
		{
			get
			{
				return "ViewDocumentBatchPatientMeasure";
			}
		}
		/// <summary>
		/// Holds 41 names, in the same order as the attributes array and as the columns
		/// WriteBasicSchema adds; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns ={
			 "DocumentBatchPatientMeasureUid",
			"DocumentBatchPatientUid",
			"DocumentBatchUid",
			"PatientUid",
			"PatientFirstName",
			"PatientLastName",
			"PatientName",
			"Birthdate",
			"Deathdate",
			"GenderUid",
			"GenderName",
			"GenderANSICode",
			"GenderExternalID",
			"RaceUid",
			"RaceName",
			"RaceANSICode",
			"RaceExternalID",
			"EthnicityUid",
			"EthnicityName",
			"EthnicityANSICode",
			"EthnicityExternalID",
			"PayerUid",
			"PayerName",
			"PayerID",
			"Zip",
			"MeasureUid",
			"RuleNumber",
			"PopulationNumber",
			"StratumNumber",
			"InNumerator",
			"NumeratorNumber",
			"InDenominator",
			"InException",
			"InExclusion",
			"InNumeratorExclusion",
			"NumeratorMembershipXml",
			"PopulationMembershipXml",
			"StratumMembershipXml",
			"Error",
			"PatientReportStatus",
			"LastModifiedDate",
		};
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
		/// <summary>
		/// Same names and order as columns, so a new column has to be added to both arrays.
		/// </summary>
		private static readonly string[] attributes ={
			"DocumentBatchPatientMeasureUid","DocumentBatchPatientUid","DocumentBatchUid","PatientUid","PatientFirstName","PatientLastName","PatientName","Birthdate","Deathdate","GenderUid","GenderName","GenderANSICode","GenderExternalID","RaceUid","RaceName","RaceANSICode","RaceExternalID","EthnicityUid","EthnicityName","EthnicityANSICode","EthnicityExternalID","PayerUid","PayerName","PayerID","Zip","MeasureUid","RuleNumber","PopulationNumber","StratumNumber","InNumerator","NumeratorNumber","InDenominator","InException","InExclusion","InNumeratorExclusion","NumeratorMembershipXml","PopulationMembershipXml","StratumMembershipXml","Error","PatientReportStatus","LastModifiedDate",
		};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// relations[0] is used as the dictionary key in GetRelationInfos, so this entry's position
		/// matters.
		/// </summary>
		private static readonly string[] relations ={
			 "ViewDocumentBatchPatient",
		 };
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// No unique indexes, which is why UniqueIndexes returns this empty array and
		/// GetUniqueIndexColumns returns null.
		/// </summary>
		private static readonly string[] uniqueindexes ={};
		private static readonly string[] largeProperties ={};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// Never filled in this class, so ExtendedProperties is always empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary; ClassMapColumn is null too, so there is no per-row
		/// class selection for this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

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

		/// <summary>
		/// None of the insert, update or delete commands is customised for this view.
		/// </summary>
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

		/// <summary>
		/// Returns a database suffix for the table this entity maps to.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				// An empty suffix, so nothing is appended to the table name.
				return "";
			}
		}
		
		
		/// <summary>
		/// Returns the ClassMapColumn attribute for the entity map.
		/// </summary>
		public override string ClassMapColumn
		{
			get 
			{ 
				return null;
			}
		}

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, including null, since the view has no unique indexes.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{ return null; }

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// Builds a one-entry Hashtable keyed by the relation name, describing parent
		/// ViewDocumentBatchPatient to child ViewDocumentBatchPatientMeasure joined on
		/// DocumentBatchPatientUid on both sides. GetPropertyRelationInfo builds the same
		/// RelationInfo, so the two must be changed together.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);
			
			relationInfos.Add( 
				relations[0],
				new RelationInfo(
					Factory,
					typeof(ViewDocumentBatchPatient),
					typeof(ViewDocumentBatchPatientMeasure),
					"DocumentBatchPatientUid",
					"DocumentBatchPatientUid"
				)
			);
			return relationInfos;
		}

		/// <summary>
		/// Pairs the Guid-typed primary key column with a Guid-based key initializer; a new
		/// instance is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds the columns in the same order as the columns array. AllowDBNull is set on exactly
		/// the columns for which IsRequired returns false, so a new optional column needs both
		/// changes.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The key column is also marked unique, so two rows with the same
			// DocumentBatchPatientMeasureUid are rejected.
			column = table.Columns.Add("DocumentBatchPatientMeasureUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("DocumentBatchPatientUid", typeof(System.Guid));
			column = table.Columns.Add("DocumentBatchUid", typeof(System.Guid));
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("PatientFirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientLastName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName", typeof(string));
			column.AllowDBNull = true;
			// The table stores DateTime for Birthdate and Deathdate, while GetPropertyType reports
			// NeoDate for the same properties.
			column = table.Columns.Add("Birthdate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Deathdate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("RaceUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RaceName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("RaceANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("RaceExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("EthnicityUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("EthnicityName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("EthnicityANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("EthnicityExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Zip", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MeasureUid", typeof(System.Guid));
			column = table.Columns.Add("RuleNumber", typeof(int));
			column = table.Columns.Add("PopulationNumber", typeof(int));
			column = table.Columns.Add("StratumNumber", typeof(int));
			// The In* columns are plain ints in the table, and GetPropertyTypeName reports them as
			// INTEGER, not as a boolean type.
			column = table.Columns.Add("InNumerator", typeof(int));
			column = table.Columns.Add("NumeratorNumber", typeof(int));
			column = table.Columns.Add("InDenominator", typeof(int));
			column = table.Columns.Add("InException", typeof(int));
			column = table.Columns.Add("InExclusion", typeof(int));
			column = table.Columns.Add("InNumeratorExclusion", typeof(int));
			// The XML columns are held as strings here; only GetPropertyTypeName marks them as
			// XML.
			column = table.Columns.Add("NumeratorMembershipXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PopulationMembershipXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("StratumMembershipXml", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Error", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientReportStatus", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// Set after all columns exist, because the key column must already be in the table to
			// be referenced here.
			table.PrimaryKey = new DataColumn[]{table.Columns["DocumentBatchPatientMeasureUid"]};
		}
		
		
		/// <summary>
		/// Precondition: the table must already belong to a DataSet, or table.DataSet is null. The
		/// guard skips the work if the relation name already exists or the parent table is not yet
		/// in the set. Repeated calls are therefore harmless, but a parent table added later needs
		/// another call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ViewDocumentBatchPatient*ViewDocumentBatchPatientMeasure.DocumentBatchPatientUid"] == null &&
				table.DataSet.Tables.Contains("ViewDocumentBatchPatient")) 
				{
					// Looks up the child by its literal table name rather than using the table
					// argument, so the table must be named ViewDocumentBatchPatientMeasure. Adding
					// the relation this way also creates the parent unique and child foreign-key
					// constraints.
					DataRelation relation = table.DataSet.Relations.Add("ViewDocumentBatchPatient*ViewDocumentBatchPatientMeasure.DocumentBatchPatientUid",
						table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchPatientUid"],
						table.DataSet.Tables["ViewDocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
					// Rule.None means changing or deleting a parent key does not cascade to the
					// matching child rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
		}

		
		/// <summary>
		/// A linear, case-sensitive search over the 41 names; null or a name in a different case
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string k in columns)
			{
				if (k == propName)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Lists the 15 non-nullable columns; any other name, including an unknown one, is reported
		/// as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientMeasureUid":
					return true;
				case "DocumentBatchPatientUid":
					return true;
				case "DocumentBatchUid":
					return true;
				case "PatientUid":
					return true;
				case "MeasureUid":
					return true;
				case "RuleNumber":
					return true;
				case "PopulationNumber":
					return true;
				case "StratumNumber":
					return true;
				case "InNumerator":
					return true;
				case "NumeratorNumber":
					return true;
				case "InDenominator":
					return true;
				case "InException":
					return true;
				case "InExclusion":
					return true;
				case "InNumeratorExclusion":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden; every name returns false.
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
		/// Matches the empty largeProperties array: every name returns false.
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
		/// Gives sizes only for VARCHAR columns; for example "PatientName" returns 256 and "Zip"
		/// returns 50. XML, TEXT, non-string and unknown names return -1, meaning no limit is
		/// given.
		/// </summary>
		public override Int32 GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PatientFirstName":
					return 50;
				case "PatientLastName":
					return 50;
				case "PatientName":
					return 256;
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
		/// No column has a scale; every name returns -1.
		/// </summary>
		public override Int32 GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision 10 applies to the nine INTEGER columns; int.MaxValue, 2147483647, has 10
		/// digits. Every other name returns -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RuleNumber":
					return 10;
				case "PopulationNumber":
					return 10;
				case "StratumNumber":
					return 10;
				case "InNumerator":
					return 10;
				case "NumeratorNumber":
					return 10;
				case "InDenominator":
					return 10;
				case "InException":
					return 10;
				case "InExclusion":
					return 10;
				case "InNumeratorExclusion":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special date handling.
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
		/// Returns the database type name for each of the 41 columns; Birthdate and Deathdate are
		/// DATE, while LastModifiedDate is DATETIME. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException with the name in the message.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientMeasureUid":
					return "UNIQUEIDENTIFIER";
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
				case "MeasureUid":
					return "UNIQUEIDENTIFIER";
				case "RuleNumber":
					return "INTEGER";
				case "PopulationNumber":
					return "INTEGER";
				case "StratumNumber":
					return "INTEGER";
				case "InNumerator":
					return "INTEGER";
				case "NumeratorNumber":
					return "INTEGER";
				case "InDenominator":
					return "INTEGER";
				case "InException":
					return "INTEGER";
				case "InExclusion":
					return "INTEGER";
				case "InNumeratorExclusion":
					return "INTEGER";
				case "NumeratorMembershipXml":
					return "XML";
				case "PopulationMembershipXml":
					return "XML";
				case "StratumMembershipXml":
					return "XML";
				case "Error":
					return "TEXT";
				case "PatientReportStatus":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Maps each column to its entity property type; names not listed here are passed on to the
		/// base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientMeasureUid":
					return typeof(Guid);
				case "DocumentBatchPatientUid":
					return typeof(Guid);
				case "DocumentBatchUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "PatientFirstName":
					return typeof(String);
				case "PatientLastName":
					return typeof(String);
				case "PatientName":
					return typeof(String);
				case "Birthdate":
					return typeof(Neo.Core.NeoDate);
				case "Deathdate":
					return typeof(Neo.Core.NeoDate);
				case "GenderUid":
					return typeof(Guid);
				case "GenderName":
					return typeof(String);
				case "GenderANSICode":
					return typeof(String);
				case "GenderExternalID":
					return typeof(String);
				case "RaceUid":
					return typeof(Guid);
				case "RaceName":
					return typeof(String);
				case "RaceANSICode":
					return typeof(String);
				case "RaceExternalID":
					return typeof(String);
				case "EthnicityUid":
					return typeof(Guid);
				case "EthnicityName":
					return typeof(String);
				case "EthnicityANSICode":
					return typeof(String);
				case "EthnicityExternalID":
					return typeof(String);
				case "PayerUid":
					return typeof(Guid);
				case "PayerName":
					return typeof(String);
				case "PayerID":
					return typeof(String);
				case "Zip":
					return typeof(String);
				case "MeasureUid":
					return typeof(Guid);
				case "RuleNumber":
					return typeof(Int32);
				case "PopulationNumber":
					return typeof(Int32);
				case "StratumNumber":
					return typeof(Int32);
				case "InNumerator":
					return typeof(Int32);
				case "NumeratorNumber":
					return typeof(Int32);
				case "InDenominator":
					return typeof(Int32);
				case "InException":
					return typeof(Int32);
				case "InExclusion":
					return typeof(Int32);
				case "InNumeratorExclusion":
					return typeof(Int32);
				case "NumeratorMembershipXml":
					return typeof(String);
				case "PopulationMembershipXml":
					return typeof(String);
				case "StratumMembershipXml":
					return typeof(String);
				case "Error":
					return typeof(String);
				case "PatientReportStatus":
					return typeof(String);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only DocumentBatchPatientUid links to another entity; a fresh RelationInfo is built on
		/// each call, and every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DocumentBatchPatientUid":
					return new RelationInfo(
						Factory,
						typeof(ViewDocumentBatchPatient),
						typeof(ViewDocumentBatchPatientMeasure),
						"DocumentBatchPatientUid",
						"DocumentBatchPatientUid"
					);
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws for every name, including the three XML columns, so no XML root name is defined
		/// for this view.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

#pragma warning restore 1591
