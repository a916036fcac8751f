/*
 * Describes the DepositSuperbill_09 table to the Neo entity framework. It gives the table name,
 * the eight column names, the single Guid primary key and a unique index over the deposit and
 * superbill pair. For each column it also gives the SQL type name, the CLR type and whether the
 * column is required. Its members build typed lists, write an in-memory DataTable schema and
 * supply a Guid initializer for new keys. Relations, large properties, class maps and custom
 * commands are all empty, null or false, and the name arrays are static and shared by every
 * instance.
 */
using System;
using Neo.Framework;
using System.Collections.Specialized;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class DepositSuperbill_09Map : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input returns an empty typed list, never null.
			EntityObjectList<DepositSuperbill_09> result = new EntityObjectList<DepositSuperbill_09>();
			if (list != null)
				result.AddRange(list);
			return result;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(DepositSuperbill_09);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<DepositSuperbill_09>);
			}
		}

		public override string TableName { get { return "DepositSuperbill_09"; } }

		/// <summary>
		/// PrimaryKeyColumns returns this static array itself, so a change made by any caller is
		/// seen by every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{ 
			"DepositSuperbillUid", 
		};

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Columns and attributes hold the same eight names in the same order, and the property
		/// switches below use these names.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{
			"DepositSuperbillUid",
			"DepositUid",
			"SuperbillUid",
			"Notes",
			"Inactive",
			"CreateDate",
			"LastModifiedDate",
			"LastModifiedByUid",
		};

		public override string[] Columns { get { return columns; } }
		
		private static readonly string[] attributes = new string[] 
		{
			"DepositSuperbillUid",
			"DepositUid",
			"SuperbillUid",
			"Notes",
			"Inactive",
			"CreateDate",
			"LastModifiedDate",
			"LastModifiedByUid",
		};
		
		public override string[] Attributes { get { return attributes; } }
		
		private static readonly string[] relations = new string[]
		{
		};

		public override string[] Relations { get { return relations; } }
		
		private static readonly string[] uniqueindexes = new string[]
		{
			"IX_Unique_DepositSuperbill",
		};

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				// Only IX_Unique_DepositSuperbill is known, and it marks the DepositUid and
				// SuperbillUid pair as unique. Any other index name returns null.
				case "IX_Unique_DepositSuperbill": return new string[] { "DepositUid",  "SuperbillUid" };
			}
			return null;
		}

		
		private static readonly string[] largeProperties = new string[] 
		{
		};
		
		public override string[] LargeProperties { get { return largeProperties; } }
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return DepositSuperbill_09Map.extendedProperties;
			}
		}
		
		/// <summary>
		/// Both the class map dictionary and ClassMapColumn are null, so no subtype mapping applies
		/// to this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return DepositSuperbill_09Map.classMaps;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// No relations
			IDictionary mapping = new Hashtable(0);
			return mapping;
		}

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from NewGuidPkInitializer, which matches the Guid.NewGuid default that
			// the entity constructor writes.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;

			// Columns are added in the same order as the columns array.
			dc = table.Columns.Add("DepositSuperbillUid", typeof(System.Guid));
			dc.Unique = true;

			dc = table.Columns.Add("DepositUid", typeof(System.Guid));

			dc = table.Columns.Add("SuperbillUid", typeof(System.Guid));

			// Optional
			dc = table.Columns.Add("Notes", typeof(string));
			// The other columns keep DataColumn's default AllowDBNull of true, so this schema does
			// not enforce the required fields.
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Inactive", typeof(bool));

			dc = table.Columns.Add("CreateDate", typeof(System.DateTime));

			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Optional
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			// Setting PrimaryKey also makes DepositSuperbillUid non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["DepositSuperbillUid"] };
		}

		public override bool HasColumn(string propName)
		{
			switch (propName)
			{
				case "DepositSuperbillUid": return true;
				case "DepositUid": return true;
				case "SuperbillUid": return true;
				case "Notes": return true;
				case "Inactive": return true;
				case "CreateDate": return true;
				case "LastModifiedDate": return true;
				case "LastModifiedByUid": return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedDate counts as required here, unlike in IsComplete. Notes,
			// LastModifiedByUid and unknown names return false.
			switch (propName)
			{
				case "DepositSuperbillUid": return true;
				case "DepositUid": return true;
				case "SuperbillUid": return true;
				case "Inactive": return true;
				case "CreateDate": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		public override int GetPropertyMaxSize(string propName)
		{
			// This method, the scale method and the precision method all return -1 for every name,
			// with no per-column values.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every column, and any unknown name, gets DateTimeBehavior.None.
			switch (propName)
			{
				case "DepositSuperbillUid": return DateTimeBehavior.None;
				case "DepositUid": return DateTimeBehavior.None;
				case "SuperbillUid": return DateTimeBehavior.None;
				case "Notes": return DateTimeBehavior.None;
				case "Inactive": return DateTimeBehavior.None;
				case "CreateDate": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				case "LastModifiedByUid": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "DepositSuperbillUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "CreateDate": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw ApplicationException here, whereas GetPropertyType passes them
			// to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DepositSuperbillUid": return typeof(System.Guid);
				case "DepositUid": return typeof(System.Guid);
				case "SuperbillUid": return typeof(System.Guid);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(System.Boolean);
				case "CreateDate": return typeof(System.DateTime);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for any name, whether or not it is a known column.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
