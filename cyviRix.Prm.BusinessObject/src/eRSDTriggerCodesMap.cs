/*
 * Describes how eRSDTriggerCodes objects map onto the eRSDTriggerCodes table: fourteen columns, a
 * single Guid primary key, and per-column types, sizes and date handling. The static arrays are
 * shared by every map instance and returned as they are by the properties, so an edit by one
 * caller would be seen by all. WriteBasicSchema shapes an in-memory DataTable, GetPkInitializer
 * supplies keys for new objects, and the Get lookups answer per-property questions by name. The
 * entity has no relations, unique indexes or large properties, so those members return empty
 * arrays, an empty table or null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class eRSDTriggerCodesMap : EntityMap
    {
        /// <summary>
        /// The single key column, which is also the first entry in columns.
        /// </summary>
        private static readonly string[] pkcolumns = {"eRSDUid"};
        /// <summary>
        /// Column and attribute names are identical, so each property name is also its column name;
        /// HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = {"eRSDUid","Inactive","RootID","Code","Display","CodeSystem","DateAdded","EffectiveDate","ExpirationDate","VersionID","Notes","LastModifiedDate","LastModifiedUid","UserDefined"};
        
        private static readonly string[] attributes = {"eRSDUid","Inactive","RootID","Code","Display","CodeSystem","DateAdded","EffectiveDate","ExpirationDate","VersionID","Notes","LastModifiedDate","LastModifiedUid","UserDefined"};
        private static readonly string[] relations = {}; 
        private static readonly string[] uniqueindexes = {}; 
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps hands out this null instead of an empty dictionary, so callers must check for
        /// null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { 
		    EntityObjectList<eRSDTriggerCodes> aList = new EntityObjectList<eRSDTriggerCodes>();
		    if (list != null) { aList.AddRange(list); }
		    return aList; 
		}
		
		public override Type ObjectType { get { return typeof(eRSDTriggerCodes); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<eRSDTriggerCodes>); } }
        public override string TableName { get { return "eRSDTriggerCodes"; } }
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
		public override String[] LargeProperties { get { return largeProperties; }  }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
						
		/// <summary>
		/// A plain table: not a view, and none of the custom insert, update or delete commands are
		/// enabled.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return uniqueindexes; }  }
		
        /// <summary>
        /// Returns null, not an empty array, for any index name.
        /// </summary>
        public override String[] GetUniqueIndexColumns(string uniqueIndex) { return null; }  

        public  override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a new, empty Hashtable on each call, in line with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
		IDictionary relationInfos = new Hashtable(0);

	return relationInfos;
		}

		/// <summary>
		/// New objects get their eRSDUid from a NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
		    return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// The Add calls follow the same order as the columns array. Each non-key column sets
		/// AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
		
				    DataColumn column;

				column = table.Columns.Add("eRSDUid", typeof(System.Guid));
			column.Unique = true;
				column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column.AllowDBNull = true;
				column = table.Columns.Add("RootID", typeof(System.String));
			column.AllowDBNull = true;
				column = table.Columns.Add("Code", typeof(System.String));
			column.AllowDBNull = true;
				column = table.Columns.Add("Display", typeof(System.String));
			column.AllowDBNull = true;
				column = table.Columns.Add("CodeSystem", typeof(System.String));
			column.AllowDBNull = true;
				column = table.Columns.Add("DateAdded", typeof(System.DateTime));
			column.AllowDBNull = true;
				// EffectiveDate and ExpirationDate are stored as DateTime in this table but are
				// exposed as NeoDate by GetPropertyType.
				column = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
				column = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			column.AllowDBNull = true;
				column = table.Columns.Add("VersionID", typeof(System.Int16));
			column.AllowDBNull = true;
				column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedUid", typeof(System.Guid));
			column.AllowDBNull = true;
				column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column.AllowDBNull = true;

			
			// Setting PrimaryKey also makes eRSDUid non-nullable in the DataTable, in line with
			// IsRequired.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRSDUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the fourteen names; for example, "Code" returns true but
		/// "code" returns false.
		/// </summary>
		public override bool HasColumn(String propName) {  
		  foreach (string c in columns) {
		    if (c == propName) { return true; } 
		  }
		  return false;
		}
		
		/// <summary>
		/// Only the key is required; every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(String propName) {
			
				if ("eRSDUid" == propName) { return true; } 
				
		   return false; 
		}
		
		public override bool IsHidden(String propName) { 
			
			return false; 
		}
		
		/// <summary>
		/// Agrees with the empty largeProperties array, so no property counts as large.
		/// </summary>
		public override bool IsLargeProperty(String propName) {																																			 return false; }
		
		/// <summary>
		/// Only the four VARCHAR columns have a limit; for example, "Code" gives 25. "Notes"
		/// (TEXT), the non-string columns and unknown names all fall through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(String propName) {
					switch(propName) {
											case  "RootID" : 	return 40;
							case  "Code" : 	return 25;
							case  "Display" : 	return 255;
							case  "CodeSystem" : 	return 100;
									   		   		   }
		   return -1; 
		}
		
		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(String propName) {
					switch(propName) {
					   		   		   }
		   return -1; 
		}
		
		/// <summary>
		/// "VersionID" gives 5 and "UserDefined" gives 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName) {
					switch(propName) {
											case  "VersionID" : 	return 5;
							case  "UserDefined" : 	return 3;
									   		   		   }
		   return -1; 
		}
		
        /// <summary>
        /// Only the two DATETIME columns are tagged Local; the DATE columns EffectiveDate and
        /// ExpirationDate, like all other names, get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
            switch (propName) {
                
													case  "DateAdded": return Neo.Core.DateTimeBehavior.Local; 
								case  "LastModifiedDate": return Neo.Core.DateTimeBehavior.Local; 
															}
											
            return Neo.Core.DateTimeBehavior.None; 
        }
		
		/// <summary>
		/// An unknown name throws an ApplicationException here instead of returning a default
		/// value.
		/// </summary>
		public override String GetPropertyTypeName(String propName) 
		{
					switch(propName) {
						case  "eRSDUid": return "UNIQUEIDENTIFIER";
				case  "Inactive": return "BIT";
				case  "RootID": return "VARCHAR";
				case  "Code": return "VARCHAR";
				case  "Display": return "VARCHAR";
				case  "CodeSystem": return "VARCHAR";
				case  "DateAdded": return "DATETIME";
				case  "EffectiveDate": return "DATE";
				case  "ExpirationDate": return "DATE";
				case  "VersionID": return "SMALLINT";
				case  "Notes": return "TEXT";
				case  "LastModifiedDate": return "DATETIME";
				case  "LastModifiedUid": return "UNIQUEIDENTIFIER";
				case  "UserDefined": return "TINYINT";
						}
					
					throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// The two DATE columns map to NeoDate rather than DateTime; names outside the list are
		/// passed to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(String propName) {
					switch(propName) {
						case  "eRSDUid": return typeof(System.Guid);
				case  "Inactive": return typeof(System.Boolean);
				case  "RootID": return typeof(System.String);
				case  "Code": return typeof(System.String);
				case  "Display": return typeof(System.String);
				case  "CodeSystem": return typeof(System.String);
				case  "DateAdded": return typeof(System.DateTime);
				case  "EffectiveDate": return typeof(NeoDate);
				case  "ExpirationDate": return typeof(NeoDate);
				case  "VersionID": return typeof(System.Int16);
				case  "Notes": return typeof(System.String);
				case  "LastModifiedDate": return typeof(System.DateTime);
				case  "LastModifiedUid": return typeof(System.Guid);
				case  "UserDefined": return typeof(System.Int16);
						}
						return base.GetPropertyType(propName); 
		}
		
				/// <summary>
				/// No property is a relation, so null is returned for every name.
				/// </summary>
				public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)  {
				   return null;
		}
				
		/// <summary>
		/// The switch has no cases, so any name reaches the ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
					switch(propName) {
					   		   		   }

		throw new ApplicationException("Unable to find property " + propName);
		
		}
    }
    #pragma warning restore
}
