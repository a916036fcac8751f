/*
 * Describes one database table to an entity-mapping framework: its name, ten columns, primary key,
 * two unique indexes and per-column metadata such as SQL type, CLR type, required flag, size and
 * precision. The overridden members are answered from static arrays and switch statements, and the
 * arrays are shared by every instance of the map. WriteBasicSchema builds an in-memory DataTable
 * from the same column list, and CreateEntityList wraps entity objects in a typed list. No
 * relations, large properties or class-map column are declared, so those lookups return empty
 * arrays, false or null.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Mapping file for RelDispensableRxCodes
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDispensableRxCodesMap : EntityMap
	{
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity zero suits an empty result, which matches the empty relations array.
			System.Collections.IDictionary rel = new System.Collections.Hashtable(0);
			return rel;
		}
		
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{			
			EntityObjectList<RelDispensableRxCodes> entityList = new EntityObjectList<RelDispensableRxCodes>();
			// A null input gives an empty list rather than an exception.
			if( list != null ) entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType { get { return typeof(RelDispensableRxCodes); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelDispensableRxCodes>); } }

		public override string TableName { get { return "RelDispensableRxCodes"; } }

		/// <summary>
		/// These getters hand out the static arrays themselves, so anything written into a returned
		/// array is seen by every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false;} }

		public override bool CustomUpdateCommand { get { return false; } }
		
		public override bool CustomInsertCommand { get { return false; } }
		
		public override bool CustomDeleteCommand { get { return false; } }		
		
		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

		private static readonly string[] pkcolumns = new string[]{"RelDispensableRxCodesUid"};

		/// <summary>
		/// Holds the same ten names in the same order as attributes; HasColumn and the switch
		/// statements below must stay in step with it.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelDispensableRxCodesUid","DispensableUid","RxNorm","RxNormQualifier","NDC","Inactive","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};

		private static readonly string[] attributes = new string[]{"RelDispensableRxCodesUid","DispensableUid","RxNorm","RxNormQualifier","NDC","Inactive","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};

		private static readonly string[] relations = new string[]{};

		/// <summary>
		/// Each name here must also be handled in GetUniqueIndexColumns, or that method returns
		/// null for it.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{"IX_RelDispensableRxCodes_DispensableUid","IX_RelDispensableRxCodes_RxNorm"};

		private static readonly string[] largeProperties = new string[]{};
	
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Names are compared exactly and case-sensitively. The RxNorm index covers the pair
			// RxNorm plus DispensableUid, not RxNorm alone.
			if( uniqueIndex == "IX_RelDispensableRxCodes_DispensableUid")
				return new string[]{"DispensableUid"};
			if( uniqueIndex == "IX_RelDispensableRxCodes_RxNorm")
				return new string[]{"RxNorm", "DispensableUid"};
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Null fits ClassMapColumn returning null, so there is no column to pick a subclass by.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer for the Guid primary key.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Assigning table.PrimaryKey at the end also makes this column unique and non-null, so
			// this flag only repeats that rule.
			column = table.Columns.Add("RelDispensableRxCodesUid",typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("DispensableUid",typeof(Guid));
			column = table.Columns.Add("RxNorm",typeof(String));
			// The nullable columns here are the same five that IsRequired reports as optional.
			column.AllowDBNull = true;
			column = table.Columns.Add("RxNormQualifier",typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NDC",typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive",typeof(Boolean));
			column = table.Columns.Add("UserDefined",typeof(Int16));
			column = table.Columns.Add("Notes",typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid",typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate",typeof(DateTime));
			
			// Must run after the key column is added, since the key is looked up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelDispensableRxCodesUid"] };
		}
		// Helpers to get at the EntityMap, to avoid a runtime reference to the Map classes
		public override bool HasColumn(string propName)
		{
			// Linear scan with case-sensitive equality; a null name matches nothing and returns
			// false.
			foreach( string name in columns ) 
				if( name == propName ) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// Names not listed, including unknown ones, fall to the default and count as
				// optional.
				case "RelDispensableRxCodesUid": return true;
				case "DispensableUid": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
			
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
			
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
			
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Sizes apply to the VARCHAR columns; -1 means no declared size, so Notes, typed
				// TEXT, returns -1.
				case "RxNorm": return 15;
				case "RxNormQualifier": return 10;
				case "NDC": return 11;
				default: return -1;
			}
			
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
			
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Three digits fits the TINYINT range of 0 to 255, though the CLR type for this
				// column is Int16.
				case "UserDefined": return 3;
				default: return -1;
			}
			
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the only column with a DateTime behavior other than None.
				case "LastModifiedDate": return DateTimeBehavior.Local;
				default: return DateTimeBehavior.None;
			}
			
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelDispensableRxCodesUid": return "UNIQUEIDENTIFIER";
				case "DispensableUid": return "UNIQUEIDENTIFIER";
				case "RxNorm": return "VARCHAR";
				case "RxNormQualifier": return "VARCHAR";
				case "NDC": return "VARCHAR";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, while GetPropertyType hands them to the base class
				// instead.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelDispensableRxCodesUid": return typeof(Guid);
				case "DispensableUid": return typeof(Guid);
				case "RxNorm": return typeof(String);
				case "RxNormQualifier": return typeof(String);
				case "NDC": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "UserDefined": return typeof(Int16);
				case "Notes": return typeof(String);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				// Only names outside the ten columns reach the base implementation.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
			
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included.
			throw new ApplicationException("Unable to find property " + propName);
		}

	} // End of RelDispensableRxCodesMap 
}
