/*
 * Describes the PatientProblem table to the Neo mapping layer: its column and attribute names, its
 * Guid key, five parent links and two child links, and per-property metadata answered by switch
 * lookups on the property name. The static name arrays and the empty extended-property dictionary
 * are shared by every map instance and handed out by reference. Schema building runs in two steps:
 * WriteBasicSchema adds columns and the key to a DataTable, then WriteRelations links that table
 * only to related tables already present in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	
	public class PatientProblemMap : EntityMap
	{
		#region columns

		/// <summary>
		/// One entry because the key is the single Guid column; the factory's one-element key
		/// arrays rely on this.
		/// </summary>
		private static readonly string[] pkcolumns = {
			"PatientProblemUid",
		};

		/// <summary>
		/// Holds the same twenty names in the same order as attributes, so each property is stored
		/// under a column of the same name; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = {
			"PatientProblemUid",
			"PatientUid",
			"Name",
			"VisitUid",
			"DiseaseUid",
			"ProblemStatusUid",
			"ProviderUid",
			"OnsetTimeFrame",
			"ResolvedTimeFrame",
			"IsDelete",
			"IsAddendum",
			"AddendumNotes",
			"Notes",
			"DisplayOrder",
			"RecordDateTime",
			"ActiveDate",
			"InactiveDate",
			"IsPatientInput",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		private static readonly string[] attributes = {
			"PatientProblemUid",
			"PatientUid",
			"Name",
			"VisitUid",
			"DiseaseUid",
			"ProblemStatusUid",
			"ProviderUid",
			"OnsetTimeFrame",
			"ResolvedTimeFrame",
			"IsDelete",
			"IsAddendum",
			"AddendumNotes",
			"Notes",
			"DisplayOrder",
			"RecordDateTime",
			"ActiveDate",
			"InactiveDate",
			"IsPatientInput",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// These names are the keys GetRelationInfos uses; the first five are parent links from
		/// this table's foreign keys, the last two are child tables holding PatientProblemUid.
		/// </summary>
		private static readonly string[] relations = {
			"Disease",
			"ProblemStatus",
			"Patient",
			"Provider",
			"Visit",
			"PatientDXHistoryPatientProblem",
			"VisitDiagnosisPatientProblem"
		};

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index besides
		/// the key is described.
		/// </summary>
		private static readonly string[] uniqueindexes = {
		};

		/// <summary>
		/// Static and mutable: anything added through ExtendedProperties is seen by every
		/// PatientProblemMap in the process.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion		
	
		#region abstract properties override

		/// <summary>
		/// A null input yields an empty list rather than null; AddRange is reached through the
		/// EntityObjectCollection&lt;PatientProblem&gt; view of the new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<PatientProblem> entityList = new EntityObjectList<PatientProblem>();
			if( list != null )
			{
				((EntityObjectCollection<PatientProblem>)entityList).AddRange( list );
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get{ return typeof(PatientProblem); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<PatientProblem>); }
		}

		public override string TableName
		{
			get{ return "PatientProblem"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		public override string[] Columns { get{ return columns; }}

		public override string[] Attributes { get{ return attributes; }}
		
		public override string[] Relations { get{ return relations; }}
		
		public override bool IsView { get{ return false; }}

		public override bool IsUDFView{ get{ return false; }}

		public override bool CustomUpdateCommand { get{ return false; }}
		
		public override bool CustomInsertCommand { get{ return false; }}
		
		public override bool CustomDeleteCommand { get{ return false; }}
		
		public override string DatabaseSuffix {get{ return "";}}

	    public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
        	return null;
        }

		public override StringDictionary ExtendedProperties 
		{
			get{ return extendedProperties; }
		}
		#endregion
	
		#region factory methods

		/// <summary>
		/// Builds a new seven-entry table each call, sized to match. In each RelationInfo the two
		/// types are parent then child and the two columns are the parent and child key columns,
		/// matching WriteRelations: Patient links Patient.PersonUid to PatientProblem.PatientUid.
		/// The two child links carry Rule.None for updates and Rule.SetNull for deletes, as in
		/// WriteRelations, and Hashtable.Add throws on a repeated key.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relationMap = new Hashtable(7);
			relationMap.Add("Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(PatientProblem), "DiseaseUid", "DiseaseUid") );
			relationMap.Add("ProblemStatus", new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientProblem), "ProblemStatusUid", "ProblemStatusUid") );
			relationMap.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientProblem), "PersonUid", "PatientUid") );
			relationMap.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientProblem), "PersonUid", "ProviderUid") );
			relationMap.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientProblem), "VisitUid", "VisitUid") );
			relationMap.Add("PatientDXHistoryPatientProblem", new RelationInfo(Factory, typeof(PatientProblem), typeof(PatientDXHistory), "PatientProblemUid", "PatientProblemUid",Rule.None,Rule.SetNull) );
			relationMap.Add("VisitDiagnosisPatientProblem", new RelationInfo(Factory, typeof(PatientProblem), typeof(VisitDiagnosis), "PatientProblemUid", "PatientProblemUid",Rule.None,Rule.SetNull) );
			return relationMap;
		}
		#endregion 

		/// <summary>
		/// Key values for new objects come from this initializer, matching the Guid type of
		/// PatientProblemUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#region object creation factory

		/// <summary>
		/// When the map is set up for a subtype, ConcreteObjectType differs from PatientProblem and
		/// the base builds the object; otherwise the row and context go straight to the
		/// PatientProblem constructor.
		/// </summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			if( ConcreteObjectType != ObjectType )
			{
				return base.CreateInstance( row, context ); 
			}
			return new PatientProblem( row, context ); 
		}
		#endregion

		#region method to write schema
		
		/// <summary>
		/// The columns left without AllowDBNull = true are exactly those IsRequired reports true
		/// for; since DataColumn.AllowDBNull defaults to true, only the key column is made
		/// non-nullable, by the primary key setting below.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;
			column = table.Columns.Add( "PatientProblemUid", typeof(System.Guid) );
			column.Unique = true;
			column = table.Columns.Add( "PatientUid", typeof(System.Guid) );
			column = table.Columns.Add( "Name", typeof(System.String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "VisitUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DiseaseUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProblemStatusUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProviderUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "OnsetTimeFrame", typeof(System.String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ResolvedTimeFrame", typeof(System.String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "IsDelete", typeof(System.Boolean) );
			column = table.Columns.Add( "IsAddendum", typeof(System.Boolean) );
			column = table.Columns.Add( "AddendumNotes", typeof(System.String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Notes", typeof(System.String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DisplayOrder", typeof(System.Int32) );
			column = table.Columns.Add( "RecordDateTime", typeof(System.DateTime) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ActiveDate", typeof(System.DateTime) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "InactiveDate", typeof(System.DateTime) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "IsPatientInput", typeof(System.Boolean) );
			column = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
			
			// Setting the primary key makes PatientProblemUid unique and non-nullable in ADO.NET,
			// on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[]{ table.Columns["PatientProblemUid"] }; 
		}

		/// <summary>
		/// Needs the table to belong to a DataSet holding it under the name PatientProblem, because
		/// columns are looked up by table name rather than through the table argument. Each link is
		/// added only when no relation of that name exists and the other table is present, which
		/// avoids the DuplicateNameException a repeated Add would raise.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation dr;
			// ListDisease.DiseaseUid is the parent column and PatientProblem.DiseaseUid the child;
			// Rule.None leaves child rows untouched when the parent key changes or the parent row
			// is deleted.
			if( table.DataSet.Relations["ListDisease*PatientProblem.DiseaseUid"] == null &&  table.DataSet.Tables.Contains("ListDisease") ) 
			{
				dr = table.DataSet.Relations.Add( "ListDisease*PatientProblem.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["PatientProblem"].Columns["DiseaseUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if( table.DataSet.Relations["ListProblemStatus*PatientProblem.ProblemStatusUid"] == null &&  table.DataSet.Tables.Contains("ListProblemStatus") ) 
			{
				dr = table.DataSet.Relations.Add( "ListProblemStatus*PatientProblem.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["PatientProblem"].Columns["ProblemStatusUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if( table.DataSet.Relations["Patient*PatientProblem.PatientUid"] == null &&  table.DataSet.Tables.Contains("Patient") ) 
			{
				// The Patient parent column is PersonUid, not PatientUid, so a PatientProblem row
				// with PatientUid X is linked to the Patient row whose PersonUid is X; Provider
				// below works the same way.
				dr = table.DataSet.Relations.Add( "Patient*PatientProblem.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProblem"].Columns["PatientUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if( table.DataSet.Relations["Provider*PatientProblem.ProviderUid"] == null &&  table.DataSet.Tables.Contains("Provider") ) 
			{
				dr = table.DataSet.Relations.Add( "Provider*PatientProblem.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientProblem"].Columns["ProviderUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if( table.DataSet.Relations["Visit*PatientProblem.VisitUid"] == null &&  table.DataSet.Tables.Contains("Visit") ) 
			{
				dr = table.DataSet.Relations.Add( "Visit*PatientProblem.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientProblem"].Columns["VisitUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			// Here PatientProblem is the parent. With DeleteRule SetNull, deleting a
			// PatientProblem row sets PatientProblemUid to DBNull in its PatientDXHistory rows
			// instead of removing them; VisitDiagnosis below is set up the same way.
			if( table.DataSet.Relations["PatientProblem*PatientDXHistory.PatientProblemUid"] == null && table.DataSet.Tables.Contains("PatientDXHistory") )
			{
				dr = table.DataSet.Relations.Add( "PatientProblem*PatientDXHistory.PatientProblemUid", table.DataSet.Tables["PatientProblem"].Columns["PatientProblemUid"], table.DataSet.Tables["PatientDXHistory"].Columns["PatientProblemUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.SetNull; 
			}
			if( table.DataSet.Relations["PatientProblem*VisitDiagnosis.PatientProblemUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis") )
			{
				dr = table.DataSet.Relations.Add( "PatientProblem*VisitDiagnosis.PatientProblemUid", table.DataSet.Tables["PatientProblem"].Columns["PatientProblemUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["PatientProblemUid"] );
				dr.ChildKeyConstraint.UpdateRule = Rule.None; 
				dr.ChildKeyConstraint.DeleteRule = Rule.SetNull; 
			}
		}
		#endregion
	
		#region method to access object attributes
		
		/// <summary>
		/// A linear, case-sensitive ordinal search of the twenty column names: "Name" matches but
		/// "name" does not, and null returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string columnName in columns )
				if( columnName == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "PatientProblemUid":
					return true;
				case "PatientUid":
					return true;
				case "IsDelete":
					return true;
				case "IsAddendum":
					return true;
				case "DisplayOrder":
					return true;
				case "IsPatientInput":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Every name, known or not, falls to the default and returns false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only Name has a size, 255, matching its VARCHAR type name; every other property, known
		/// or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				case "Name":
					return 255;
			}
			return -1;
		}

		/// <summary>
		/// The switch has no cases, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch( propName )
			{
			}
			return -1;
		}

		/// <summary>
		/// DisplayOrder's precision of 10 is the digit count of the Int32 maximum, 2147483647;
		/// other names get -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "DisplayOrder":
					return 10;
			}
			return -1;
		}

		/// <summary>
		/// Both cases and the fall-through return DateTimeBehavior.None, so the result is the same
		/// for every name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "RecordDateTime":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
		/// to the base. The two XML columns pair with TimeFrame and the two DATE columns with
		/// NeoDate in GetPropertyType, while DATETIME pairs with DateTime.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "PatientProblemUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "DiseaseUid":
					return "UNIQUEIDENTIFIER";
				case "ProblemStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "OnsetTimeFrame":
					return   "XML";
				case "ResolvedTimeFrame":
					return   "XML";
				case "IsDelete":
					return "BIT";
				case "IsAddendum":
					return "BIT";
				case "AddendumNotes":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "RecordDateTime":
					return "DATETIME";
				case "ActiveDate":
					return "DATE";
				case "InactiveDate":
					return "DATE";
				case "IsPatientInput":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Unknown names go to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "PatientProblemUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "VisitUid":
					return typeof(System.Guid);
				case "DiseaseUid":
					return typeof(System.Guid);
				case "ProblemStatusUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "OnsetTimeFrame":
					return typeof(TimeFrame);
				case "ResolvedTimeFrame":
					return typeof(TimeFrame);
				case "IsDelete":
					return typeof(System.Boolean);
				case "IsAddendum":
					return typeof(System.Boolean);
				case "AddendumNotes":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "RecordDateTime":
					return typeof(System.DateTime);
				case "ActiveDate":
					return typeof(Neo.Core.NeoDate);
				case "InactiveDate":
					return typeof(Neo.Core.NeoDate);
				case "IsPatientInput":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType( propName );
		}

        /// <summary>
        /// Only the five foreign-key columns get a RelationInfo, built fresh each call with the
        /// same arguments as the matching GetRelationInfos entry; the key column and every other
        /// name return null, so the two child links are reachable only by relation name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch( propName )
            {
				case "DiseaseUid":
				{
					return new RelationInfo( Factory, typeof(ListDisease), typeof(PatientProblem), "DiseaseUid", "DiseaseUid" );
				}
				case "ProblemStatusUid":
				{
					return new RelationInfo( Factory, typeof(ListProblemStatus), typeof(PatientProblem), "ProblemStatusUid", "ProblemStatusUid" );
				}
				case "PatientUid":
				{
					return new RelationInfo( Factory, typeof(Patient), typeof(PatientProblem), "PersonUid", "PatientUid" );
				}
				case "ProviderUid":
				{
					return new RelationInfo( Factory, typeof(Provider), typeof(PatientProblem), "PersonUid", "ProviderUid" );
				}
				case "VisitUid":
				{
					return new RelationInfo( Factory, typeof(Visit), typeof(PatientProblem), "VisitUid", "VisitUid" );
				}
            }
			return null;
        } 

		/// <summary>
		/// Only the two XML-typed time frame columns have a root name, both TimeFrameBase.RootName;
		/// any other name throws, even a valid property such as Notes.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				case "OnsetTimeFrame":
					return TimeFrameBase.RootName;
				case "ResolvedTimeFrame":
					return TimeFrameBase.RootName;
			}
			throw new ApplicationException("Unable to find property " + propName );
		}

		#endregion
	}
}
