using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// An EntityMap instance defines the schema of the business data object. 
	///
	/// You can define whether the data object is read-only in addition to other
	/// DataTable attributes.
	///
	/// Custom stored procedures can be defined in this class or in the EntityMapHook.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSurveySectionMap : EntityMap
	{

		/// <summary>
		/// Creates a list for a collection of EntityObjects for ViewSurveySection with an EntityMap of ViewSurveySection.EntityMap.
		/// </summary>
		/// <param name="list">The initial collection of ViewSurveySection objects applied to the list.</param>
		/// <returns>IEntityObjectList&lt;ViewSurveySection&gt;.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewSurveySection> elist = new EntityObjectList<ViewSurveySection>();
			// A null source gives an empty list rather than an exception.
			if(list != null)
				elist.AddRange(list);

			return elist;
		}

		/// <summary>
		/// The ObjectType that is associated with this map.
		/// </summary>
		public override Type ObjectType
		{
			get {return typeof(ViewSurveySection);}
		}
		/// <summary>
		/// An EntityObjectList&lt;ViewSurveySection&gt; type for returning a list of ViewSurveySection objects.
		/// </summary>
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ViewSurveySection>);}
		}
		
		/// <summary>
		/// The datatable name used when referrencing this map.
		/// </summary>
		public override string TableName
		{
			get {return "ViewSurveySection";}
		}
		
		/// <summary>
		/// The single key column must stay in step with the table PrimaryKey set in
		/// WriteBasicSchema and with the arrays built by the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelSurveySurveySectionUid"};
				
		/// <summary>
		/// The primary key fields in the corresponding data table.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// HasColumn scans this array, so adding a column here, in WriteBasicSchema and in the
		/// entity switches must happen together.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelSurveySurveySectionUid", "SurveySectionUid", "ExternalId", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "SectionOptional", "SurveyUid", "ContainsPatientHxQuestion", "HistoryGroupUid"};
		/// <summary>
		/// The columns available in this EntityMap.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		private static readonly string[] attributes = new string[] {"RelSurveySurveySectionUid", "SurveySectionUid", "ExternalId", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "SectionOptional", "SurveyUid", "ContainsPatientHxQuestion", "HistoryGroupUid"};
		/// <summary>
		/// The attributes available in this EntityMap.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		private static readonly string[] relations = new string[] {};
		/// <summary>
		/// The relations available in this EntityMap.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// The unique indexes defined in this EntityMap.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// The large propeties defined in this EntityMap.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The extended properities defined in this EntityMap.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// ClassMaps is null, with ClassMapColumn null as well, so every row loads as
		/// ViewSurveySection.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// The mappings to return concrete class instances on load.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{ 
			get {return classMaps; }
		}
		/// <summary>Indicates that this map is for a view.</summary>
		public override bool IsView
		{
			// IsView returns false although the type name begins with View, so inserts, updates
			// and deletes go through the normal commands, with no custom procedures.
			get { return false; }
		}

		/// <summary>Indicates that this table contains UDFs.</summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>Indicates whether an update will run a custom stored procedure.</summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>Indicates whether an insert will run a custom stored procedure.</summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>Indicates whether a delete will run a custom stored procedure.</summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>The suffix the repository will utilize to create a unique database.</summary>
		public override string DatabaseSuffix
		{
			// An empty suffix means the repository uses its default database name.
			get { return ""; }
		}

		/// <summary>The column used for ClassMaps in the data table.</summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns the column names in a unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the index.</param>
		/// <returns>An array of columns defined in this index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		/// <summary>
		/// Returns a collection that maps a relation name to its schema info.
		/// </summary>
		/// <returns>IDictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Returns the primary key initailizer for this entity map.
		/// </summary>
		/// <returns>A IPkInitializer defining how to initialize a primary key for this entity.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key, so CreateObject callers normally pass a new Guid.
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Generates code to initialize the table schema and defines the primary keys.
		/// </summary>
		/// <param name="table">The table needing initialized.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
					
			DataColumn dcol = null;
        			
			dcol = table.Columns.Add("RelSurveySurveySectionUid", typeof(System.Guid));
			// Unique also holds in memory, so adding a second row with the same key fails before
			// any save.
			dcol.Unique = true;
			dcol = table.Columns.Add("SurveySectionUid", typeof(System.Guid));
			dcol = table.Columns.Add("ExternalId", typeof(string));
			// Only ExternalId, Notes and HistoryGroupUid allow DBNull, matching the columns
			// IsRequired leaves out.
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Name", typeof(string));
			dcol = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			dcol = table.Columns.Add("UserDefined", typeof(System.Int16));
			dcol = table.Columns.Add("Notes", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Inactive", typeof(System.Boolean));
			dcol = table.Columns.Add("SectionOptional", typeof(System.Boolean));
			dcol = table.Columns.Add("SurveyUid", typeof(System.Guid));
			dcol = table.Columns.Add("ContainsPatientHxQuestion", typeof(System.Boolean));
			dcol = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
						        				
			// PrimaryKey is set after every column is added, since it refers to the column already
			// in the table.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelSurveySurveySectionUid"]};
		}

        /// <summary>
        /// Checks if this map contains a specific column.
        /// </summary>
        /// <param name="propName">The column name to check.</param>
        /// <returns>True if the column exists.</returns>
        public override bool HasColumn(string propName)
        {
			// The comparison is ordinal and case-sensitive, so "name" is not found.
			foreach(string col in columns)
			{
				if(col == propName)
				{
					return true;
				}
			}
            return false;
        }

		/// <summary>
		/// Tests a column name to determine if it is a required field.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>True if the column is marked as required.</returns>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelSurveySurveySectionUid" : return true; 
				case "SurveySectionUid" : return true; 
				case "Name" : return true; 
				case "DisplayOrder" : return true; 
				case "UserDefined" : return true; 
				case "Inactive" : return true; 
				case "SectionOptional" : return true; 
				case "SurveyUid" : return true; 
				case "ContainsPatientHxQuestion" : return true; 
				default: return false; 
			}
		}

		/// <summary>
		/// Tests a column name to determine if it is a hidden field.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>True if the column is marked as hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Tests a column name to determine if it is a large property.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>True if the property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gets a column maxlength if there is one defined.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>The integer max length for the corresponding property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{ 
				case "ExternalId" : return 25; 
				case "Name" : return 100; 
				// -1 means no limit is set; Notes is TEXT and returns -1.
				default: return -1; 
			}
		}

		/// <summary>
		/// Gets a column scale if there is one defined.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>The integer scale for the corresponding property.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{ 
				default: return -1; 
			}
		}

		/// <summary>
		/// Gets a column precision if there is one defined.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>The integer precision for the corresponding property.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{ 
				case "DisplayOrder" : return 10; 
				case "UserDefined" : return 3; 
				default: return -1; 
			}
		}

		/// <summary>
		/// Gets the DateTime behavior for the property.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>A DateTimeBehavior value specifying GMT or UTC behavior.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{ 
				// No column is a DateTime, so the local-time default applies to none of them.
				default: return DateTimeBehavior.Local; 
			}
		}

		/// <summary>
		/// Gets the data type string used in the repository.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>Data type name</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{ 
				case "RelSurveySurveySectionUid" : return "UNIQUEIDENTIFIER"; 
				case "SurveySectionUid" : return "UNIQUEIDENTIFIER"; 
				case "ExternalId" : return "VARCHAR"; 
				case "Name" : return "VARCHAR"; 
				case "DisplayOrder" : return "INTEGER"; 
				case "UserDefined" : return "TINYINT"; 
				case "Notes" : return "TEXT"; 
				case "Inactive" : return "BIT"; 
				case "SectionOptional" : return "BIT"; 
				case "SurveyUid" : return "UNIQUEIDENTIFIER"; 
				case "ContainsPatientHxQuestion" : return "BIT"; 
				case "HistoryGroupUid" : return "UNIQUEIDENTIFIER"; 
				// Unknown names throw here, while GetPropertyType passes them to the base.
				default: throw new ApplicationException("Unable to find property " + propName); 
			}
		}

		/// <summary>
		/// Gets the data type CLR type for the property based on the GetPropertyTypeName value.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>Property value type</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{ 
				case "RelSurveySurveySectionUid" : return typeof(System.Guid); 
				case "SurveySectionUid" : return typeof(System.Guid); 
				case "ExternalId" : return typeof(string); 
				case "Name" : return typeof(string); 
				case "DisplayOrder" : return typeof(int); 
				case "UserDefined" : return typeof(short); 
				case "Notes" : return typeof(string); 
				case "Inactive" : return typeof(bool); 
				case "SectionOptional" : return typeof(bool); 
				case "SurveyUid" : return typeof(System.Guid); 
				case "ContainsPatientHxQuestion" : return typeof(bool); 
				case "HistoryGroupUid" : return typeof(System.Guid); 
				default: return base.GetPropertyType(propName); 
			}
		}

		/// <summary>
		/// Gets a property relation for the property.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>RelationInfo for the property.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{ 
				default: return null; 
			}
		}

		/// <summary>
		/// Gets a property root name used in xml queries.
		/// </summary>
		/// <param name="propName">The column name to check.</param>
		/// <returns>XML root name for the property.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, because the map defines no relations and so no XML roots.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
