/*
 * Describes the PQRS_InterfaceDataMapping table and its nineteen properties to the Neo.Framework
 * EntityMap machinery. It supplies the table name, a single Guid primary key, and per-property
 * facts: .NET type, database type name, maximum size, precision and whether a value is required.
 * The columns and attributes arrays hold the same names in the same order. The switch statements
 * key on those exact, case-sensitive names, so adding or renaming a column means updating the
 * arrays, WriteBasicSchema and each relevant switch together. The map declares no relations, large
 * properties, unique indexes or subclass maps.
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
	[ExcludeFromCodeCoverage]
	public class PQRS_InterfaceDataMappingMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			var entityList = new EntityObjectList<PQRS_InterfaceDataMapping>();
			if (list != null) 
			{ 
				entityList.AddRange(list); 
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof (PQRS_InterfaceDataMapping); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<PQRS_InterfaceDataMapping>); }
		}

		public override string TableName
		{
			get { return "PQRS_InterfaceDataMapping"; }
		}

		/// <summary>
		/// Single key column; WriteBasicSchema also makes this column the DataTable primary key, so
		/// the two must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new [] {"InterfaceDataMappingUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same names and order as attributes and WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new [] {"InterfaceDataMappingUid","Rootid","Name","CCDCode","PRMCode","CCDPrintName","IsDefault","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid","NCQMeasure","TopicIndicator","NQFNumber","DataElementName","Modifier","EndDate","DisplayOrder","QRDASection"};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Identical to columns, so each property maps to the column of the same name.
		/// </summary>
		private static readonly string[] attributes = new [] {"InterfaceDataMappingUid","Rootid","Name","CCDCode","PRMCode","CCDPrintName","IsDefault","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid","NCQMeasure","TopicIndicator","NQFNumber","DataElementName","Modifier","EndDate","DisplayOrder","QRDASection"};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty, which matches GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[0];
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Returns a NewGuidPkInitializer, which fits the Guid type of InterfaceDataMappingUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Stays null rather than an empty dictionary, alongside a null ClassMapColumn, so callers
		/// reading ClassMaps must handle null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// These flags describe a plain table with no view, no custom insert, update or delete
		/// commands, and an empty database suffix.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// UniqueIndexes is empty, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Static and shared, so anything added through ExtendedProperties is seen by every
		/// instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Column types here must match GetPropertyType. AllowDBNull is set only on optional
		/// columns. The five columns left without it are the ones IsRequired reports as true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("InterfaceDataMappingUid",typeof(System.Guid));   
			col.Unique = true;
			col = table.Columns.Add("Rootid",typeof(System.String));   
			col = table.Columns.Add("Name",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("CCDCode",typeof(System.String));   
			col = table.Columns.Add("PRMCode",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("CCDPrintName",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("IsDefault",typeof(System.Boolean));   
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive",typeof(System.Boolean));   
			col.AllowDBNull = true;
			// UserDefined is held as Int16, while GetPropertyTypeName reports TINYINT with
			// precision 3; Int16 covers every TINYINT value from 0 to 255.
			col = table.Columns.Add("UserDefined",typeof(System.Int16));   
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));   
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));   
			col.AllowDBNull = true;
			col = table.Columns.Add("NCQMeasure",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("TopicIndicator",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("NQFNumber",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("DataElementName",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("Modifier",typeof(System.String));   
			col.AllowDBNull = true;
			// EndDate is a string of up to 25 characters, not a DateTime; LastModifiedDate is the
			// only DateTime column.
			col = table.Columns.Add("EndDate",typeof(System.String));   
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder",typeof(System.Int32));   
			col = table.Columns.Add("QRDASection",typeof(System.String));   
			col.AllowDBNull = true;
			// In ADO.NET, setting PrimaryKey also makes the key column unique and disallows
			// DBNull, whatever was set on it before.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["InterfaceDataMappingUid"],
			};
		}

        /// <summary>
        /// Linear scan using ordinal, case-sensitive string equality; for example, "rootid" returns
        /// false, and so does null.
        /// </summary>
        public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The five names here match the columns WriteBasicSchema leaves without AllowDBNull; any
		/// other or unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "InterfaceDataMappingUid":
				return true;
			case "Rootid":
				return true;
			case "CCDCode":
				return true;
			case "UserDefined":
				return true;
			case "DisplayOrder":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name, including null, returns false.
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
		/// No property is treated as large, which matches the empty largeProperties array.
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
		/// Sizes apply only to string columns and match their VARCHAR lengths. For example,
		/// "CCDPrintName" returns 250, while "DisplayOrder" or an unknown name falls to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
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
			case "NCQMeasure":
				return 10;
			case "TopicIndicator":
				return 50;
			case "NQFNumber":
				return 10;
			case "DataElementName":
				return 100;
			case "Modifier":
				return 25;
			case "EndDate":
				return 25;
			case "QRDASection":
				return 50;
			default:
				return -1;
			}
		}

		/// <summary>
		/// No property has a scale, so every name returns -1.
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
		/// Precision is given only for the integer columns: 3 for UserDefined (TINYINT) and 10 for
		/// DisplayOrder (INTEGER); all others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "UserDefined":
				return 3;
			case "DisplayOrder":
				return 10;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name here throws an ApplicationException that names
		/// the property, rather than returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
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
			case "NCQMeasure":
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
			case "DisplayOrder":
				return "INTEGER";
			case "QRDASection":
				return "VARCHAR";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Mirrors the DataColumn types in WriteBasicSchema; names not listed here are passed to
		/// the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "InterfaceDataMappingUid":
				return typeof(System.Guid);
			case "Rootid":
				return typeof(System.String);
			case "Name":
				return typeof(System.String);
			case "CCDCode":
				return typeof(System.String);
			case "PRMCode":
				return typeof(System.String);
			case "CCDPrintName":
				return typeof(System.String);
			case "IsDefault":
				return typeof(System.Boolean);
			case "Inactive":
				return typeof(System.Boolean);
			case "UserDefined":
				return typeof(System.Int16);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "NCQMeasure":
				return typeof(System.String);
			case "TopicIndicator":
				return typeof(System.String);
			case "NQFNumber":
				return typeof(System.String);
			case "DataElementName":
				return typeof(System.String);
			case "Modifier":
				return typeof(System.String);
			case "EndDate":
				return typeof(System.String);
			case "DisplayOrder":
				return typeof(System.Int32);
			case "QRDASection":
				return typeof(System.String);
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including valid columns, so any call on this
		/// map fails with the property name in the message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
