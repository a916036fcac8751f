/*
 * Describes the SurveyResponseDiseaseHistory table to the Neo mapping layer. The static arrays
 * hold key, column, attribute and relation names, and the matching getters return them as they
 * are. Switches keyed by property name give each column's CLR type, SQL type name, required flag
 * and size limit. WriteBasicSchema builds the DataTable's typed columns and primary key.
 * WriteRelations then finds this table by name in its DataSet and links it to the SurveyResponse
 * and SurveyResponseFamilyHistory tables, so those columns must already exist.
 */
#pragma warning disable 1591, 0169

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
	public class SurveyResponseDiseaseHistoryMap : Neo.Framework.EntityMap
	{
		#region Class Properties
		/// <summary>
		/// The single key column; WriteBasicSchema marks this same column Unique and sets it as the
		/// table's PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = { "SurveyResponseDiseaseHistoryUid" };
		/// <summary>
		/// HasColumn scans this array with an exact, case-sensitive string comparison, so
		/// "patientuid" does not match "PatientUid".
		/// </summary>
		private static readonly string[] columns = { "SurveyResponseDiseaseHistoryUid", "SurveyResponseUid", "RelSurveyPatientUid", "SurveyResponseFamilyHistoryUid", "PatientUid", "DiseaseUid", "DiseaseName", "OnsetTimeFrameUid", "OnsetTimeFrameAnswer", "OnSetTimeFrameValue", "OnSetTimeFrameFuzzyDate", "IsCauseOfDeath", "Denies", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "SurveyResponseDiseaseHistoryUid","SurveyResponseUid","RelSurveyPatientUid","SurveyResponseFamilyHistoryUid","PatientUid","DiseaseUid","DiseaseName","OnsetTimeFrameUid","OnsetTimeFrameAnswer","OnSetTimeFrameValue","OnSetTimeFrameFuzzyDate","IsCauseOfDeath","Denies","Notes","LastModifiedByUid","LastModifiedDate" };
		/// <summary>
		/// These names are the same keys that GetRelationInfos puts into its hashtable.
		/// </summary>
		private static readonly string[] relations = { "SurveyResponse", "SurveyResponseFamilyHistory" };
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null, and ClassMapColumn also returns null, so no column picks a subclass for a
		/// row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Public Properties
		/// <summary>
		/// A null source gives an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var res = new EntityObjectList<SurveyResponseDiseaseHistory>();
			if(list != null) res.AddRange(list);
			return res;
		}

		public override Type ObjectType { get { return typeof (SurveyResponseDiseaseHistory); } }

		public override Type ObjectTypeList { get { return typeof (EntityObjectList <SurveyResponseDiseaseHistory>); } }

		public override String TableName
		{
			get { return "SurveyResponseDiseaseHistory"; }
		}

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
			get { return classMaps; }
		}
		
		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

	    public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// Returns null for every name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) {
			
			return null;
			
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region Protected Methods
		/// <summary>
		/// Each entry joins a related type to SurveyResponseDiseaseHistory through a column that
		/// has the same name on both sides. The capacity of 2 matches the two entries added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(2);
				ht.Add("SurveyResponse", new RelationInfo(Factory, typeof(SurveyResponse), typeof(SurveyResponseDiseaseHistory), "SurveyResponseUid", "SurveyResponseUid"));
				ht.Add("SurveyResponseFamilyHistory", new RelationInfo(Factory, typeof(SurveyResponseFamilyHistory), typeof(SurveyResponseDiseaseHistory), "SurveyResponseFamilyHistoryUid", "SurveyResponseFamilyHistoryUid"));
			return ht;
		}

		/// <summary>
		/// Neo's NewGuidPkInitializer supplies key values, which fits the Guid type of the key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion

		#region Schema Methods
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("SurveyResponseDiseaseHistoryUid", typeof (Guid));
			// Setting PrimaryKey at the end of this method also enforces uniqueness, so this flag
			// repeats that rule.
			c.Unique = true;

			// DataColumn.AllowDBNull defaults to true in ADO.NET, so columns with no explicit
			// setting still accept DBNull in this DataTable. Required fields are reported through
			// IsRequired instead.
			c = table.Columns.Add("SurveyResponseUid", typeof (Guid));
			c = table.Columns.Add("RelSurveyPatientUid", typeof (Guid));
			c = table.Columns.Add("SurveyResponseFamilyHistoryUid", typeof (Guid));
			// Columns given an explicit AllowDBNull are exactly those for which IsRequired returns
			// false.
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientUid", typeof (Guid));
			c = table.Columns.Add("DiseaseUid", typeof (Guid));
			c = table.Columns.Add("DiseaseName", typeof (string));
			c = table.Columns.Add("OnsetTimeFrameUid", typeof (Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("OnsetTimeFrameAnswer", typeof (string));
			c.AllowDBNull = true;
			c = table.Columns.Add("OnSetTimeFrameValue", typeof (string));
			c.AllowDBNull = true;
			c = table.Columns.Add("OnSetTimeFrameFuzzyDate", typeof (DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsCauseOfDeath", typeof (Boolean));
			c = table.Columns.Add("Denies", typeof (Boolean));
			c = table.Columns.Add("Notes", typeof (string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof (Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof (DateTime));
			

			// Making this column the primary key also makes it non-null, the one column here whose
			// nulls the table itself rejects.
			table.PrimaryKey = new DataColumn[] { table.Columns["SurveyResponseDiseaseHistoryUid"] };

		}
		
		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is in the same DataSet. A second call therefore does not fail on a duplicate name,
		/// and a missing parent table is skipped rather than causing an error.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if ((table.DataSet.Relations["SurveyResponse*SurveyResponseDiseaseHistory.SurveyResponseUid"] == null) && (table.DataSet.Tables.Contains("SurveyResponse"))) {
				rel = table.DataSet.Relations.Add("SurveyResponse*SurveyResponseDiseaseHistory.SurveyResponseUid", table.DataSet.Tables["SurveyResponse"].Columns["SurveyResponseUid"], table.DataSet.Tables["SurveyResponseDiseaseHistory"].Columns["SurveyResponseUid"]);
				// With UpdateRule None, a change to a SurveyResponse key is not copied into its
				// child rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a SurveyResponse row in the DataSet also deletes its disease-history
				// rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ((table.DataSet.Relations["SurveyResponseFamilyHistory*SurveyResponseDiseaseHistory.SurveyResponseFamilyHistoryUid"] == null) && (table.DataSet.Tables.Contains("SurveyResponseFamilyHistory"))) {
				rel = table.DataSet.Relations.Add("SurveyResponseFamilyHistory*SurveyResponseDiseaseHistory.SurveyResponseFamilyHistoryUid", table.DataSet.Tables["SurveyResponseFamilyHistory"].Columns["SurveyResponseFamilyHistoryUid"], table.DataSet.Tables["SurveyResponseDiseaseHistory"].Columns["SurveyResponseFamilyHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Here both rules are None, so deleting or rekeying a family-history row takes no
				// action on the disease-history rows that point to it.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region Public Methods
		public override bool HasColumn( string propName )
		{
			foreach( string s in columns ){
				// Uses the columns array, not attributes; the two arrays hold the same names.
				if(s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Nine of the sixteen columns are required. Unknown names return false instead of
		/// throwing.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch (propName)
			{
				case "SurveyResponseDiseaseHistoryUid": return true;
				case "SurveyResponseUid": return true;
				case "RelSurveyPatientUid": return true;
				case "PatientUid": return true;
				case "DiseaseUid": return true;
				case "DiseaseName": return true;
				case "IsCauseOfDeath": return true;
				case "Denies": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Only the VARCHAR columns have a limit: DiseaseName gives 100, and the two time-frame
		/// text columns give 255. Every other name, including the TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch (propName)
			{
					case "DiseaseName": return 100;
					case "OnsetTimeFrameAnswer": return 255;
					case "OnSetTimeFrameValue": return 255;
			}
				return -1;
		}

		public override int GetPropertyScale( string propName )
		{
				return -1;
		}

		public override int GetPropertyPrecision( string propName )
		{
				return -1;
		}
		
		/// <summary>
		/// Every branch, including the default, returns None, so the two cases do not change the
		/// result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch (propName)
			{
						case "OnSetTimeFrameFuzzyDate": return DateTimeBehavior.None;
						case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the SQL type name for each mapped column. An unknown name throws
		/// ApplicationException, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName ) {
				case "SurveyResponseDiseaseHistoryUid": return "UNIQUEIDENTIFIER";
				case "SurveyResponseUid": return "UNIQUEIDENTIFIER";
				case "RelSurveyPatientUid": return "UNIQUEIDENTIFIER";
				case "SurveyResponseFamilyHistoryUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "DiseaseUid": return "UNIQUEIDENTIFIER";
				case "DiseaseName": return "VARCHAR";
				case "OnsetTimeFrameUid": return "UNIQUEIDENTIFIER";
				case "OnsetTimeFrameAnswer": return "VARCHAR";
				case "OnSetTimeFrameValue": return "VARCHAR";
				case "OnSetTimeFrameFuzzyDate": return "DATETIME";
				case "IsCauseOfDeath": return "BIT";
				case "Denies": return "BIT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}


		public override Type GetPropertyType( string propName )
		{
			switch( propName ) {
				case "SurveyResponseDiseaseHistoryUid": return typeof (Guid);
				case "SurveyResponseUid": return typeof (Guid);
				case "RelSurveyPatientUid": return typeof (Guid);
				case "SurveyResponseFamilyHistoryUid": return typeof (Guid);
				case "PatientUid": return typeof (Guid);
				case "DiseaseUid": return typeof (Guid);
				case "DiseaseName": return typeof (String);
				case "OnsetTimeFrameUid": return typeof (Guid);
				case "OnsetTimeFrameAnswer": return typeof (String);
				case "OnSetTimeFrameValue": return typeof (String);
				case "OnSetTimeFrameFuzzyDate": return typeof (DateTime);
				case "IsCauseOfDeath": return typeof (Boolean);
				case "Denies": return typeof (Boolean);
				case "Notes": return typeof (String);
				case "LastModifiedByUid": return typeof (Guid);
				case "LastModifiedDate": return typeof (DateTime);
			}
			// Names not listed here are left to the base EntityMap to resolve.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the two foreign-key columns named in relations get a RelationInfo, and each call
		/// builds a new one with the same arguments as GetRelationInfos. RelSurveyPatientUid,
		/// PatientUid and every other name give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName ) {
				case "SurveyResponseUid": return new RelationInfo(Factory, typeof (SurveyResponse), typeof (SurveyResponseDiseaseHistory), "SurveyResponseUid", "SurveyResponseUid");
				case "SurveyResponseFamilyHistoryUid": return new RelationInfo(Factory, typeof (SurveyResponseFamilyHistory), typeof (SurveyResponseDiseaseHistory), "SurveyResponseFamilyHistoryUid", "SurveyResponseFamilyHistoryUid");
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, mapped or not.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
#pragma warning restore 1591
