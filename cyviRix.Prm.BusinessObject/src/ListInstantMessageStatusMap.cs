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
	/// Class ListInstantMessageStatusMap which serves
	/// as a .NET DataSet representation of the underlying ListInstantMessageStatus database table
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInstantMessageStatusMap : EntityMap {
	
		/// <summary>
		/// The key is the single Guid column InstantMessageStatusUid, and GetPkInitializer fills
		/// new keys with fresh Guids.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "InstantMessageStatusUid" };
		/// <summary>
		/// The order here must match the Columns.Add sequence in WriteBasicSchema, and HasColumn
		/// only searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "InstantMessageStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = new string[] { "InstantMessageStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		/// This name must equal the key used in GetRelationInfos and in the entity constructor's
		/// AddRelation call.
		/// </summary>
		private static readonly string[] relations = new string[] { "UserPRMInstantMessageStatus" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Creates a derived IEntityObjectList of type ListInstantMessageStatus.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			// A null source yields an empty typed list rather than null.
			EntityObjectList<ListInstantMessageStatus> newlist = new EntityObjectList<ListInstantMessageStatus>();
			if(list != null) {
				newlist.AddRange(list);
			}
			return newlist;
		}

		/// <summary> Identifies the type of object relevant to the EntityMap. </summary>
		public override System.Type ObjectType { get { return typeof(ListInstantMessageStatus); } }

		/// <summary> Identifies the type of EntityObjectList typed to the object relevant to the EntityMap. </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListInstantMessageStatus>); } }

		/// <summary> Identifies the name of the table represented by the relevant EntityMap. </summary>
		public override string TableName { get { return "ListInstantMessageStatus"; } }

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

        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary> Identifies the class maps for the relevant EntityMap. </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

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

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// With no unique indexes declared, this returns null for any index name.
        /// </summary>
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
			// The capacity of 1 matches the single relation added below.
			Hashtable relations = new Hashtable(1);
			
			// Add relation definition for one to many 'UserPRMInstantMessageStatus' UserPRM
			relations.Add("UserPRMInstantMessageStatus", 
				new RelationInfo(base.Factory, 
					typeof(ListInstantMessageStatus),
					typeof(UserPRM),
					"InstantMessageStatusUid",
					"InstantMessageStatusUid",
					System.Data.Rule.None,
					System.Data.Rule.None));
			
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
			// InstantMessageStatusUid Column
			dc = table.Columns.Add("InstantMessageStatusUid" , typeof(System.Guid));
			// Unlike the server table, Inactive is not nullable here, which is why the entity
			// constructor defaults it to false.
			dc.Unique = true;
			// ExternalID Column
			dc = table.Columns.Add("ExternalID" , typeof(string));
			dc.AllowDBNull = true;
			// Inactive Column
			dc = table.Columns.Add("Inactive" , typeof(bool));
			// Name Column
			dc = table.Columns.Add("Name" , typeof(string));
			// Notes Column
			dc = table.Columns.Add("Notes" , typeof(string));
			dc.AllowDBNull = true;
			// LastModifiedByUid Column
			dc = table.Columns.Add("LastModifiedByUid" , typeof(System.Guid));
			dc.AllowDBNull = true;
			// LastModifiedDate Column
			dc = table.Columns.Add("LastModifiedDate" , typeof(System.DateTime));
			// UserDefined Column
			dc = table.Columns.Add("UserDefined" , typeof(short));

			// The primary key is set after all columns exist, and it must name the same column as
			// pkcolumns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["InstantMessageStatusUid"]
			};
		}
		
		

		// One to many relations for this EntityMap
		// Relation name:  'UserPRMInstantMessageStatus'
		// Delete Rule on Parent: None
		protected override void WriteRelations(System.Data.DataTable table) {
			//ListInstantMessageStatus -- left edge ListInstantMessageStatus.InstantMessageStatusUid -- UserPRM.InstantMessageStatusUid; 1..0 -> 0..n
			if(table.DataSet.Relations["ListInstantMessageStatus*UserPRM.InstantMessageStatusUid"] == null 
				&& table.DataSet.Tables.Contains("UserPRM")) 
			{					
				// The relation is added only once per DataSet and only when a UserPRM table is
				// loaded, so the same map can be used without that table.
				DataRelation relation = table.DataSet.Relations.Add("ListInstantMessageStatus*UserPRM.InstantMessageStatusUid",
					 table.DataSet.Tables["ListInstantMessageStatus"].Columns["InstantMessageStatusUid"], 
					table.DataSet.Tables["UserPRM"].Columns["InstantMessageStatusUid"]);
				// With Rule.None, changing or deleting a status does not cascade to UserPRM rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
		}
		
		
		/// <summary>
		/// The match is exact and case-sensitive.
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
		/// Inactive is required here, while it is optional in the server table.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "InstantMessageStatusUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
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
        /// A return of -1 means no length limit is recorded, which covers the TEXT column Notes.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID" : return 25;
				case "Name" : return 255;

				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {

				default : return -1;
			}
		}

		/// <summary>
		/// Only UserDefined records a precision, 3 to match TINYINT.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined" : return 3;

				default : return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is stored in UTC, which matches the conversion done by the entity
		/// properties.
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
				case "InstantMessageStatusUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";

default: throw new ApplicationException("Unable to find property " + propName);

			}
			
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "InstantMessageStatusUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(short);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, because the relation is exposed through GetRelationInfos
		/// and not per property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
		
		/// <summary>
		/// Returns the element name to assign to the first layer of the element whose data
		/// represents the propName property.  This method is primarily here to support ModelGen.
		/// </summary>

		public override string GetXmlPropertyRootName(string propName) {
			// Every call throws, including calls for valid column names.
			switch(propName) {
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
