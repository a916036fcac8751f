/*
 * Describes how ViewUserFilter entities map onto the ViewUserFilter table or view for the Neo
 * mapping layer: its sixteen columns, its single Guid primary key, and each column's nullability,
 * size, SQL type and CLR type. The static arrays back the column-list properties. The per-property
 * switch methods each answer a question about one column name and must agree with
 * WriteBasicSchema, which builds the in-memory DataTable layout. The map reports itself as a view
 * with no relations, unique indexes, large properties or class maps, and declares no custom
 * insert, update or delete commands.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections.Specialized;


namespace cyviRix.Prm.BusinessObject
{
	
	
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFilterMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key. WriteBasicSchema sets the same column as the DataTable
		/// PrimaryKey, and GetPkInitializer supplies the initializer for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FilterUid", }; 
		/// <summary>
		/// Holds the same sixteen names, in the same order, as the attributes array. HasColumn
		/// searches this array, so a column added to WriteBasicSchema must also be added here.
		/// </summary>
		private static readonly string[] columns = new string[]{"FilterUid", "ExternalID", "Inactive", "Name", "Type", "Criteria", "Sort", "Columns", "UserPRMUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "DefaultFilter", "MaxRows", "RelFilterUserPRMUid", "SubType", }; 
		private static readonly string[] attributes = new string[]{"FilterUid", "ExternalID", "Inactive", "Name", "Type", "Criteria", "Sort", "Columns", "UserPRMUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "DefaultFilter", "MaxRows", "RelFilterUserPRMUid", "SubType", }; 
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Carries the same flag that the IsUDFView property returns, so both ways of asking give
		/// the same answer.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary(){{"IsUDFView", "true"} };
		/// <summary>
		/// Stays null, matching ClassMapColumn returning null: no column selects a subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		
		/// <summary>
		/// Wraps the given objects in a typed EntityObjectList&lt;ViewUserFilter&gt;. A null input
		/// yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewUserFilter> returnValue = new EntityObjectList<ViewUserFilter>();
			if (list != null)
			{
				returnValue.AddRange(list);
			}
			
			return returnValue;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewUserFilter);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewUserFilter>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ViewUserFilter";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override string [] Columns
		{
			get
			{
				return columns;
			}
		}
		
		public override string [] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override string [] Relations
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
			get
			{
				return classMaps;
			}
		}
		
		public override bool IsView
		{
			get
			{
				return true;
			}
		}
		
		public override bool IsUDFView
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// All three Custom*Command flags are false, so the map declares no hand-written insert,
		/// update or delete command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		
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
		
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// Returns null for every index name, which is consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Builds a new empty Hashtable on each call, so separate calls to GetRelationInfos never
		/// share one instance. The map has no relations to describe.
		/// </summary>
		private static IDictionary GetRelationInfos1()
		{
			IDictionary returnValue = new Hashtable(0);
			return returnValue;
		}
		protected override IDictionary GetRelationInfos() { return GetRelationInfos1(); }
		
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. It pairs with FilterUid being the one
		/// Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the sixteen columns in the same order as the columns array. The columns set to
		/// AllowDBNull here are exactly the eight that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("FilterUid", typeof(System.Guid));
			// Marks FilterUid as unique before it becomes the primary key at the end of the
			// method.
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Type", typeof(string));
			
			column = table.Columns.Add("Criteria", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Sort", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Columns", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("UserDefined", typeof(short));
			
			column = table.Columns.Add("DefaultFilter", typeof(int));
			
			column = table.Columns.Add("MaxRows", typeof(int));
			
			column = table.Columns.Add("RelFilterUserPRMUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SubType", typeof(string));
			column.AllowDBNull = true;
			
			
			// Set after all columns exist, because table.Columns["FilterUid"] must resolve to the
			// column added above.
			table.PrimaryKey = new DataColumn[]{table.Columns["FilterUid"]};
		}

		/// <summary>
		/// Does a linear, case-sensitive search of the columns array. For example, "Name" returns
		/// true, while "name" and "Notes" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// The eight required names are the columns that WriteBasicSchema leaves without
		/// AllowDBNull. Any other name, including one outside the map, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FilterUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "Type" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
				case "DefaultFilter" : return true;
				case "MaxRows" : return true;
				default : return false;
			}
		}
		
		/// <summary>
		/// IsHidden and IsLargeProperty both fall straight to default and return false for every
		/// name, which is consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		
		/// <summary>
		/// Sizes are given only for the four VARCHAR columns: ExternalID is 25, and Name, Type and
		/// SubType are 50. TEXT, numeric and Guid columns, and unknown names, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
				case "Type" : return 50;
				case "SubType" : return 50;
				default : return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		
		/// <summary>
		/// Precision is given only for integer columns: 3 for the TINYINT column UserDefined (held
		/// as short in the CLR) and 10 for the INTEGER columns DefaultFilter and MaxRows. Every
		/// other name returns -1, as every name does in GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined" : return 3;
				case "DefaultFilter" : return 10;
				case "MaxRows" : return 10;
				default : return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate, the one DATETIME column, is flagged as UTC. Any other name,
		/// including an unknown one, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			else
				return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names to the base class, so the two methods behave differently for a name outside the
		/// map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "FilterUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "Type" : return "VARCHAR";
				case "Criteria" : return "TEXT";
				case "Sort" : return "TEXT";
				case "Columns" : return "TEXT";
				case "UserPRMUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";
				case "DefaultFilter" : return "INTEGER";
				case "MaxRows" : return "INTEGER";
				case "RelFilterUserPRMUid" : return "UNIQUEIDENTIFIER";
				case "SubType" : return "VARCHAR";
				default : throw (new ApplicationException("Unable to find property " + propName));
			}
		}
		
		/// <summary>
		/// Each CLR type matches the DataColumn type in WriteBasicSchema. For example, UserDefined
		/// is short in both.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FilterUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "Name" : return typeof(string);
				case "Type" : return typeof(string);
				case "Criteria" : return typeof(string);
				case "Sort" : return typeof(string);
				case "Columns" : return typeof(string);
				case "UserPRMUid" : return typeof(System.Guid);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(short);
				case "DefaultFilter" : return typeof(int);
				case "MaxRows" : return typeof(int);
				case "RelFilterUserPRMUid" : return typeof(System.Guid);
				case "SubType" : return typeof(string);
				default : return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException whatever the
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : throw (new ApplicationException("Unable to find property " + propName));
			}
		}
		
	}
}
