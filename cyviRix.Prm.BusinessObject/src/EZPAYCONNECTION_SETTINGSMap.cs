/*
 * Describes the EZPAYCONNECTION_SETTINGS table to the Neo framework: its columns and key, the
 * database and .NET type of each column, and the size, precision, required and UTC rules per
 * column. The static arrays are built once and returned by reference from the properties, so every
 * map instance and caller shares them and must not change their contents. WriteBasicSchema turns
 * the same column list into DataTable columns, and GetPkInitializer supplies a new Guid for the
 * key of each new row. Each per-property lookup is a switch on the exact column name, so adding or
 * renaming a column means changing both arrays, the schema and every switch together.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for the EZPAYCONNECTION_SETTINGS table, which holds one named parameter per row
	/// with its value, options and description.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EZPAYCONNECTION_SETTINGSMap : EntityMap
	{
		#region IEntityMap Members

		/// <summary>
		/// The key is one Guid column. WriteBasicSchema marks it Unique and makes it the
		/// PrimaryKey, and NewGuidPkInitializer fills it for new rows.
		/// </summary>
		private readonly static string[] pkcolumns = new string[] 
		{ 
			/* ConnectionSettingsUid       */   "ConnectionSettingsUid"
		};

		/// <summary>
		/// HasColumn scans this array, so a name missing here is reported as absent even if a
		/// switch below handles it.
		/// </summary>
		private readonly static string[] columns = new string[] 
		{ 
			/* ConnectionSettingsUid       */   "ConnectionSettingsUid"
			/* PARAMETER                   */ , "PARAMETER"
			/* VALUE                       */ , "VALUE"
			/* OPTIONS                     */ , "OPTIONS"
			/* DESCRIPTION                 */ , "DESCRIPTION"
			/* UserDefined                 */ , "UserDefined"
			/* LastModifiedDate            */ , "LastModifiedDate"
			/* LastModifiedByUid           */ , "LastModifiedByUid"
		};

		/// <summary>
		/// Holds the same names in the same order as columns, so each property name is also its
		/// column name.
		/// </summary>
		private readonly static string[] attributes = new string[] 
		{ 
			/* ConnectionSettingsUid       */   "ConnectionSettingsUid"
			/* PARAMETER                   */ , "PARAMETER"
			/* VALUE                       */ , "VALUE"
			/* OPTIONS                     */ , "OPTIONS"
			/* DESCRIPTION                 */ , "DESCRIPTION"
			/* UserDefined                 */ , "UserDefined"
			/* LastModifiedDate            */ , "LastModifiedDate"
			/* LastModifiedByUid           */ , "LastModifiedByUid"
		};

		/// <summary>
		/// Relations, unique indexes and large properties are all empty, which matches
		/// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty below.
		/// </summary>
		private readonly static string[] relations = new string[]
		{
		};

		private readonly static string[] uniqueindexes = new string[]
		{
		};

		private readonly static string[] largeProperties = new string[]
		{
		};

		private readonly static StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps returns this null rather than an empty dictionary, and ClassMapColumn is null
		/// too.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<EZPAYCONNECTION_SETTINGS> eoList = new EntityObjectList<EZPAYCONNECTION_SETTINGS>();
			if (list != null)
			{
				eoList.AddRange(list);
			}

			return eoList;
		}

		public override Type ObjectType { get { return typeof(EZPAYCONNECTION_SETTINGS); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<EZPAYCONNECTION_SETTINGS>); } }
		public override string TableName { get { return "EZPAYCONNECTION_SETTINGS"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Callers get null here, not an empty dictionary.
		/// </summary>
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
		/// Returns null for any index name; UniqueIndexes is empty in any case.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Stays empty because the map has no relations; GetPropertyRelationInfo likewise
			// returns null for every name.
			IDictionary relationInfos = new System.Collections.Hashtable(0);


			return relationInfos;
		}

		/// <summary>
		/// A new instance is returned on each call. The EZPAYCONNECTION_SETTINGSBase constructor
		/// also puts a new Guid into ConnectionSettingsUid when it is still DBNull on a created
		/// row.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Only PARAMETER, UserDefined and LastModifiedDate keep the default for AllowDBNull, which
		/// matches IsRequired apart from the key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn newColumn;
			
			newColumn = table.Columns.Add("ConnectionSettingsUid", typeof(System.Guid));
			// Setting PrimaryKey at the end of the method also makes this column unique and not
			// null.
			newColumn.Unique = true;

			newColumn = table.Columns.Add("PARAMETER", typeof(string));
			newColumn = table.Columns.Add("VALUE", typeof(string));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("OPTIONS", typeof(string));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("DESCRIPTION", typeof(string));
			newColumn.AllowDBNull = true;
			// Stored as short on the .NET side while GetPropertyTypeName reports TINYINT; the
			// entity constructor fills it with (short)1 when it is DBNull on a new row.
			newColumn = table.Columns.Add("UserDefined", typeof(short));
			// Holds a UTC time, as GetPropertyDateTimeBehavior reports Utc for this column.
			newColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			newColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			newColumn.AllowDBNull = true;
			// The key must be set before rows are loaded so that lookups by ConnectionSettingsUid
			// work.
			table.PrimaryKey = new DataColumn[] { table.Columns["ConnectionSettingsUid"] };
		}

		/// <summary>
		/// The comparison is an exact, case-sensitive match against the column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// The four names here are the key, PARAMETER and the two audit columns; any other name,
		/// including an unknown one, returns false instead of throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ConnectionSettingsUid":
					return true;
				case "PARAMETER":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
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
		/// A value of -1 means no limit. PARAMETER, VALUE and OPTIONS allow 50 characters and
		/// DESCRIPTION allows 255.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PARAMETER":
					return 50;
				case "VALUE":
					return 50;
				case "OPTIONS":
					return 50;
				case "DESCRIPTION":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every property reports -1, as no column here is a scaled numeric type.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// UserDefined reports 3 digits, which covers the TINYINT range of 0 to 255. Other
		/// properties report -1.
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

		/// <summary>
		/// Only LastModifiedDate is Utc. The entity property converts it to local time when read
		/// and to UTC when written, except DateTime.MinValue, which passes through unchanged.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName != "LastModifiedDate")
				return DateTimeBehavior.None;
			else
				return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// An unknown name throws here, while GetPropertyType passes an unknown name on to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ConnectionSettingsUid":
					return "UNIQUEIDENTIFIER";
				case "PARAMETER":
					return "VARCHAR";
				case "VALUE":
					return "VARCHAR";
				case "OPTIONS":
					return "VARCHAR";
				case "DESCRIPTION":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Lists the same names as GetPropertyTypeName; for example UserDefined maps to short here
		/// and to TINYINT there.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ConnectionSettingsUid":
					return typeof(System.Guid);
				case "PARAMETER":
					return typeof(string);
				case "VALUE":
					return typeof(string);
				case "OPTIONS":
					return typeof(string);
				case "DESCRIPTION":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// The switch holds only a default case, so every name, known or not, gives null.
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
		/// propName is only joined into the message, so a null name gives the text "Unable to find
		/// property " with nothing after it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
}
