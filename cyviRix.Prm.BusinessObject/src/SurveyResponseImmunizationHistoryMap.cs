/*
 * Describes the SurveyResponseImmunizationHistory table to the Neo entity layer: its seventeen
 * columns, its single Guid primary key, one parent relation to SurveyResponse, and per-property
 * metadata such as required flags, sizes, SQL type names and CLR types. WriteBasicSchema builds
 * the matching DataTable columns and key. WriteRelations then links that table to a SurveyResponse
 * table in the same DataSet, when one is loaded. Every list getter returns the same static array
 * to all callers. The column arrays, the schema and the switch statements name the same columns,
 * so they must be edited together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region SurveyResponseImmunizationHistoryMap

	/// <summary>
	/// A strongly-typed Map class for SurveyResponseImmunizationHistory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SurveyResponseImmunizationHistoryMap : EntityMap
	{
		/// <summary>
		/// The only key column; WriteBasicSchema sets the DataTable primary key to this same
		/// column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"SurveyResponseImmunizationHistoryUid"};
		/// <summary>
		/// HasColumn searches only this array, so a column added to the schema but not here is
		/// reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[] {"SurveyResponseImmunizationHistoryUid","SurveyResponseUid","RelSurveyPatientUid","PatientUid","VaccineAdminUid","VaccineAdminName","VaccineUid","VaccineName","TypeofVaccineUid","TypeofVaccineName","AdminDateTimeFrameUid","AdminDateTimeFrameAnswer","AdminDateTimeFrameValue","AdminTimeFrameFuzzyDate","Notes","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Holds the same seventeen names, in the same order, as the column list.
		/// </summary>
		private static readonly string[] attributes = new string[] {"SurveyResponseImmunizationHistoryUid","SurveyResponseUid","RelSurveyPatientUid","PatientUid","VaccineAdminUid","VaccineAdminName","VaccineUid","VaccineName","TypeofVaccineUid","TypeofVaccineName","AdminDateTimeFrameUid","AdminDateTimeFrameAnswer","AdminDateTimeFrameValue","AdminTimeFrameFuzzyDate","Notes","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// The one entry matches the key that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[]{"SurveyResponse"};
		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index is
		/// described beyond the primary key.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, and ClassMapColumn is null too, so callers of
		/// ClassMaps get null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Copies any sequence of entity objects into a list typed for this entity; a null input
		/// yields an empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<SurveyResponseImmunizationHistory> entityList = new EntityObjectList<SurveyResponseImmunizationHistory>();

			if( list != null )
				entityList.AddRange(list);

			return entityList;
		}

		public override Type ObjectType { get { return typeof(SurveyResponseImmunizationHistory); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<SurveyResponseImmunizationHistory>); }}
		public override string TableName { get { return "SurveyResponseImmunizationHistory"; }}
		/// <summary>
		/// These getters return the static arrays themselves, so a change to an element is seen by
		/// every caller and every map instance.
		/// </summary>
		public override String[] PrimaryKeyColumns { get { return SurveyResponseImmunizationHistoryMap.pkcolumns; } }
		public override String[] Columns { get { return SurveyResponseImmunizationHistoryMap.columns; } }
		public override string[] Attributes { get { return SurveyResponseImmunizationHistoryMap.attributes; } }
		public override string[] Relations { get { return SurveyResponseImmunizationHistoryMap.relations; } }
		public override string[] LargeProperties { get { return SurveyResponseImmunizationHistoryMap.largeProperties; }}
		public override IDictionary<object, Type> ClassMaps { get { return SurveyResponseImmunizationHistoryMap.classMaps; } }
		public override bool IsView { get { return false; }}
		public override bool IsUDFView { get { return false; }} 
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return ""; }}
		public override String ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return SurveyResponseImmunizationHistoryMap.uniqueindexes; } }
		/// <summary>
		/// Returns null whatever index name is passed, in line with the empty unique index list.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null; 
		}
		public override StringDictionary ExtendedProperties { get { return SurveyResponseImmunizationHistoryMap.extendedProperties; } }
		/// <summary>
		/// Builds one entry keyed "SurveyResponse": SurveyResponse is the parent type, this entity
		/// is the child, and both sides join on SurveyResponseUid. The Hashtable capacity of 1 fits
		/// that single entry.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);
			infos.Add("SurveyResponse", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SurveyResponse), typeof(cyviRix.Prm.BusinessObject.SurveyResponseImmunizationHistory), "SurveyResponseUid", "SurveyResponseUid"));
			return infos;
		}

		/// <summary>
		/// A new initializer object is returned on each call; new rows get their key from it.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{ 
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the nullable columns set AllowDBNull explicitly. The DataColumn default is already
		/// true, so SurveyResponseUid, RelSurveyPatientUid, PatientUid and LastModifiedDate still
		/// accept DBNull in the table. Their required status comes from IsRequired, not from this
		/// schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add("SurveyResponseImmunizationHistoryUid", typeof(System.Guid));
			// Setting the primary key below also makes this column unique and non-null, so this
			// line repeats part of that constraint.
			col.Unique = true;
			col = table.Columns.Add("SurveyResponseUid", typeof(System.Guid));
			col = table.Columns.Add("RelSurveyPatientUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("VaccineAdminUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VaccineAdminName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VaccineUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VaccineName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TypeofVaccineUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TypeofVaccineName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdminDateTimeFrameUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdminDateTimeFrameAnswer", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdminDateTimeFrameValue", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdminTimeFrameFuzzyDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Assigning PrimaryKey makes the key column reject DBNull and duplicates, so adding a
			// row with an existing key throws.
			table.PrimaryKey = new DataColumn[] {table.Columns["SurveyResponseImmunizationHistoryUid"]};
		}

		/// <summary>
		/// The table must belong to a DataSet. The relation is added only if its name is not
		/// already present and a SurveyResponse table exists, so repeated calls add nothing and a
		/// lone table gets no relation. The child column is looked up by the table name
		/// "SurveyResponseImmunizationHistory".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if( table.DataSet.Relations["SurveyResponse*SurveyResponseImmunizationHistory.SurveyResponseUid"] == null
			&&  table.DataSet.Tables.Contains("SurveyResponse"))
			{
				DataRelation rel = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseImmunizationHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"], table.DataSet.Tables["SurveyResponseImmunizationHistory"].Columns["SurveyResponseUid"]);
				// With UpdateRule None, changing a parent's SurveyResponseUid leaves child rows
				// unchanged. With DeleteRule Cascade, deleting a SurveyResponse row also removes
				// its child rows from this table.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Performs a linear, case-sensitive scan, so "notes" returns false while "Notes" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string col in columns )
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five properties are required: the key, the three leading Guids and LastModifiedDate.
		/// Every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "SurveyResponseImmunizationHistoryUid": return true;
				case "SurveyResponseUid": return true;
				case "RelSurveyPatientUid": return true;
				case "PatientUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden; any name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only the VARCHAR properties have a size: the three names get 100 and the two time-frame
		/// answer and value fields get 255. Any other name, including "Notes" (TEXT), falls through
		/// to -1, so no size is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
                case "VaccineAdminName": return 100;
                case "VaccineName": return 100;
                case "TypeofVaccineName": return 100;
                case "AdminDateTimeFrameAnswer": return 255;
                case "AdminDateTimeFrameValue": return 255;
			}
			return -1;
		}

		/// <summary>
		/// Every name returns -1; no property has a scale, and GetPropertyPrecision below behaves
		/// the same.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Both DateTime properties are marked DateOnly; any other name returns None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "AdminTimeFrameFuzzyDate": return DateTimeBehavior.DateOnly;
				case "LastModifiedDate": return DateTimeBehavior.DateOnly;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "SurveyResponseImmunizationHistoryUid": return "UNIQUEIDENTIFIER";
                case "SurveyResponseUid": return "UNIQUEIDENTIFIER";
                case "RelSurveyPatientUid": return "UNIQUEIDENTIFIER";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "VaccineAdminUid": return "UNIQUEIDENTIFIER";
                case "VaccineAdminName": return "VARCHAR";
                case "VaccineUid": return "UNIQUEIDENTIFIER";
                case "VaccineName": return "VARCHAR";
                case "TypeofVaccineUid": return "UNIQUEIDENTIFIER";
                case "TypeofVaccineName": return "VARCHAR";
                case "AdminDateTimeFrameUid": return "UNIQUEIDENTIFIER";
                case "AdminDateTimeFrameAnswer": return "VARCHAR";
                case "AdminDateTimeFrameValue": return "VARCHAR";
                case "AdminTimeFrameFuzzyDate": return "DATETIME";
                case "Notes": return "TEXT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Names not listed fall through to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "SurveyResponseImmunizationHistoryUid": return typeof(System.Guid);
                case "SurveyResponseUid": return typeof(System.Guid);
                case "RelSurveyPatientUid": return typeof(System.Guid);
                case "PatientUid": return typeof(System.Guid);
                case "VaccineAdminUid": return typeof(System.Guid);
                case "VaccineAdminName": return typeof(string);
                case "VaccineUid": return typeof(System.Guid);
                case "VaccineName": return typeof(string);
                case "TypeofVaccineUid": return typeof(System.Guid);
                case "TypeofVaccineName": return typeof(string);
                case "AdminDateTimeFrameUid": return typeof(System.Guid);
                case "AdminDateTimeFrameAnswer": return typeof(string);
                case "AdminDateTimeFrameValue": return typeof(string);
                case "AdminTimeFrameFuzzyDate": return typeof(System.DateTime);
                case "Notes": return typeof(string);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only SurveyResponseUid has relation info, matching the one entry in GetRelationInfos. A
		/// new RelationInfo is built on each call, and any other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "SurveyResponseUid")
				return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SurveyResponse), typeof(cyviRix.Prm.BusinessObject.SurveyResponseImmunizationHistory), "SurveyResponseUid", "SurveyResponseUid");
			return null;
		}

		/// <summary>
		/// This map declares no XML properties, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion //SurveyResponseImmunizationHistoryMap
}
