using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is used to map the entity interface
    /// to underlying database table.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ReplicationQueueMap : EntityMap
    {    
		
		// List of key columns
		private static readonly string[] pkcolumns = new string[] 
		{ 
			"Sequence"
		};
		

		// List of columns
		private static readonly string[] columns = new string[] 
		{ 
				"ReplicationQueueUid",
				"Sequence",
				"Action",
				"TableName",
				"LastCopiedObject",
				"CacheMachineUid",
				"ChangeDate",
				"Status",
				"ObjectUid",
				"MergeNewObjectUid",
				"MergeOriginalName",
				"MergeNewName",
				"LastCopiedObjectSyncReceivedAnchor",
				"LastCopiedObjectModifiedDate"				 
		};
		
		/// <summary>
		/// A null input yields an empty typed list instead of a null result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entList = new EntityObjectList<ReplicationQueue>();
		    if(list != null)
		        entList.AddRange(list);
		    return entList;
		}	
		
		public override Type ObjectType
		{
			get 
			{
				return typeof( cyviRix.Prm.BusinessObject.ReplicationQueue );
			}
		}

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ReplicationQueue>);
            }
        }

        // Method to return the name of the database table
		public override string TableName
		{
			get 
			{
				return "ReplicationQueue";
			}
		}

		// Method to return the key columns
		public override string[] PrimaryKeyColumns
		{
			get 
			{
				return pkcolumns;
			}
		}

		// Method to return the columns
		public override string[] Columns
		{
			get 
			{
				return columns;
			}
		}

		
		/// <summary>
		/// Returns all properties without relationships
		/// </summary>
		private static readonly string[] attributes = new string[] 
		{ 
			"ReplicationQueueUid",
			"Sequence",
			"Action",
			"TableName",
			"LastCopiedObject",
			"CacheMachineUid",
			"ChangeDate",
			"Status",
			"ObjectUid",
			"MergeNewObjectUid",
			"MergeOriginalName",
			"MergeNewName",
			"LastCopiedObjectSyncReceivedAnchor",
			"LastCopiedObjectModifiedDate"
		};
	
		public override string[] Attributes
		{
			get
			{
                                return attributes;
                        }
		}



		/// <summary>
		/// Building relationship names
		/// </summary>
		private static readonly string[] relations = new string[] 
		{ "CacheMachine"};

		/// <summary>
		/// Building relationship names
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		
			/// <summary>
		/// Row containing large property coulmns.
		/// </summary>
		/// <value>String array.</value>
		private static readonly string[] largeProperties = new string[] 
		{ 
			};

		/// <summary>
		/// Gets the large property columns.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		

		// Data for extended properties
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		// Data for class mapping columns
		private static readonly IDictionary<object, Type> classMaps = null;

        // Method to return class map data (required for inheritance)
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        // Method to determine if the object is a view
        public override bool IsView
		{
			get 
			{
				return false;
			}
		}

		// Method to determine if the object is a UDF view
		public override bool IsUDFView
		{
			get 
			{
				return false;
			}
		}

        // Method to determine if custom update command
        public override bool CustomUpdateCommand
        {
            get 
            {
                return false;
            }
        }

        // Method to determine if custom insert command
        public override bool CustomInsertCommand
        {
            get 
            {
                return false;
            }
        }

        // Method to determine if custom delete command
        public override bool CustomDeleteCommand
        {
            get 
            {
                return false;
            }
        }

       public override string DatabaseSuffix
        {
            get 
            {
				return "";
            }
        }
        
		// Method to return class map column
		public override string ClassMapColumn
		{
			get 
			{
				return null;
			}
		}
		
		// List of unique index names
		private static readonly string[] uniqueindexes = new string[] 
		{ 
			"IX_ReplicationQueueUid"		
		};

		
		// Method to return list of unique index names
		public override string[] UniqueIndexes
		{
			get 
			{		
				return uniqueindexes;
			}
		}

		// Method to return the columns in a unique index
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				case "IX_ReplicationQueueUid":
				return new string[] { "ReplicationQueueUid" };
				
			default:
				return null;
			}
		}

        // Method to return extended properties
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        // Method to return information about related objects
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(1);

            // The CacheMachine relation joins CacheMachineUid on both sides, matching the relation
            // info returned for the CacheMachineUid property below.
            infos.Add("CacheMachine", new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(ReplicationQueue), "CacheMachineUid", "CacheMachineUid"));
            return infos;
        }

        // Method to return the pk initializer
        public override IPkInitializer GetPkInitializer()
        {
            // New entries get a fresh Guid from this initializer, while the primary key is
            // Sequence; ReplicationQueueUid is kept unique only through IX_ReplicationQueueUid.
            return new NewGuidPkInitializer();
        }

        // Method to write schema for the object
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
				// ReplicationQueueUid allows null in the in-memory table even though it is backed
				// by a unique index.
				col = table.Columns.Add( "ReplicationQueueUid", typeof(System.Guid));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "Sequence", typeof(long));
				// Sequence is unique in the in-memory table and is also set as its primary key
				// below.
				col.Unique = true;
				
				
				
				col = table.Columns.Add( "Action", typeof(int));
				
				
				
				col = table.Columns.Add( "TableName", typeof(System.String));
				
				
				
				col = table.Columns.Add( "LastCopiedObject", typeof(System.String));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "CacheMachineUid", typeof(System.Guid));
				
				
				
				col = table.Columns.Add( "ChangeDate", typeof(System.DateTime));
				
				
				
				col = table.Columns.Add( "Status", typeof(int));
				
				
				
				col = table.Columns.Add( "ObjectUid", typeof(System.Guid));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "MergeNewObjectUid", typeof(System.Guid));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "MergeOriginalName", typeof(System.String));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "MergeNewName", typeof(System.String));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "LastCopiedObjectSyncReceivedAnchor", typeof(long));
				col.AllowDBNull = true;
				

				
				col = table.Columns.Add( "LastCopiedObjectModifiedDate", typeof(System.DateTime));
				col.AllowDBNull = true;
				

            // set primary key
            table.PrimaryKey = new DataColumn[] { table.Columns["Sequence"] };
        }

        // Method to write schema for related objects
        protected override void WriteRelations(DataTable table)
        {
            DataSet ds = table.DataSet;
            // The relation is added only once per DataSet and only when the ListCacheMachine table
            // is already loaded; otherwise the queue table is left without the link.
            if (ds.Relations["ListCacheMachine*ReplicationQueue.CacheMachineUid"] == null && ds.Tables.Contains("ListCacheMachine"))
            {
                DataRelation rel = ds.Relations.Add("ListCacheMachine*ReplicationQueue.CacheMachineUid", ds.Tables["ListCacheMachine"].Columns["CacheMachineUid"], ds.Tables["ReplicationQueue"].Columns["CacheMachineUid"]);
                // A change to a cache machine key is not carried over to its queue rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a cache machine row in the DataSet also deletes its queue rows.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

        }

        // Method to determine if the object has a given property
        public override bool HasColumn(string propName)
        {
            // The check is an exact, case-sensitive match against the mapped column names.
            foreach (string colName in columns)
                if (colName == propName) return true;

            return false;
        }
        // Method to determine required properties
        public override bool IsRequired(string propName)
        {
            // These six columns match the columns that have no AllowDBNull setting in
            // WriteBasicSchema; every other column is optional.
            switch (propName)
            {
                
				case "Sequence":
				return true;    
				
				case "Action":
				return true;    
				
				case "TableName":
				return true;    
				
				case "CacheMachineUid":
				return true;    
				
				case "ChangeDate":
				return true;    
				
				case "Status":
				return true;        

                default:
                    return false;
            }
        }

        // Method to determine if the property is hidden
        public override bool IsHidden(string propName)
        {
            return false;
        }

		// Method to check if the property is large
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		// Method to get max size of the named property
		public override int GetPropertyMaxSize(string propName)
		{
			// The four text columns are limited to 256 characters, and -1 means no size limit
			// applies.
			switch (propName)
    		{

				case "TableName":
				return 256;    
				
				case "LastCopiedObject":
				return 256;    
				
				case "MergeOriginalName":
				return 256;    
				
				case "MergeNewName":
				return 256;    

				default:
				return -1;
			}
		}
		
		// Method to get scale of the property
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
    		{
			default:
				return -1;
			}
		}
		
		// Method to get precision of the property
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
    		{
				// Action and Status are reported with a precision of 10, and every other property
				// returns -1.
				case "Action":
				return 10;    
				
				case "Status":
				return 10;    
				
			default:
				return -1;
			}
		}
		
		// Method to get date time behavior of the property
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
    		{

			default:
				return default(DateTimeBehavior);
			}
		}
		
		// Method to get database native type of the property
		public override string GetPropertyTypeName(string propName)
		{
			// The two date columns use PRMDATETIMEUNCONVERTED and map to PrmDateTime in
			// GetPropertyType rather than to DateTime.
			switch (propName)
    		{
				case "ReplicationQueueUid":
				return "UNIQUEIDENTIFIER";
				
				case "Sequence":
				return "BIGINT";
				
				case "Action":
				return "INTEGER";
				
				case "TableName":
				return "VARCHAR";
				
				case "LastCopiedObject":
				return "VARCHAR";
				
				case "CacheMachineUid":
				return "UNIQUEIDENTIFIER";
				
				case "ChangeDate":
				return "PRMDATETIMEUNCONVERTED";
				
				case "Status":
				return "INTEGER";
				
				case "ObjectUid":
				return "UNIQUEIDENTIFIER";
				
				case "MergeNewObjectUid":
				return "UNIQUEIDENTIFIER";
				
				case "MergeOriginalName":
				return "VARCHAR";
				
				case "MergeNewName":
				return "VARCHAR";
				
				case "LastCopiedObjectSyncReceivedAnchor":
				return "BIGINT";
				
				case "LastCopiedObjectModifiedDate":
				return "PRMDATETIMEUNCONVERTED";

			default:
				// An unknown name throws here, while GetPropertyType falls back to the base class
				// instead.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		// Method to get type of the property
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
    		{
				case "ReplicationQueueUid":
				return typeof(System.Guid);
				
				case "Sequence":
				return typeof(long);
				
				case "Action":
				return typeof(int);
				
				case "TableName":
				return typeof(System.String);
				
				case "LastCopiedObject":
				return typeof(System.String);
				
				case "CacheMachineUid":
				return typeof(System.Guid);
				
				case "ChangeDate":
				return typeof(PrmDateTime);
				
				case "Status":
				return typeof(int);
				
				case "ObjectUid":
				return typeof(System.Guid);
				
				case "MergeNewObjectUid":
				return typeof(System.Guid);
				
				case "MergeOriginalName":
				return typeof(System.String);
				
				case "MergeNewName":
				return typeof(System.String);
				
				case "LastCopiedObjectSyncReceivedAnchor":
				return typeof(long);
				
				case "LastCopiedObjectModifiedDate":
				return typeof(PrmDateTime);

			default:
				return base.GetPropertyType(propName);
			}
		}
		
		// Method to get relation information for the property
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
    		{
				case "CacheMachineUid":
				// A new RelationInfo is built on each call, with the same arguments as the entry
				// in GetRelationInfos.
				return new RelationInfo(this.Factory,typeof (ListCacheMachine ), typeof ( ReplicationQueue ), "CacheMachineUid", "CacheMachineUid");

			default:
				return null;
			}			
		}
		// Method to get XML root name of the property
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
    		{

			default:
				// No property has an XML root name, so every call throws, including calls for
				// mapped columns.
				throw new ApplicationException("Unable to find property " + propName);
			}			
		}

    }
}
