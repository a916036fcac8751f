/*
 * Describes the MapItem table to the EntityMap base: its column and attribute names, primary key,
 * one parent relation to MapSource, and per-column metadata such as SQL type names, CLR types,
 * sizes and precision. The static arrays feed the list properties and HasColumn. The switch
 * methods answer per-property questions by exact, case-sensitive name match. WriteBasicSchema
 * builds the in-memory DataTable columns and key, and WriteRelations links that table to a
 * MapSource table in the same DataSet. GetRelationInfos and GetPropertyRelationInfo describe the
 * same MapSourceUid link to the object layer.
 */
using System;
using System.Data; // Used for DataTable and DataColumn
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util; // Used for GeneratorUtil and NeoConfigurationUtil
using log4net;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	#region MapItemMap -- Object Map

	/// <summary>
	/// Summary description for MapItemMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MapItemMap : EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key,
		/// so the two must stay in step.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MapItemUid"};
		/// <summary>
		/// Physical column names in table order. HasColumn scans this array, so a column missing
		/// here is reported as absent even if WriteBasicSchema adds it.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"MapItemUid",
			"MapSourceUid",
			"FindTableFromItemUid",
			"MapItemFromName",
			"FindTableToItemUid",
			"MapItemToName",
			"SubstitutionText",
			"DisplayOrder",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		/// <summary>
		/// Property names, listed in the same order and with the same spelling as the columns, so
		/// each attribute maps to the column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"MapItemUid",
			"MapSourceUid",
			"FindTableFromItemUid",
			"MapItemFromName",
			"FindTableToItemUid",
			"MapItemToName",
			"SubstitutionText",
			"DisplayOrder",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
	
		/// <summary>
		/// One parent relation. Its name matches the key that GetRelationInfos puts in its map.
		/// </summary>
		private static readonly string[] relations = {"MapSource"};

		/// <summary>
		/// No unique indexes, so UniqueIndexes returns an empty array and GetUniqueIndexColumns has
		/// nothing to look up.
		/// </summary>
		private static readonly string[] uniqueindexes = {};

		/// <summary>
		/// Empty, matching IsLargeProperty, which answers false for every name.
		/// </summary>
		private static readonly string[] largeProperties = {};

		/// <summary>
		/// Wraps any sequence of entity objects in a typed MapItem list. A null input yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			 // The cast below reaches AddRange on the collection type that
			 // EntityObjectList<MapItem> is cast to.
			 EntityObjectList<MapItem> readOnlyList = new EntityObjectList<MapItem>();
			 if (list != null)
			 {
				  ((EntityObjectCollection<MapItem>)readOnlyList).AddRange(list);
			 }
			 return readOnlyList;
		}
		public override Type ObjectType { get { return typeof(MapItem); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MapItem>); }}
		public override string TableName { get { return "MapItem"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// One shared, empty dictionary for all MapItemMap instances. Anything added to it is seen
		/// by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes exist, so this answers null for any name instead of a column list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			 return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Null, so ClassMaps returns null, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a fresh one-entry map on each call, linking MapSource to MapItem through
		/// MapSourceUid on both sides. It is the same link that GetPropertyRelationInfo returns for
		/// the MapSourceUid property.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary returnMap = new Hashtable(1);
			returnMap.Add("MapSource", new RelationInfo(Factory, typeof(MapSource), typeof(MapItem), "MapSourceUid", "MapSourceUid"));
			return returnMap;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, for the Guid MapItemUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn per entry in columns, with CLR types that match GetPropertyType.
		/// AllowDBNull is set explicitly only on the optional columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {

			//MapItemUid
			DataColumn dcol = table.Columns.Add("MapItemUid", typeof(System.Guid));
			//Set Column Unique property if needed
			dcol.Unique = true;
		
			//MapSourceUid
			dcol = table.Columns.Add("MapSourceUid", typeof(System.Guid));
			dcol.AllowDBNull = true;

			//FindTableFromItemUid
			dcol = table.Columns.Add("FindTableFromItemUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
		
			//MapItemFromName
			dcol = table.Columns.Add("MapItemFromName", typeof(string));
			dcol.AllowDBNull = true;
		
			//FindTableToItemUid
			dcol = table.Columns.Add("FindTableToItemUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
		
			//MapItemToName
			dcol = table.Columns.Add("MapItemToName", typeof(string));
			dcol.AllowDBNull = true;
		
			//SubstitutionText
			dcol = table.Columns.Add("SubstitutionText", typeof(string));
			dcol.AllowDBNull = true;
		
			//DisplayOrder
			dcol = table.Columns.Add("DisplayOrder", typeof(short));
		
			//UserDefined
			dcol = table.Columns.Add("UserDefined", typeof(short));
		
			//Inactive
			dcol = table.Columns.Add("Inactive", typeof(bool));
		
			//LastModifiedDate
			dcol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
			//LastModifiedByUid
			dcol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
		

			// Setting the primary key also makes MapItemUid unique and non-null in the DataTable,
			// on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] {table.Columns["MapItemUid"]};
		}
		/// <summary>
		/// Links the MapSource parent table to this table on MapSourceUid inside the shared
		/// DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Adds the relation only if no relation with this name exists yet and a MapSource
			// table is already in the DataSet. Calling this twice does nothing the second time,
			// and if MapSource is added later, the relation is skipped on this pass.
			if (table.DataSet.Relations["MapSource*MapItem.MapSourceUid"] == null && table.DataSet.Tables.Contains("MapSource"))
			{
				DataRelation relation = table.DataSet.Relations.Add("MapSource*MapItem.MapSourceUid",
					table.DataSet.Tables["MapSource"].Columns["MapSourceUid"],
					table.DataSet.Tables["MapItem"].Columns["MapSourceUid"]);
				// Rule.None on both rules means that changing or deleting a MapSource key does not
				// cascade to MapItem rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array. For example, "DisplayOrder" returns
		/// true and "displayorder" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Five properties are required: the key, DisplayOrder, UserDefined, Inactive and
		/// LastModifiedDate. Every other name, including unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MapItemUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}

		}

		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Character limits for the three string columns (100, 100, 200). All other names return
		/// -1, meaning no size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "MapItemFromName":
					return 100;
				case "MapItemToName":
					return 100;
				case "SubstitutionText":
					return 200;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// DisplayOrder (SMALLINT) gets precision 5 and UserDefined (TINYINT) gets 3. Both are
		/// still handled as short in GetPropertyType.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Every property, including LastModifiedDate, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the SQL type name for each of the twelve columns. Unlike GetPropertyType, an
		/// unknown name throws ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MapItemUid":
					return "UNIQUEIDENTIFIER";
				case "MapSourceUid":
					return "UNIQUEIDENTIFIER";
				case "FindTableFromItemUid":
					return "UNIQUEIDENTIFIER";
				case "MapItemFromName":
					return "VARCHAR";
				case "FindTableToItemUid":
					return "UNIQUEIDENTIFIER";
				case "MapItemToName":
					return "VARCHAR";
				case "SubstitutionText":
					return "VARCHAR";
				case "DisplayOrder":
					return "SMALLINT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// CLR types matching the DataColumn types in WriteBasicSchema. Unknown names are passed to
		/// the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MapItemUid":
					return typeof(System.Guid);
				case "MapSourceUid":
					return typeof(System.Guid);
				case "FindTableFromItemUid":
					return typeof(System.Guid);
				case "MapItemFromName":
					return typeof(string);
				case "FindTableToItemUid":
					return typeof(System.Guid);
				case "MapItemToName":
					return typeof(string);
				case "SubstitutionText":
					return typeof(string);
				case "DisplayOrder":
					return typeof(short);
				case "UserDefined":
					return typeof(short);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only MapSourceUid is a foreign key. A new RelationInfo is built on each call, and every
		/// other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "MapSourceUid":
					return new RelationInfo(Factory, typeof(MapSource), typeof(MapItem), "MapSourceUid", "MapSourceUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException, whatever
		/// the name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}

		}
	
	}
	#endregion

}
