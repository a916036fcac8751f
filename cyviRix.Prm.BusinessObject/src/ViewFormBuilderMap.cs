/*
 * Describes to the Neo entity layer a read-only view row type for ViewFormBuilder: its table name,
 * key, column list, database types, sizes, required flags, and the DataTable schema its rows live
 * in. The framework reads these overrides to build and check entity objects. WriteBasicSchema sets
 * the in-memory column types, and GetPropertyType, GetPropertyTypeName and the static columns
 * array must name the same properties in the same spelling. The map declares no relations, unique
 * indexes, large properties or class maps, so relation lookups come back empty or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/* ViewFormBuilderMap class; maps DataRow properties to DataTable objects
	 */
	[ExcludeFromCodeCoverage]
	public class ViewFormBuilderMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a new typed list; a null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFormBuilder> aEOL = new EntityObjectList<ViewFormBuilder>();
			if (list != null)
				aEOL.AddRange(list);
			return aEOL;
		}
		
		public override Type ObjectType => typeof(ViewFormBuilder);
        

        public override Type ObjectTypeList => typeof(EntityObjectList<ViewFormBuilder>);
 
		public override string TableName => "ViewFormBuilder";
				
		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;
		
		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		public override IDictionary<Object, Type> ClassMaps => classMaps;

        
        /// <summary>
        /// Marks the mapped name as a view; IsUDFView below keeps it from being treated as a
        /// user-defined-function view.
        /// </summary>
        public override bool IsView => true;

        
        public override bool IsUDFView => false;
 
		
		public override bool CustomUpdateCommand => false;

		
		public override bool CustomInsertCommand => false;

		
		public override bool CustomDeleteCommand => false;

		
		public override string DatabaseSuffix => "";

		
		/// <summary>
		/// No class-map column is given and classMaps is null, so every row maps to ViewFormBuilder
		/// alone.
		/// </summary>
		public override string ClassMapColumn => null;
 
        public override string[] UniqueIndexes => uniqueindexes;

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        
		public override StringDictionary ExtendedProperties => extendedProperties;

		
		/// <summary>
		/// Returns an empty table because the map declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the eleven columns in the same order as the columns array, then sets the key, which
		/// can only be set once its column exists.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn aCol;

            aCol = table.Columns.Add("UIConfigurationUid", typeof(Guid));
            aCol.Unique = true;

            aCol = table.Columns.Add("UIConfigurationDataTypeUid", typeof(Guid));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("ExternalID", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Name", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Notes", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Data", typeof(string));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("Inactive", typeof(bool));

            aCol = table.Columns.Add("UserDefined", typeof(short));

            aCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            aCol.AllowDBNull = true;

            aCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            aCol = table.Columns.Add("HasPublishedVersion", typeof(bool));
            aCol.AllowDBNull = true;


            // UIConfigurationUid becomes the row identity used to find a row by key, and as a
            // primary key column ADO.NET also makes it reject nulls.
            table.PrimaryKey = new DataColumn[] { table.Columns["UIConfigurationUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array; for example "Name" returns true
		/// while "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
				if (str == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Lists the four non-nullable properties; any other name, including an unknown one, is
		/// reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationUid": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Maximum string lengths: ExternalID 25 and Name 100; every other name returns -1, meaning
		/// no limit is declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
	
		/// <summary>
		/// Only UserDefined has a precision, 3 digits, fitting its TINYINT database type; all
		/// others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names; unlike GetPropertyType, an unknown name throws ApplicationException
		/// instead of deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "UIConfigurationDataTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Data": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "HasPublishedVersion": return "BIT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types matching the columns WriteBasicSchema creates; UserDefined is read as Int16
		/// for its TINYINT column.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationUid": return typeof(Guid);
				case "UIConfigurationDataTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Data": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "HasPublishedVersion": return typeof(bool);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		static readonly string[] pkcolumns = new string[] { "UIConfigurationUid"};

		/// <summary>
		/// HasColumn searches this list, so it must name every column WriteBasicSchema adds;
		/// attributes below repeats it in the same order.
		/// </summary>
		static readonly string[] columns = new string[]{"UIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","Notes","Data","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","HasPublishedVersion"};

		static readonly string[] attributes = new string[]{"UIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","Notes","Data","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","HasPublishedVersion"};

		static readonly string[] relations = new string[]{};

		static readonly string[] uniqueindexes = new string[]{};

		static readonly string[] largeProperties = new string[]{};

		static readonly StringDictionary extendedProperties = new StringDictionary();

	     	    
        static readonly IDictionary<Object, Type> classMaps = null;
    }
}
