namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Xml;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    /// <summary>
    /// This is the class for CollectionLetterPrintQueueMap mapping.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionLetterPrintQueueMap : EntityMap
    {
	
		private static readonly string[] pkcolumns = new string[] {"CollectionLetterPrintQueueUid"};
		private static readonly string[] columns = new string[] {"CollectionLetterPrintQueueUid","RelAttachmentGroupUid","LastPrintedDate","Inactive","LastModifiedByUid","LastModifiedDate"};
 		private static readonly string[] attributes = new string[] {"CollectionLetterPrintQueueUid","RelAttachmentGroupUid","LastPrintedDate","Inactive","LastModifiedByUid","LastModifiedDate"};
 		/// <summary>
 		/// Must match the key added in GetRelationInfos and the relation added in the constructor
 		/// of CollectionLetterPrintQueueBase.
 		/// </summary>
 		private static readonly string[] relations = new string [] {"RelAttachmentGroup"};
		private static readonly string[] uniqueindexes = new string[] {};
  		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<CollectionLetterPrintQueue> retList = new EntityObjectList<CollectionLetterPrintQueue>();
            if (list != null)
                retList.AddRange(list);
            return retList;
        }
  		
		public override Type ObjectType
		{
			get { return typeof(CollectionLetterPrintQueue);}
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<CollectionLetterPrintQueue>);}
		}
		public override string TableName
		{
			get { return "CollectionLetterPrintQueue";}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns;}
		}
		
		public override string[] Columns
		{
			get { return columns;}	
		}
		
		public override string[] Attributes
		{
			get { return attributes;}
		}
		
 		public override string[] Relations
		{
			get { return relations;}
		}
		
 		public override string[] LargeProperties
		{
			get { return largeProperties;}
		}
		
		public override IDictionary<object, Type> ClassMaps
		{	
			get { return classMaps;}
		}
		
		public override bool IsView
		{
			get {return false;}
		}	
		public override bool IsUDFView
		{
			get { return false; }
		}
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		public override string DatabaseSuffix
		{
			get { return "";}
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Return a string array containing the column names of all fields that belong to the given uniqueIndex.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			default:
				return null;
			}
		}
		
		/// <summary> 
 		/// A dictionary containing extended properties of table or property level.
        /// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Return a hashtable containing the relation information.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary info = new Hashtable(1);

			// Links the parent RelAttachmentGroup.RelAttachmentGroupUid to this table's column of
			// the same name.
			info.Add("RelAttachmentGroup", new RelationInfo(this.Factory, typeof(RelAttachmentGroup), typeof(CollectionLetterPrintQueue),
								"RelAttachmentGroupUid", "RelAttachmentGroupUid"));
			return info;
		}

		/// <summary>
		/// Return the PK initializer for this map.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Writes the basic schema 
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			
			col = table.Columns.Add("CollectionLetterPrintQueueUid", typeof(Guid));
			col.Unique = true;
			
			col = table.Columns.Add("RelAttachmentGroupUid", typeof(Guid));
			// Nullable so a queue entry can exist without an attachment group.
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastPrintedDate", typeof(DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(bool));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			table.PrimaryKey = new DataColumn[] {table.Columns["CollectionLetterPrintQueueUid"]};
		}

		/// <summary>
		/// Writes the relations 
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added once, and only when the parent table is already in the
			// DataSet; otherwise it is skipped.
			if ((table.DataSet.Relations["RelAttachmentGroup*CollectionLetterPrintQueue.RelAttachmentGroupUid"] == null)
				&& table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				DataRelation rel = table.DataSet.Relations.Add(
				"RelAttachmentGroup*CollectionLetterPrintQueue.RelAttachmentGroupUid",
				table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"],
				table.DataSet.Tables["CollectionLetterPrintQueue"].Columns["RelAttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an attachment group in the DataSet deletes its queue rows as well,
				// while key updates do not cascade.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Indicates whether a property is required. 
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These three must stay in step with IsComplete and the constructor defaults in
			// CollectionLetterPrintQueueBase.
			switch (propName)
			{
			default:
				return false;
			case "CollectionLetterPrintQueueUid":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			}
		}
		
		/// <summary>
		/// Indicates whether a property is hidden. 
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
		/// Indicates whether a property is composed of large object. 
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
		/// Returns the maxium allowed size of a property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Returns the scale of a property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		/// <summary>
		/// Returns the precision of a property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Returns the datetime behavior of a property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			default:
				return DateTimeBehavior.None;
			// Both date columns are stored in UTC, matching the conversions in the entity's
			// property setters.
			case "LastPrintedDate":
				return DateTimeBehavior.Utc;
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			}
		}
		
		/// <summary>
		/// Returns the DB type of a property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "CollectionLetterPrintQueueUid":
				return "UNIQUEIDENTIFIER";
			case "RelAttachmentGroupUid":
				return "UNIQUEIDENTIFIER";
			case "LastPrintedDate":
				return "DATETIME";
			case "Inactive":
				return "BIT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the type of a property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "CollectionLetterPrintQueueUid":
				return typeof(Guid);
			case "RelAttachmentGroupUid":
				return typeof(Guid);
			case "LastPrintedDate":
				return typeof(DateTime);
			case "Inactive":
				return typeof(bool);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the relation information of a property if the property is acting as a foreign key on some other table.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			// Only RelAttachmentGroupUid acts as a foreign key; every other name returns null.
			case "RelAttachmentGroupUid":
				return new RelationInfo(this.Factory, typeof(RelAttachmentGroup), typeof(CollectionLetterPrintQueue),
						"RelAttachmentGroupUid", "RelAttachmentGroupUid");
			default:
				return null;
			}
		}

		/// <summary>
		/// Returns the root name of a property when it is used in Xml representation of an EntityObject.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

    }
}
