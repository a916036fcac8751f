namespace cyviRix.Prm.BusinessObject {

	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;

		
	/// <summary>
	/// Class ListInstantMessageServerMap which serves
	/// as a .NET DataSet representation of the underlying ListInstantMessageServer database table
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInstantMessageServerMap : EntityMap {
	
		/// <summary>
		/// The key is the single Guid column InstantMessageServerUid, and GetPkInitializer fills
		/// new keys with fresh Guids.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "InstantMessageServerUid" };
		/// <summary>
		/// Columns and attributes list the same names in the same order, and HasColumn checks only
		/// this array, so a new column must be added here and in WriteBasicSchema, IsRequired,
		/// GetPropertyTypeName and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = new string[] { "InstantMessageServerUid", "ExternalID", "Server", "Port", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = new string[] { "InstantMessageServerUid", "ExternalID", "Server", "Port", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		/// This table takes part in no relations, so GetRelationInfos returns an empty table and no
		/// DataRelation is written for it.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Creates a derived IEntityObjectList of type ListInstantMessageServer.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			// A null source yields an empty typed list rather than null, so callers can enumerate
			// the result without a check.
			EntityObjectList<ListInstantMessageServer> newlist = new EntityObjectList<ListInstantMessageServer>();
			if(list != null) {
				newlist.AddRange(list);
			}
			return newlist;
		}

		/// <summary> Identifies the type of object relevant to the EntityMap. </summary>
		public override System.Type ObjectType { get { return typeof(ListInstantMessageServer); } }

		/// <summary> Identifies the type of EntityObjectList typed to the object relevant to the EntityMap. </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListInstantMessageServer>); } }

		/// <summary> Identifies the name of the table represented by the relevant EntityMap. </summary>
		public override string TableName { get { return "ListInstantMessageServer"; } }

		/// <summary> Returns the primary key columns represented by the relevant EntityMap. </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary> Identifies the column names represented by the relevant EntityMap. </summary>
		/// 
		public override string[] Columns { get { return columns; } }

		/// <summary> Identifies all attributes represented by the relevant EntityMap. </summary>
		/// 
		public override string[] Attributes { get { return attributes; } }
		

		/// <summary> Identifies all relations for the relevant EntityMap. </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// No column is flagged as large, so IsLargeProperty returns false for every name.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary> Identifies the class maps for the relevant EntityMap. </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// The map describes a plain table, not a view, so the default insert, update and delete
        /// commands apply.
        /// </summary>
        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        /// <summary> Defines if a custom update command is used for the relevant EntityMap</summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary> Defines if a custom insert command is used for the relevant EntityMap</summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary> Defines if a custom delete command is used for the relevant EntityMap</summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary> Defines the suffix for the relevant EntityMap
        /// default is "".</summary>
        public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Returns the column which represents the ClassMap discriminator if exists
		/// otherwise returns null.  Classmaps are used for inheritance implementation.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// With no unique indexes declared, GetUniqueIndexColumns returns null for any index name
        /// rather than an empty array.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        /// .<summary>
        /// Extended Properties added to the schema for this table by Neo.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Constructs the list of relations which take this type as an parent.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
			Hashtable relations = new Hashtable(0);
			return relations;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initializes a DataColumn Collection with the columns
		/// that form the schema of the underlying data source.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn dc;

		/* Begin columns */ 
			// InstantMessageServerUid Column
			dc = table.Columns.Add("InstantMessageServerUid" , typeof(System.Guid));
			// The key column is marked unique here as well as being set as the primary key below.
			dc.Unique = true;
			// ExternalID Column
			dc = table.Columns.Add("ExternalID" , typeof(string));
			// ExternalID, Notes, Inactive and LastModifiedByUid accept DBNull, while Server, Port,
			// LastModifiedDate and UserDefined keep the default column setting.
			dc.AllowDBNull = true;
			// Server Column
			dc = table.Columns.Add("Server" , typeof(string));
			// Port Column
			dc = table.Columns.Add("Port" , typeof(int));
			// Notes Column
			dc = table.Columns.Add("Notes" , typeof(string));
			dc.AllowDBNull = true;
			// Inactive Column
			dc = table.Columns.Add("Inactive" , typeof(bool));
			dc.AllowDBNull = true;
			// LastModifiedByUid Column
			dc = table.Columns.Add("LastModifiedByUid" , typeof(System.Guid));
			dc.AllowDBNull = true;
			// LastModifiedDate Column
			dc = table.Columns.Add("LastModifiedDate" , typeof(System.DateTime));
			// UserDefined Column
			dc = table.Columns.Add("UserDefined" , typeof(short));

			// The primary key is set after all columns are added, and it must name the same column
			// as pkcolumns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["InstantMessageServerUid"]
			};
		}
		
		

		
		/// <summary>
		/// The match is exact and case-sensitive, so "server" does not match "Server".
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string prop in columns) {
				if(prop == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the five non-nullable columns count as required, and an unknown name gives false
		/// rather than an error.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "InstantMessageServerUid" : return true;
				case "Server" : return true;
				case "Port" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;

				default : return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch(propName) {

				default : return false;
			}
		}

        public override bool IsLargeProperty(string propName) {
			switch(propName) {

				default : return false;
			}
		}

        /// <summary>
        /// A return of -1 means no length limit is recorded, which covers Notes, the TEXT column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID" : return 25;
				case "Server" : return 255;

				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {

				default : return -1;
			}
		}

		/// <summary>
		/// Port uses a precision of 10, which matches the digits of a 32-bit int, and UserDefined
		/// uses 3, which matches the TINYINT type.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "Port" : return 10;
				case "UserDefined" : return 3;

				default : return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is stored as UTC, and every other name falls through to Default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate" : return DateTimeBehavior.Utc;

 
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the underlying DBMS Type of a particular property.
		/// This method is primarily here for use by ModelGen to generate
		/// an XML representation of the underlying database.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			// An unknown name throws here, whereas GetPropertyType hands unknown names to the base
			// class.
			switch(propName) {
				case "InstantMessageServerUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Server": return "VARCHAR";
				case "Port": return "INTEGER";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";

default: throw new ApplicationException("Unable to find property " + propName);

			}
			
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "InstantMessageServerUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Server": return typeof(string);
				case "Port": return typeof(int);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(short);
				// Names outside the column list are resolved by the base map rather than rejected.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
		
		/// <summary>
		/// Returns the element name to assign to the first layer of the element whose data
		/// represents the propName property.  This method is primarily here to support ModelGen.
		/// </summary>

		public override string GetXmlPropertyRootName(string propName) {
			// No property has an XML root name, so every call throws, including calls for valid
			// column names.
			switch(propName) {
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
