/*
 * Supplies the Neo persistence metadata for InterfaceDataMapping entities: the table, its single
 * Guid key, seventeen columns with their CLR and SQL types, sizes and required flags, and a
 * matching DataTable schema. All lists are static readonly arrays shared by every instance, and
 * the properties return those same array objects rather than copies. New key values come from a
 * fresh NewGuidPkInitializer. No relations, unique indexes, large properties or subclass maps are
 * declared. For unknown property names, GetPropertyTypeName throws, GetPropertyType defers to the
 * base class, and the other lookups return -1, false or null.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class InterfaceDataMappingMap : EntityMap
	{
		/// <summary>
		/// The only key column; it must match the column passed to table.PrimaryKey in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"InterfaceDataMappingUid"};
		/// <summary>
		/// Holds the same seventeen names in the same order as attributes. Any column added here
		/// also needs entries in WriteBasicSchema and in the type and size switches below, or those
		/// lookups fall through to their defaults.
		/// </summary>
		private static readonly string[] columns = new string[]{"InterfaceDataMappingUid","Rootid","Name","CCDCode","PRMCode","CCDPrintName","IsDefault","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid","QRDAMeasure","TopicIndicator","NQFNumber","DataElementName","Modifier","EndDate"};
		private static readonly string[] attributes = new string[]{"InterfaceDataMappingUid","Rootid","Name","CCDCode","PRMCode","CCDPrintName","IsDefault","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid","QRDAMeasure","TopicIndicator","NQFNumber","DataElementName","Modifier","EndDate"};
		/// <summary>
		/// Empty arrays rather than null, so callers can enumerate relations, unique indexes and
		/// large properties without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null, and ClassMapColumn also returns null, so every row maps to
		/// InterfaceDataMapping with no discriminator column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list instead of null. Any other sequence is appended
		/// in its own order.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<InterfaceDataMapping> objects = new EntityObjectList<InterfaceDataMapping>();
			if( list != null )
			{
				objects.AddRange( list );
			}
			return objects;
		}

		public override Type ObjectType
		{
			get 
			{ 
				return typeof(InterfaceDataMapping);
			}
		}

		/// <summary>
		/// Pairs with CreateEntityList, which builds exactly this list type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get 
			{ 
				return typeof(EntityObjectList<InterfaceDataMapping>);
			}
		}

		public override string TableName
		{
			get 
			{ 
				return "InterfaceDataMapping";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get 
			{ 
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get 
			{ 
				return columns;
			}
		}

		public override string[] Attributes
		{
			get 
			{ 
				return attributes;
			}
		}

		public override string[] Relations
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
				return false;
			}
		}
		
		public override bool IsUDFView
		{
			get 
			{ 
				return false;
			}
		}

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
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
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
		/// Builds a new empty Hashtable on every call, so no relation metadata is shared or cached
		/// between callers.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);
			return relInfos;
		}

		/// <summary>
		/// Returns a new initializer on each call, so every new entity gets its own Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. Rootid, CCDCode and
		/// UserDefined have no AllowDBNull line; the required rule for them is given by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("InterfaceDataMappingUid", typeof(Guid));
			// Makes the DataTable reject duplicate key values as soon as rows are added.
			col.Unique = true;
			
			col = table.Columns.Add("Rootid", typeof(string));
			
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("CCDCode", typeof(string));
			
			col = table.Columns.Add("PRMCode", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("CCDPrintName", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("IsDefault", typeof(bool));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(bool));
			col.AllowDBNull = true;
			
			// Uses short here and in GetPropertyType, while the SQL type is TINYINT with precision
			// 3, so values are expected within the 0 to 255 range of that SQL type.
			col = table.Columns.Add("UserDefined", typeof(short));
			
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("QRDAMeasure", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("TopicIndicator", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("NQFNumber", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("DataElementName", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Modifier", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("EndDate", typeof(string));
			col.AllowDBNull = true;
			
			// In ADO.NET, assigning PrimaryKey also makes this column unique and non-null.
			table.PrimaryKey = new DataColumn[]{ table.Columns["InterfaceDataMappingUid"] };
		}

		/// <summary>
		/// Uses exact, case-sensitive string equality: "CCDCode" returns true, "ccdcode" returns
		/// false. A null name returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string s in columns )
			{
				if( s == propName )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exactly these four properties are required. A null or unknown name falls to default and
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "InterfaceDataMappingUid":
					return true;

				case "Rootid":
					return true;

				case "CCDCode":
					return true;

				case "UserDefined":
					return true;

				default:
					return false;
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
		/// Limits apply only to VARCHAR columns; for example, "CCDCode" returns 25. Guid, bool,
		/// short and DateTime columns, and unknown names, return -1 because they have no length
		/// limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Rootid":
					return 40;

				case "Name":
					return 100;

				case "CCDCode":
					return 25;

				case "PRMCode":
					return 25;

				case "CCDPrintName":
					return 250;

				case "QRDAMeasure":
					return 10;

				case "TopicIndicator":
					return 10;

				case "NQFNumber":
					return 10;

				case "DataElementName":
					return 100;

				case "Modifier":
					return 25;

				case "EndDate":
					return 25;

				default:
					return -1;
			}
		}

		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision; for example, "UserDefined" returns 3 and "Name"
		/// returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				
				case "UserDefined":
					return 3;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special DateTime handling.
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
		/// Unlike the other lookups, an unknown or null name throws, with the name included in the
		/// message. This surfaces a misspelled property name immediately.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "InterfaceDataMappingUid":
					return "UNIQUEIDENTIFIER";

				case "Rootid":
					return "VARCHAR";

				case "Name":
					return "VARCHAR";

				case "CCDCode":
					return "VARCHAR";

				case "PRMCode":
					return "VARCHAR";

				case "CCDPrintName":
					return "VARCHAR";

				case "IsDefault":
					return "BIT";

				case "Inactive":
					return "BIT";

				case "UserDefined":
					return "TINYINT";

				case "LastModifiedDate":
					return "DATETIME";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "QRDAMeasure":
					return "VARCHAR";

				case "TopicIndicator":
					return "VARCHAR";

				case "NQFNumber":
					return "VARCHAR";

				case "DataElementName":
					return "VARCHAR";

				case "Modifier":
					return "VARCHAR";

				case "EndDate":
					return "VARCHAR";

				default:
					throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Names outside the seventeen columns are passed to the base class rather than rejected
		/// here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "InterfaceDataMappingUid":
					return typeof(Guid);

				case "Rootid":
					return typeof(string);

				case "Name":
					return typeof(string);

				case "CCDCode":
					return typeof(string);

				case "PRMCode":
					return typeof(string);

				case "CCDPrintName":
					return typeof(string);

				case "IsDefault":
					return typeof(bool);

				case "Inactive":
					return typeof(bool);

				case "UserDefined":
					return typeof(short);

				case "LastModifiedDate":
					return typeof(DateTime);

				case "LastModifiedByUid":
					return typeof(Guid);

				case "QRDAMeasure":
					return typeof(string);

				case "TopicIndicator":
					return typeof(string);

				case "NQFNumber":
					return typeof(string);

				case "DataElementName":
					return typeof(string);

				case "Modifier":
					return typeof(string);

				case "EndDate":
					return typeof(string);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, matching the empty relations array and the empty
		/// GetRelationInfos result.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the seventeen mapped columns, so no property has an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
