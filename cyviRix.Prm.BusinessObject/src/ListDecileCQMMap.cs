/*
 * Describes the ListDecileCQM table to the Neo mapping layer: its key, its columns, the DataTable
 * schema, and per-property metadata such as required flags, sizes, precision, scale, SQL type
 * names and CLR types. The static arrays back the property getters, and the switch-based methods
 * answer questions about one property name at a time. The map declares no relations, unique
 * indexes, large properties, class maps, view status or custom commands. New keys come from a
 * NewGuidPkInitializer. When adding or renaming a column, keep the arrays, WriteBasicSchema and
 * every switch in step, because each lists the names independently.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;
	
	#pragma warning disable 1591

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDecileCQMMap : EntityMap
	{
		/// <summary>
		/// The single key column. It matches the column WriteBasicSchema marks Unique and sets as
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "DecileCQMUID"
			 };
		/// <summary>
		/// There are 29 names, in the same order WriteBasicSchema adds them. HasColumn searches
		/// only this array, so a name missing here is reported as absent even if a switch below
		/// handles it.
		/// </summary>
		private static readonly string[] columns = new string[] { "DecileCQMUID", "MeasureName", "Measure_ID", "CQMUID", "CQMYear", "Decile1_Low", "Decile1_High", "Decile2_Low", "Decile2_High", "Decile3_Low", "Decile3_High", "Decile4_Low", "Decile4_High", "Decile5_Low", "Decile5_High", "Decile6_Low", "Decile6_High", "Decile7_Low", "Decile7_High", "Decile8_Low", "Decile8_High", "Decile9_Low", "Decile9_High", "Decile10_Low", "Decile10_High", "Inactive", "LastModifiedDate", "UserDefined", "LastModifiedByUID"
			 };
		/// <summary>
		/// Identical to columns, name for name and in the same order, so every property is named
		/// exactly as its column. An edit to one array needs the same edit to the other.
		/// </summary>
		private static readonly string[] attributes = new string[] { "DecileCQMUID", "MeasureName", "Measure_ID", "CQMUID", "CQMYear", "Decile1_Low", "Decile1_High", "Decile2_Low", "Decile2_High", "Decile3_Low", "Decile3_High", "Decile4_Low", "Decile4_High", "Decile5_Low", "Decile5_High", "Decile6_Low", "Decile6_High", "Decile7_Low", "Decile7_High", "Decile8_Low", "Decile8_High", "Decile9_Low", "Decile9_High", "Decile10_Low", "Decile10_High", "Inactive", "LastModifiedDate", "UserDefined", "LastModifiedByUID"
			 };
		/// <summary>
		/// The empty arrays are shared statics, so every caller of Relations, UniqueIndexes and
		/// LargeProperties gets the same zero-length instance.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// This is a static instance returned directly by ExtendedProperties. Any entry added
		/// through that getter is seen by every ListDecileCQMMap.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListDecileCQM> al = new EntityObjectList<ListDecileCQM>();
			if (list != null)
			{
				al.AddRange(list);
			}
			return al;
		}

		public override Type ObjectType
		{
			get 
			{ 
				return typeof(ListDecileCQM); 
			}
		}

		public override Type ObjectTypeList
		{
			get 
			{ 
				// Matches the concrete list type that CreateEntityList builds.
				return typeof(Neo.Framework.EntityObjectList<ListDecileCQM>); 
			}
		}

		public override string TableName
		{
			get 
			{ 
				return "ListDecileCQM"; 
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

		/// <summary>
		/// This stays null, as does ClassMapColumn. Callers of ClassMaps receive null, not an empty
		/// dictionary, and must check for it.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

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
		/// Returns null for every index name, in line with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A fresh empty Hashtable is built on each call, so a caller that adds to it does not
		/// affect later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary m = new Hashtable(0);
			return m;
		}

		/// <summary>
		/// Each call returns a new initializer. New records get a Guid key, which fits the
		/// UNIQUEIDENTIFIER type reported for DecileCQMUID.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory schema with CLR types matching GetPropertyType. Only the key is
		/// marked Unique. Nullability is set explicitly for the decile bounds and the last four
		/// columns, while required status for the first five properties is reported separately by
		/// IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col1 = table.Columns.Add("DecileCQMUID", typeof(System.Guid));
			// Setting the primary key at the end also makes this column unique and non-null in
			// ADO.NET, so this flag is reinforced there.
			col1.Unique = true; 

			DataColumn col2 = table.Columns.Add("MeasureName", typeof(System.String));
			DataColumn col3 = table.Columns.Add("Measure_ID", typeof(System.String));
			DataColumn col4 = table.Columns.Add("CQMUID", typeof(System.Guid));
			DataColumn col5 = table.Columns.Add("CQMYear", typeof(System.String));
			DataColumn col6 = table.Columns.Add("Decile1_Low", typeof(System.Decimal));
			col6.AllowDBNull = true; 
			DataColumn col7 = table.Columns.Add("Decile1_High", typeof(System.Decimal));
			col7.AllowDBNull = true; 
			DataColumn col8 = table.Columns.Add("Decile2_Low", typeof(System.Decimal));
			col8.AllowDBNull = true; 
			DataColumn col9 = table.Columns.Add("Decile2_High", typeof(System.Decimal));
			col9.AllowDBNull = true; 
			DataColumn col10 = table.Columns.Add("Decile3_Low", typeof(System.Decimal));
			col10.AllowDBNull = true; 
			DataColumn col11 = table.Columns.Add("Decile3_High", typeof(System.Decimal));
			col11.AllowDBNull = true; 
			DataColumn col12 = table.Columns.Add("Decile4_Low", typeof(System.Decimal));
			col12.AllowDBNull = true; 
			DataColumn col13 = table.Columns.Add("Decile4_High", typeof(System.Decimal));
			col13.AllowDBNull = true; 
			DataColumn col14 = table.Columns.Add("Decile5_Low", typeof(System.Decimal));
			col14.AllowDBNull = true; 
			DataColumn col15 = table.Columns.Add("Decile5_High", typeof(System.Decimal));
			col15.AllowDBNull = true; 
			DataColumn col16 = table.Columns.Add("Decile6_Low", typeof(System.Decimal));
			col16.AllowDBNull = true; 
			DataColumn col17 = table.Columns.Add("Decile6_High", typeof(System.Decimal));
			col17.AllowDBNull = true; 
			DataColumn col18 = table.Columns.Add("Decile7_Low", typeof(System.Decimal));
			col18.AllowDBNull = true; 
			DataColumn col19 = table.Columns.Add("Decile7_High", typeof(System.Decimal));
			col19.AllowDBNull = true; 
			DataColumn col20 = table.Columns.Add("Decile8_Low", typeof(System.Decimal));
			col20.AllowDBNull = true; 
			DataColumn col21 = table.Columns.Add("Decile8_High", typeof(System.Decimal));
			col21.AllowDBNull = true; 
			DataColumn col22 = table.Columns.Add("Decile9_Low", typeof(System.Decimal));
			col22.AllowDBNull = true; 
			DataColumn col23 = table.Columns.Add("Decile9_High", typeof(System.Decimal));
			col23.AllowDBNull = true; 
			DataColumn col24 = table.Columns.Add("Decile10_Low", typeof(System.Decimal));
			col24.AllowDBNull = true; 
			DataColumn col25 = table.Columns.Add("Decile10_High", typeof(System.Decimal));
			col25.AllowDBNull = true; 
			DataColumn col26 = table.Columns.Add("Inactive", typeof(System.Boolean));
			col26.AllowDBNull = true; 
			DataColumn col27 = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col27.AllowDBNull = true; 
			DataColumn col28 = table.Columns.Add("UserDefined", typeof(System.Int16));
			col28.AllowDBNull = true; 
			DataColumn col29 = table.Columns.Add("LastModifiedByUID", typeof(System.Guid));
			col29.AllowDBNull = true; 
			// This has to run after the column exists, because the key column is looked up by name
			// in table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["DecileCQMUID"] } ;
		}

		/// <summary>
		/// Linear scan with C# string equality, which is ordinal and case-sensitive. "measurename"
		/// returns false, and a null name returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only these five properties are required. Every other name, including ones not in the
		/// table, returns false instead of throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "DecileCQMUID":
					return true;
				case "MeasureName":
					return true;
				case "Measure_ID":
					return true;
				case "CQMUID":
					return true;
				case "CQMYear":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// There is no case label, so every property name, known or not, is visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Consistent with the empty largeProperties array, no name is treated as large.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Measure_ID allows 20 characters and CQMYear allows 7. Everything else returns -1,
		/// including MeasureName (reported as TEXT) and all non-string columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Measure_ID":
					return 20;
				case "CQMYear":
					return 7;
				default:
					return -1;
			}
		}

		/// <summary>
		/// All twenty decile bounds have scale 3. Combined with precision 6 from
		/// GetPropertyPrecision, that leaves 3 digits before the point, so the largest storable
		/// bound is 999.999.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "Decile1_Low":
					return 3;
				case "Decile1_High":
					return 3;
				case "Decile2_Low":
					return 3;
				case "Decile2_High":
					return 3;
				case "Decile3_Low":
					return 3;
				case "Decile3_High":
					return 3;
				case "Decile4_Low":
					return 3;
				case "Decile4_High":
					return 3;
				case "Decile5_Low":
					return 3;
				case "Decile5_High":
					return 3;
				case "Decile6_Low":
					return 3;
				case "Decile6_High":
					return 3;
				case "Decile7_Low":
					return 3;
				case "Decile7_High":
					return 3;
				case "Decile8_Low":
					return 3;
				case "Decile8_High":
					return 3;
				case "Decile9_Low":
					return 3;
				case "Decile9_High":
					return 3;
				case "Decile10_Low":
					return 3;
				case "Decile10_High":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// UserDefined has precision 3 but no scale entry, so GetPropertyScale returns -1 for it.
		/// Unlisted names return -1 here too.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Decile1_Low":
					return 6;
				case "Decile1_High":
					return 6;
				case "Decile2_Low":
					return 6;
				case "Decile2_High":
					return 6;
				case "Decile3_Low":
					return 6;
				case "Decile3_High":
					return 6;
				case "Decile4_Low":
					return 6;
				case "Decile4_High":
					return 6;
				case "Decile5_Low":
					return 6;
				case "Decile5_High":
					return 6;
				case "Decile6_Low":
					return 6;
				case "Decile6_High":
					return 6;
				case "Decile7_Low":
					return 6;
				case "Decile7_High":
					return 6;
				case "Decile8_Low":
					return 6;
				case "Decile8_High":
					return 6;
				case "Decile9_Low":
					return 6;
				case "Decile9_High":
					return 6;
				case "Decile10_Low":
					return 6;
				case "Decile10_High":
					return 6;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate is handled the same as any other name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base, and IsRequired, which returns
		/// false, an unknown name here throws ApplicationException. A new column therefore needs a
		/// case here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DecileCQMUID":
					return "UNIQUEIDENTIFIER";
				case "MeasureName":
					return "TEXT";
				case "Measure_ID":
					return "VARCHAR";
				case "CQMUID":
					return "UNIQUEIDENTIFIER";
				case "CQMYear":
					return "VARCHAR";
				case "Decile1_Low":
					return "DECIMAL";
				case "Decile1_High":
					return "DECIMAL";
				case "Decile2_Low":
					return "DECIMAL";
				case "Decile2_High":
					return "DECIMAL";
				case "Decile3_Low":
					return "DECIMAL";
				case "Decile3_High":
					return "DECIMAL";
				case "Decile4_Low":
					return "DECIMAL";
				case "Decile4_High":
					return "DECIMAL";
				case "Decile5_Low":
					return "DECIMAL";
				case "Decile5_High":
					return "DECIMAL";
				case "Decile6_Low":
					return "DECIMAL";
				case "Decile6_High":
					return "DECIMAL";
				case "Decile7_Low":
					return "DECIMAL";
				case "Decile7_High":
					return "DECIMAL";
				case "Decile8_Low":
					return "DECIMAL";
				case "Decile8_High":
					return "DECIMAL";
				case "Decile9_Low":
					return "DECIMAL";
				case "Decile9_High":
					return "DECIMAL";
				case "Decile10_Low":
					return "DECIMAL";
				case "Decile10_High":
					return "DECIMAL";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				// TINYINT covers 0 to 255, which fits in the Int16 that GetPropertyType and the
				// DataTable use for this column.
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUID":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " +  propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DecileCQMUID":
					return typeof(System.Guid);
				case "MeasureName":
					return typeof(System.String);
				case "Measure_ID":
					return typeof(System.String);
				case "CQMUID":
					return typeof(System.Guid);
				case "CQMYear":
					return typeof(System.String);
				case "Decile1_Low":
					return typeof(System.Decimal);
				case "Decile1_High":
					return typeof(System.Decimal);
				case "Decile2_Low":
					return typeof(System.Decimal);
				case "Decile2_High":
					return typeof(System.Decimal);
				case "Decile3_Low":
					return typeof(System.Decimal);
				case "Decile3_High":
					return typeof(System.Decimal);
				case "Decile4_Low":
					return typeof(System.Decimal);
				case "Decile4_High":
					return typeof(System.Decimal);
				case "Decile5_Low":
					return typeof(System.Decimal);
				case "Decile5_High":
					return typeof(System.Decimal);
				case "Decile6_Low":
					return typeof(System.Decimal);
				case "Decile6_High":
					return typeof(System.Decimal);
				case "Decile7_Low":
					return typeof(System.Decimal);
				case "Decile7_High":
					return typeof(System.Decimal);
				case "Decile8_Low":
					return typeof(System.Decimal);
				case "Decile8_High":
					return typeof(System.Decimal);
				case "Decile9_Low":
					return typeof(System.Decimal);
				case "Decile9_High":
					return typeof(System.Decimal);
				case "Decile10_Low":
					return typeof(System.Decimal);
				case "Decile10_High":
					return typeof(System.Decimal);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUID":
					return typeof(System.Guid);
				default:
					// Unknown names go to the base implementation instead of throwing, so the
					// result for a misspelled name depends on EntityMap.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// With no relations mapped, every name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// There is no case label, so this throws ApplicationException for every name, including
		/// the table's own columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " +  propName);
			}
		}
	}

	#pragma warning restore 1591
}
