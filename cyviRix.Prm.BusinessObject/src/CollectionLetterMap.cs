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
    /// This is the class for CollectionLetterMap mapping.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionLetterMap : EntityMap
    {
	
		/// <summary>
		/// Single-column key; the order of this array is the order of values the factory's key
		/// arrays must follow.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CollectionLetterUid"};
		/// <summary>
		/// Must list every column written by WriteBasicSchema; HasColumn answers only from this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {"CollectionLetterUid","ExternalID","Name","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined"};
 		private static readonly string[] attributes = new string[] {"CollectionLetterUid","ExternalID","Name","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined"};
 		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
  		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<CollectionLetter> retList = new EntityObjectList<CollectionLetter>();
            if (list != null)
                retList.AddRange(list);
            return retList;
        }
  		
		public override Type ObjectType
		{
			get { return typeof(CollectionLetter);}
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<CollectionLetter>);}
		}
		public override string TableName
		{
			get { return "CollectionLetter";}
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
			// No unique indexes are declared, so every index name yields null.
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
			IDictionary info = new Hashtable(0);

			return info;
		}

		/// <summary>
		/// Return the PK initializer for this map.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Keys are new Guids, so callers never supply a key value on insert.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Writes the basic schema 
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			
			// Unique plus the PrimaryKey set below makes a duplicate Guid throw when the row is
			// added to the DataTable.
			col = table.Columns.Add("CollectionLetterUid", typeof(Guid));
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(string));
			// Only ExternalID and LastModifiedByUid accept DBNull; the other columns stay
			// non-nullable in the DataTable.
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Name", typeof(string));
			
			col = table.Columns.Add("Inactive", typeof(bool));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Held as a short in .NET but typed TINYINT in the database, so values outside 0 to
			// 255 will fail at the database, not here.
			col = table.Columns.Add("UserDefined", typeof(short));
			
			table.PrimaryKey = new DataColumn[] {table.Columns["CollectionLetterUid"]};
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
			// Keep this list in step with the non-nullable columns in WriteBasicSchema; ExternalID
			// and LastModifiedByUid are the optional ones.
			switch (propName)
			{
			default:
				return false;
			case "CollectionLetterUid":
				return true;
			case "Name":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			case "UserDefined":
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
			// Sizes are character limits for the VARCHAR columns; -1 means no limit is enforced by
			// the map.
			switch (propName)
			{
			default:
				return -1;
			case "ExternalID":
				return 25;
			case "Name":
				return 100;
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
			// Precision 3 matches the TINYINT range, whose largest value 255 has three digits.
			case "UserDefined":
				return 3;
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
			// LastModifiedDate is stored in UTC and converted to local time by the entity's
			// accessors.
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
			case "CollectionLetterUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "UserDefined":
				return "TINYINT";
			// Unknown names throw here, while GetPropertyType falls back to the base class for
			// them.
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
			case "CollectionLetterUid":
				return typeof(Guid);
			case "ExternalID":
				return typeof(string);
			case "Name":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "UserDefined":
				return typeof(short);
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
			default:
				return null;
			}
		}

		/// <summary>
		/// Returns the root name of a property when it is used in Xml representation of an EntityObject.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

    }
}
