/*
 * Describes the TableIndex entity to the EntityMap base: a fixed list of eight column names, the
 * DataTable schema built from them, and per-name lookups for required flags, sizes, database type
 * names and CLR types. The static arrays are shared by every instance and returned directly from
 * the properties, so all callers receive the same array objects. Each lookup is a switch on the
 * exact, case-sensitive name. Unknown names get a default (false, -1, None, null or the base
 * type), except in GetPropertyTypeName and GetXmlPropertyRootName, which throw.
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
	#region TableIndexMap

	/// <summary>
	/// A strongly-typed Map class for TableIndex.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TableIndexMap : EntityMap
	{
		/// <summary>
		/// index_id is used as the sole key, so two rows that share an index_id cannot both be held
		/// in one table.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"index_id"};
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order. WriteBasicSchema,
		/// IsRequired, GetPropertyTypeName and GetPropertyType each repeat this list, so adding or
		/// renaming a column means editing all of them.
		/// </summary>
		private static readonly string[] columns = new string[] {"index_id","is_unique","is_primary_key","IndexName","object_id","Columns","ColumnCount","HasVarCharMaxIndex"};
		private static readonly string[] attributes = new string[] {"index_id","is_unique","is_primary_key","IndexName","object_id","Columns","ColumnCount","HasVarCharMaxIndex"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here agrees with ClassMapColumn returning null, meaning there is no subclass
		/// mapping; callers of ClassMaps receive null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null, so the result can always be
		/// enumerated.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<TableIndex> entityList = new EntityObjectList<TableIndex>();

			if( list != null )
				entityList.AddRange(list);

			return entityList;
		}

		public override Type ObjectType { get { return typeof(TableIndex); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<TableIndex>); }}
		public override string TableName { get { return "TableIndex"; }}
		public override String[] PrimaryKeyColumns { get { return TableIndexMap.pkcolumns; } }
		public override String[] Columns { get { return TableIndexMap.columns; } }
		public override string[] Attributes { get { return TableIndexMap.attributes; } }
		public override string[] Relations { get { return TableIndexMap.relations; } }
		public override string[] LargeProperties { get { return TableIndexMap.largeProperties; }}
		public override IDictionary<object, Type> ClassMaps { get { return TableIndexMap.classMaps; } }
		/// <summary>
		/// The entity is mapped to a view, so the objects are read from it and not written back.
		/// </summary>
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return false; }} 
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return ""; }}
		public override String ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return TableIndexMap.uniqueindexes; } }
		/// <summary>
		/// Returns null rather than an empty array, which is consistent with uniqueindexes
		/// declaring no indexes.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null; 
		}
		public override StringDictionary ExtendedProperties { get { return TableIndexMap.extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			// Empty because this view declares no relations.
			IDictionary infos = new Hashtable(0);
			return infos;
		}

		/// <summary>
		/// This returns a Guid initializer although the key column is an int.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{ 
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			// The column types added here (int, bool, string) must agree with GetPropertyType, or
			// values read from a row will not cast to the property types.
			col = table.Columns.Add("index_id", typeof(int));
			// With the column unique, a second row with the same index_id throws when it is added.
			col.Unique = true;
			col = table.Columns.Add("is_unique", typeof(bool));
			col = table.Columns.Add("is_primary_key", typeof(bool));
			col = table.Columns.Add("IndexName", typeof(string));
			col = table.Columns.Add("object_id", typeof(int));
			col = table.Columns.Add("Columns", typeof(string));
			col = table.Columns.Add("ColumnCount", typeof(int));
			col = table.Columns.Add("HasVarCharMaxIndex", typeof(bool));

			// The key is set only after every column exists, because it looks up index_id by name.
			// Setting it also makes index_id non-nullable. The other columns keep the DataTable
			// default of accepting DBNull, even though IsRequired reports them as required.
			table.PrimaryKey = new DataColumn[] {table.Columns["index_id"]};
		}

		/// <summary>
		/// This is a linear scan with ordinal, case-sensitive comparison, so "Index_Id" returns
		/// false even though "index_id" is a column.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string col in columns )
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Every column is required, which matches the IsComplete check in the base object.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "index_id": return true;
				case "is_unique": return true;
				case "is_primary_key": return true;
				case "IndexName": return true;
				case "object_id": return true;
				case "Columns": return true;
				case "ColumnCount": return true;
				case "HasVarCharMaxIndex": return true;
				// Any name outside the eight columns, including a misspelled one, is reported as
				// not required instead of raising an error.
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only IndexName has a declared length; Columns is LONGVARCHAR and so has none.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "IndexName": return 255;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// No column is a date, so every name, known or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "index_id": return "INTEGER";
				case "is_unique": return "BIT";
				case "is_primary_key": return "BIT";
				case "IndexName": return "VARCHAR";
				case "object_id": return "INTEGER";
				// Columns is held as a single string, with ColumnCount stored next to it.
				case "Columns": return "LONGVARCHAR";
				case "ColumnCount": return "INTEGER";
				case "HasVarCharMaxIndex": return "BIT";
				// An unknown name throws here, while GetPropertyType falls back to the base class
				// for the same name.
				default: throw new ApplicationException("Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "index_id": return typeof(System.Int32);
				case "is_unique": return typeof(System.Boolean);
				case "is_primary_key": return typeof(System.Boolean);
				case "IndexName": return typeof(System.String);
				case "object_id": return typeof(System.Int32);
				case "Columns": return typeof(System.String);
				case "ColumnCount": return typeof(System.Int32);
				case "HasVarCharMaxIndex": return typeof(System.Boolean);
			}
			// Only names missing from the switch reach the base class, so the eight listed columns
			// never depend on its behaviour.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Always null, because no column of this view is a foreign key and GetRelationInfos is
		/// empty.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// No property is XML-backed, so every call throws, whatever name is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion //TableIndexMap

}
