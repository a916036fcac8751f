using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class RelMessageHL7ObservationOrderMap : EntityMap
{
public RelMessageHL7ObservationOrderMap() {}

	/// <summary>
	/// A null input gives an empty list instead of an exception.
	/// </summary>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		EntityObjectList<RelMessageHL7ObservationOrder> rlist = new EntityObjectList<RelMessageHL7ObservationOrder>();
		if ( null != list)
			rlist.AddRange(list);
		return rlist;
	}
	
public override System.Type ObjectType {
				get { return typeof(RelMessageHL7ObservationOrder); }
            }
public override System.Type ObjectTypeList {
				get { return typeof(EntityObjectList<RelMessageHL7ObservationOrder>); }
            }
		public override string TableName { get { return "RelMessageHL7ObservationOrder"; } }
		/// <summary>
		/// A single Guid key; PrimaryKeyColumns, the schema key and the Guid initializer all depend
		/// on this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelMessageHL7ObservationOrderUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Column order matches the order WriteBasicSchema adds the DataColumns.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
                "RelMessageHL7ObservationOrderUid",
                
                "MessageUid",
                
                "ObservationOrderUid",
                
                "LastModifiedByUid",
                
                "LastModifiedDate"
				
			};

		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[] 
			{
                "RelMessageHL7ObservationOrderUid",
                
                "MessageUid",
                
                "ObservationOrderUid",
                
                "LastModifiedByUid",
                
                "LastModifiedDate"
				
			};

		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations = new string[]
			{            
                "Message",
                
                "ObservationOrder"
				
			};

		public override string[] Relations { get {return relations;} }

        /// <summary>
        /// There are no unique indexs on type RelMessageHL7ObservationOrder.
        /// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Override to provide an array of SortableColumns based on the unique index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			
			// Always null, consistent with this type having no unique indexes.
			return null;
		}

		/// <summary>
		/// There are no large properties on type RelMessageHL7ObservationOrder.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos ()
		{
           
			IDictionary tmap = new Hashtable(2);
			 			 tmap.Add("Message",new RelationInfo (Factory, typeof (MessageHL7), typeof(RelMessageHL7ObservationOrder), "MessageUid", "MessageUid" ));
             			 tmap.Add("ObservationOrder",new RelationInfo (Factory, typeof (ObservationOrder), typeof(RelMessageHL7ObservationOrder), "ObservationOrderUid", "ObservationOrderUid" ));
            			return tmap;
		}

		/// <summary>
		/// Null because ClassMapColumn is null: rows of this table are not split by subtype.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = 
			null;
		
		public override IDictionary<object, System.Type> ClassMaps {   get {return classMaps;}  }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand {    get { return false; }  }
		public override bool CustomInsertCommand {    get { return false; }  }
		public override bool CustomDeleteCommand {    get { return false; }  }

		public override string DatabaseSuffix { get { return ""; } }
		

		public override IPkInitializer GetPkInitializer ()
		{
			// New rows get a fresh Guid key, the same as the constructor's fallback.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Return the column name used by the ORMapper to store the object type metadata.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Returns whether the database a column with a given name
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns>Whether the column exists in the database</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
				if (columnName == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Returns whether a column is required to be non-null when committing a row to the database
		/// </summary>
		/// <param name="propName">Name of the column</param>
		/// <returns>Whether the column is required</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelMessageHL7ObservationOrderUid" : return true;
                
				case "MessageUid" : return true;
                
				case "ObservationOrderUid" : return true;
                
				// Required even though the schema does not enforce it; the constructor's default
				// keeps new rows valid.
				case "LastModifiedDate" : return true;
                
				default : return false; // Default default is false
			}
		}
		
		/// <summary>
		/// Returns whether the a particular property on this type should be excluded from serialization
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property will be serialized</returns>
		public override bool IsHidden(string propName)
		{
            //Default
			return false;
		}
		
		/// <summary>
		/// Returns whether the property on this type is a large property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property is a large property</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum data length of properties on this type
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The length of the propery</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the scale of the properties on this type
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The scale of the propery</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of the properties on this type
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The precision of the property</returns>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Returns the date time behavior of the properties on this type
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The date time behavior of the property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName)
		{
				if ( propName == "LastModifiedDate")
					return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the type of the properties on this type as it is known to the database
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The name of the type</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelMessageHL7ObservationOrderUid" : return "UNIQUEIDENTIFIER";
                
				case "MessageUid" : return "UNIQUEIDENTIFIER";
                
				case "ObservationOrderUid" : return "UNIQUEIDENTIFIER";
                
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                
				case "LastModifiedDate" : return "DATETIME";
                
				// Unknown names throw here, unlike GetPropertyType, which defers to the base.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the type of the properties on this type
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The name of the type</returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelMessageHL7ObservationOrderUid" : return typeof(System.Guid);
                
				case "MessageUid" : return typeof(System.Guid);
                
				case "ObservationOrderUid" : return typeof(System.Guid);
                
				case "LastModifiedByUid" : return typeof(System.Guid);
                
				case "LastModifiedDate" : return typeof(System.DateTime);
                
				default : return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns RelationInfoData if the proptery (column name) is a foreign key for Related object
		/// </summary>
		/// <param name="propName">The column name</param>
		/// <returns>Null if the propertyName is not a foreign key.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
				// Each foreign key gets a new RelationInfo per call; the values match those in
				// GetRelationInfos.
				if ( propName == "MessageUid" )
					return new RelationInfo (Factory, typeof (MessageHL7), typeof(RelMessageHL7ObservationOrder), "MessageUid", "MessageUid" );
             				if ( propName == "ObservationOrderUid" )
					return new RelationInfo (Factory, typeof (ObservationOrder), typeof(RelMessageHL7ObservationOrder), "ObservationOrderUid", "ObservationOrderUid" );
             				return null;
		}
		
		/// <summary>
		/// Throws for every property because no property on this type has an xml root name.
		/// </summary>
		/// <returns>Never returns a root element name.</returns>
		public override string GetXmlPropertyRootName (string propName)
		{
			switch (propName)
			{
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
        /// <summary>
        /// This method will add the columns and primary key of this type to the given table
        /// </summary>
        /// <param name="table">The table that receives the columns</param>
		protected override void WriteBasicSchema(DataTable table)
		{
		
			DataColumn relMessageHL7ObservationOrderUidColumn = table.Columns.Add("RelMessageHL7ObservationOrderUid", typeof(System.Guid));
			// Unique is set on the key column as well as being made the primary key below.
			relMessageHL7ObservationOrderUidColumn.Unique = true;
			
			DataColumn messageUidColumn = table.Columns.Add("MessageUid", typeof(System.Guid));

			
			DataColumn observationOrderUidColumn = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));

			
			DataColumn lastModifiedByUidColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Only LastModifiedByUid explicitly allows null, the one column IsRequired reports as
			// optional.
			lastModifiedByUidColumn.AllowDBNull = true;
			
			DataColumn lastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			table.PrimaryKey = new DataColumn[] {table.Columns["RelMessageHL7ObservationOrderUid"]};
			
		}
        /// <summary>
        /// This method will create DataRelation's based on .NET CRL type relationships
        /// </summary>
        /// <param name="table">Table whose DataSet receives the relations</param>
		protected override void WriteRelations(DataTable table)
		{
				// A relation is added only when the parent table is present in the DataSet and the
				// relation does not exist yet, so repeated calls are harmless.
				if ( table.DataSet.Relations["MessageHL7*RelMessageHL7ObservationOrder.MessageUid"] == null && table.DataSet.Tables.Contains("MessageHL7"))
				{

					DataRelation MessageUidrel = table.DataSet.Relations.Add("MessageHL7*RelMessageHL7ObservationOrder.MessageUid", table.DataSet.Tables["MessageHL7"].Columns["MessageUid"], table.DataSet.Tables["RelMessageHL7ObservationOrder"].Columns["MessageUid"]);

  					MessageUidrel.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a MessageHL7 row in the DataSet cascades to its link rows; key
					// updates are not propagated.
					MessageUidrel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
				if ( table.DataSet.Relations["ObservationOrder*RelMessageHL7ObservationOrder.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
				{

					DataRelation ObservationOrderUidrel = table.DataSet.Relations.Add("ObservationOrder*RelMessageHL7ObservationOrder.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["RelMessageHL7ObservationOrder"].Columns["ObservationOrderUid"]);

  					ObservationOrderUidrel.ChildKeyConstraint.UpdateRule = Rule.None;
					// The same rule for ObservationOrder: deleting an order removes its link rows,
					// but key changes are not passed on.
					ObservationOrderUidrel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
		}
		
}

}
