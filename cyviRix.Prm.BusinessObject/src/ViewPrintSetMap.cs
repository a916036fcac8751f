/*
 * Describes the database view ViewPrintSet to the Neo entity framework (IsView is true). It
 * supplies the column list, a single Guid key, each column's .NET and SQL type, size and precision
 * limits, and the DataTable layout that rows are loaded into. The static arrays back the list
 * properties, and the switch statements in the per-property methods name the same six columns, so
 * all of them must stay in step for lookups to agree. WriteBasicSchema builds the table,
 * CreateEntityList wraps loaded objects in a typed list, and no relations, unique indexes or class
 * maps are declared.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewPrintSetMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public  class ViewPrintSetMap : EntityMap
	{
		#region Implement abstract methods
		/// <summary>
		/// A null input yields an empty typed list rather than null; otherwise the given items are
		/// added to it.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPrintSet> eoList = new EntityObjectList<ViewPrintSet>();

			if (list != null)
				eoList.AddRange(list);

			return eoList;
		}

		/// <summary>
		/// These static arrays are shared by every instance of this map and are returned by
		/// reference from the properties below, so changing an element through a property changes
		/// it for all callers.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PrintSetUid" };
		private static readonly string[] columns = new string[] { "PrintSetUid"  ,"ExternalID"  ,"Name"  ,"Notes"  ,"Inactive"  ,"UserDefined"  };
		/// <summary>
		/// Holds the same six names in the same order as columns; add or remove a column in both
		/// arrays together.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PrintSetUid"  ,"ExternalID"  ,"Name"  ,"Notes"  ,"Inactive"  ,"UserDefined"  };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override Type ObjectType
		{
			get { return typeof(ViewPrintSet); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewPrintSet>); }
		}

		public override string TableName
		{
			get { return "ViewPrintSet"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn below is null
		/// as well, so code reading them gets null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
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
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
            // An empty Hashtable with capacity 0, matching the empty relations array; a new one is
            // built on each call.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		#endregion

		#region Implement override methods
		public override IPkInitializer GetPkInitializer()
        {      
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the six columns in the same order as the columns array and then sets the key.
		/// DataColumnCollection.Add throws if a column of that name already exists, so the table
		/// passed in must not already hold these columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			{
				column = table.Columns.Add("PrintSetUid", typeof(System.Guid));
				column.Unique = true;
			}

			{
				column = table.Columns.Add("ExternalID", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Name", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Notes", typeof(string));
				column.AllowDBNull = true;
			}

			{
				// Inactive and UserDefined do not set AllowDBNull, so they keep the DataColumn
				// default of true; their requirement is reported by IsRequired rather than by the
				// table schema.
				column = table.Columns.Add("Inactive", typeof(bool));
			}

			{
				column = table.Columns.Add("UserDefined", typeof(short));
			}

			// The key is looked up by name, so this has to follow the Add of PrintSetUid; ADO.NET
			// also makes a primary key column non-null and unique.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PrintSetUid"]};
		}

		/// <summary>
		/// Ordinal, case-sensitive linear search of columns: "Name" matches, "name" does not, and
		/// null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// PrintSetUid, Inactive and UserDefined are required; any other name, including an unknown
		/// one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
					return true;
				case "Inactive":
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
		/// Length limits are declared only for ExternalID (25) and Name (100); Notes, the
		/// non-string columns and unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, 3, which matches the three digits of the TINYINT
		/// maximum of 255; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// A name outside the six columns throws ApplicationException here, whereas GetPropertyType
		/// below passes it to the base class, so the two methods behave differently for unknown
		/// names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
                    return "UNIQUEIDENTIFIER";
				case "ExternalID":
                    return "VARCHAR";
				case "Name":
                    return "VARCHAR";
				case "Notes":
                    return "TEXT";
				case "Inactive":
                    return "BIT";
				case "UserDefined":
                    return "TINYINT";
				default:
					throw (new System.ApplicationException("Unable to find property " + propName));
			}
		}

		/// <summary>
		/// UserDefined is a short although its SQL type is TINYINT; short covers the full 0 to 255
		/// range.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, the six mapped columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw (new System.ApplicationException("Unable to find property " + propName));

		}
		#endregion

		#region Maps

		#endregion
	}
}
