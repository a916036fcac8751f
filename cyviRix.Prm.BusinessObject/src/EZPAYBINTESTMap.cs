/*
 * Describes the EZPAYBINTEST table to the Neo entity framework. Static arrays hold the key, column
 * and attribute names, and the overrides report them. Per-property switch methods give each
 * column's database type, .NET type, size, precision and date handling. WriteBasicSchema builds
 * the matching DataTable columns and primary key, so a column that is added or renamed must be
 * changed in the arrays, in WriteBasicSchema and in every switch together. The map declares no
 * relations, unique indexes, large properties or class maps, and it supplies a Guid key
 * initializer for new rows.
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
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EZPAYBINTESTMap : EntityMap
	{
		#region IEntityMap Members

		/// <summary>
		/// The single primary key column; it must match the PrimaryKey set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private readonly static string[] pkcolumns = new string[] 
		{ 
			/* BinTestUid                  */   "BinTestUid"
		};

		/// <summary>
		/// Column names in table order. HasColumn searches only this array, so a name left out here
		/// reports false even when the switch methods know it.
		/// </summary>
		private readonly static string[] columns = new string[] 
		{ 
			/* BinTestUid                  */   "BinTestUid"
			/* RECNO                       */ , "RECNO"
			/* BINLO                       */ , "BINLO"
			/* BINHI                       */ , "BINHI"
			/* CARDTYPE                    */ , "CARDTYPE"
			/* LEN                         */ , "LEN"
			/* CATEGORY                    */ , "CATEGORY"
			/* ENABLED                     */ , "ENABLED"
			/* UserDefined                 */ , "UserDefined"
			/* LastModifiedDate            */ , "LastModifiedDate"
			/* LastModifiedByUid           */ , "LastModifiedByUid"
		};

		/// <summary>
		/// Property names, kept identical to columns and in the same order, since each property
		/// maps one-to-one to a column of the same name.
		/// </summary>
		private readonly static string[] attributes = new string[] 
		{ 
			/* BinTestUid                  */   "BinTestUid"
			/* RECNO                       */ , "RECNO"
			/* BINLO                       */ , "BINLO"
			/* BINHI                       */ , "BINHI"
			/* CARDTYPE                    */ , "CARDTYPE"
			/* LEN                         */ , "LEN"
			/* CATEGORY                    */ , "CATEGORY"
			/* ENABLED                     */ , "ENABLED"
			/* UserDefined                 */ , "UserDefined"
			/* LastModifiedDate            */ , "LastModifiedDate"
			/* LastModifiedByUid           */ , "LastModifiedByUid"
		};

		/// <summary>
		/// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which report no
		/// relations either.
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

		/// <summary>
		/// Static, so it is shared by every instance; it is never filled here, so callers see an
		/// empty dictionary.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null together with ClassMapColumn, so rows of this table are not mapped to different
		/// types by a column value.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed EZPAYBINTEST list; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<EZPAYBINTEST> eoList = new EntityObjectList<EZPAYBINTEST>();
			if (list != null)
			{
				eoList.AddRange(list);
			}

			return eoList;
		}

		public override Type ObjectType { get { return typeof(EZPAYBINTEST); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<EZPAYBINTEST>); } }
		public override string TableName { get { return "EZPAYBINTEST"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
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
		/// Returns null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new empty Hashtable on each call, since the table has no relations to describe.
			IDictionary relationInfos = new System.Collections.Hashtable(0);


			return relationInfos;
		}

		/// <summary>
		/// Each call returns a new initializer, which supplies Guid values for the BinTestUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Adds one DataColumn for each entry of columns, using the same .NET types that
		/// GetPropertyType returns; the two must agree or row values will not convert.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn newColumn;
			
			// Unique makes the DataTable reject a second row with the same key before anything
			// reaches the database.
			newColumn = table.Columns.Add("BinTestUid", typeof(System.Guid));
			newColumn.Unique = true;

			newColumn = table.Columns.Add("RECNO", typeof(int));
			newColumn = table.Columns.Add("BINLO", typeof(int));
			// AllowDBNull is set explicitly only on the columns that IsRequired reports as
			// optional.
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("BINHI", typeof(int));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("CARDTYPE", typeof(string));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("LEN", typeof(int));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("CATEGORY", typeof(string));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ENABLED", typeof(int));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("UserDefined", typeof(short));
			newColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			newColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			newColumn.AllowDBNull = true;
			// Assigning PrimaryKey also makes BinTestUid unique and non-nullable in the DataTable
			// and allows rows to be found by key.
			table.PrimaryKey = new DataColumn[] { table.Columns["BinTestUid"] };
		}

		/// <summary>
		/// A linear, ordinal, case-sensitive search, so "binlo" does not match "BINLO".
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
		/// The four required names are the columns that WriteBasicSchema leaves without AllowDBNull
		/// = true; every other name, including unknown ones, reports false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "BinTestUid":
					return true;
				case "RECNO":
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
		/// Character limits for the two VARCHAR columns: CARDTYPE holds at most 2 characters and
		/// CATEGORY at most 16; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "CARDTYPE":
					return 2;
				case "CATEGORY":
					return 16;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, since no column here is a decimal type.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns 10 digits for each INTEGER column and 3 for the TINYINT UserDefined column; -1
		/// for the rest.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RECNO":
					return 10;
				case "BINLO":
					return 10;
				case "BINHI":
					return 10;
				case "LEN":
					return 10;
				case "ENABLED":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged Utc; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName != "LastModifiedDate")
				return DateTimeBehavior.None;
			else
				return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Database type names for each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "BinTestUid":
					return "UNIQUEIDENTIFIER";
				case "RECNO":
					return "INTEGER";
				case "BINLO":
					return "INTEGER";
				case "BINHI":
					return "INTEGER";
				case "CARDTYPE":
					return "VARCHAR";
				case "LEN":
					return "INTEGER";
				case "CATEGORY":
					return "VARCHAR";
				case "ENABLED":
					return "INTEGER";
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
		/// .NET types for each column, matching WriteBasicSchema; unknown names are passed to the
		/// base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "BinTestUid":
					return typeof(System.Guid);
				case "RECNO":
					return typeof(int);
				case "BINLO":
					return typeof(int);
				case "BINHI":
					return typeof(int);
				case "CARDTYPE":
					return typeof(string);
				case "LEN":
					return typeof(int);
				case "CATEGORY":
					return typeof(string);
				case "ENABLED":
					return typeof(int);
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
		/// Every name returns null, since the table has no relations.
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
		/// No property here is mapped to an XML root, so any name throws, including a valid column
		/// name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
}
