/*
 * Describes the NDD_DosingOrderInformation view to the Neo mapping layer: it is a single-key table
 * of 27 columns, flagged as a view and as a UDF view, with no relations, unique indexes or large
 * properties. The name lists are shared static arrays. WriteBasicSchema builds a DataTable with
 * the same names. The per-property methods (type, SQL type name, size, scale, precision) each
 * repeat the same names in their own switch. Adding, renaming or retyping a column means editing
 * the arrays, WriteBasicSchema and every switch together, or the lookups will disagree.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DosingOrderInformationMap : EntityMap
	{
		/// <summary>
		/// Wraps any entity sequence in a new typed list for NDD_DosingOrderInformation. A null
		/// argument yields an empty list rather than null, so callers can enumerate the result
		/// without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DosingOrderInformation> result = new EntityObjectList<NDD_DosingOrderInformation>();
			if (list != null) result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(NDD_DosingOrderInformation); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<NDD_DosingOrderInformation>); }
		}
	
		public override string TableName
		{
			get { return @"NDD_DosingOrderInformation"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return true; }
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
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		} 

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
	
		/// <summary>
		/// A new, empty Hashtable is built on each call, in line with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// A single-column key. The same name is marked Unique and made the DataTable primary key
		/// in WriteBasicSchema, and it is the only name IsRequired accepts.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// HasColumn scans this array. The attributes array below carries the same 27 names in the
		/// same order, and WriteBasicSchema adds its columns in that order too.
		/// </summary>
		private static readonly string[] columns = new string[] { "PK", "DefaultDosingOrder", "AgeInDaysHigh", "AgeInDaysLow", "IndicationDescription", "FullOrderText", "DoseFormHigh", "DoseFormHighUnitDescription", "DoseFormLow", "DoseFormLowUnitDescription", "DoseHigh", "DoseHighUnitDescription", "DoseLow", "DoseLowUnitDescription", "FrequencyHigh", "FrequencyLow", "IntervalHigh", "IntervalHighUnitDescription", "IntervalLow", "IntervalLowUnitDescription", "DurationHigh", "DurationHighUnitDescription", "DurationLow", "DurationLowUnitDescription", "Route", "DXID", "AdditionalInstructions" };
		private static readonly string[] attributes = new string[] { "PK", "DefaultDosingOrder", "AgeInDaysHigh", "AgeInDaysLow", "IndicationDescription", "FullOrderText", "DoseFormHigh", "DoseFormHighUnitDescription", "DoseFormLow", "DoseFormLowUnitDescription", "DoseHigh", "DoseHighUnitDescription", "DoseLow", "DoseLowUnitDescription", "FrequencyHigh", "FrequencyLow", "IntervalHigh", "IntervalHighUnitDescription", "IntervalLow", "IntervalLowUnitDescription", "DurationHigh", "DurationHighUnitDescription", "DurationLow", "DurationLowUnitDescription", "Route", "DXID", "AdditionalInstructions" };
		/// <summary>
		/// These three arrays are empty. This matches GetPropertyRelationInfo returning null,
		/// GetUniqueIndexColumns returning null and IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Repeats the IsUDFView property as a string entry, so a change to one should be made to
		/// the other.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "true" } };
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#region WriteBasicSchema
		/// <summary>
		/// Adds one DataColumn per name in the order of the columns array. Each column's CLR type
		/// matches GetPropertyType. Every column except PK is set to allow nulls. PK is marked
		/// Unique and then made the table's primary key, which in ADO.NET also makes it reject
		/// nulls.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PK", typeof(int));
			column.Unique = true;
			column = table.Columns.Add("DefaultDosingOrder", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeInDaysHigh", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeInDaysLow", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("IndicationDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FullOrderText", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseFormHigh", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseFormHighUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseFormLow", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseFormLowUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseHigh", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseHighUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseLow", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseLowUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FrequencyHigh", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("FrequencyLow", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IntervalHigh", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IntervalHighUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IntervalLow", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IntervalLowUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DurationHigh", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DurationHighUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DurationLow", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("DurationLowUnitDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Route", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DXID", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdditionalInstructions", typeof(string));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}
		#endregion WriteBasicSchema
		#region HasColumn
		/// <summary>
		/// A case-sensitive, exact comparison over all 27 names. For example, "pk" or null returns
		/// false, while "PK" returns true on the first element.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in this.Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		#endregion HasColumn
		#region IsRequired
		/// <summary>
		/// Only the key is required; every other column, including DefaultDosingOrder, may be left
		/// null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "PK") return true;
			return false;
		}
		#endregion IsRequired
		#region IsHidden
		public override bool IsHidden(string propName)
		{
			return false;
		}
		#endregion IsHidden
		#region IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		#endregion IsLargeProperty
		#region GetPropertyMaxSize
		/// <summary>
		/// Gives lengths only for the VARCHAR columns: 1024 for IndicationDescription and 30 for
		/// each unit description and Route. It returns -1 for the TEXT columns FullOrderText and
		/// AdditionalInstructions, for numeric and bool columns, and for names not in the map.
		/// Unlike GetPropertyTypeName, it does not throw.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "IndicationDescription": return 1024;
				case "DoseFormHighUnitDescription": return 30;
				case "DoseFormLowUnitDescription": return 30;
				case "DoseHighUnitDescription": return 30;
				case "DoseLowUnitDescription": return 30;
				case "IntervalHighUnitDescription": return 30;
				case "IntervalLowUnitDescription": return 30;
				case "DurationHighUnitDescription": return 30;
				case "DurationLowUnitDescription": return 30;
				case "Route": return 30;
			}
			return -1;
		}
		#endregion GetPropertyMaxSize

		#region GetPropertyScale
		/// <summary>
		/// Scale is 4 for the four dose decimals and 0 for frequency, interval, duration and DXID.
		/// It is -1 for int, bool and string columns and for unknown names.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "DoseFormHigh": return 4;
				case "DoseFormLow": return 4;
				case "DoseHigh": return 4;
				case "DoseLow": return 4;
				case "FrequencyHigh": return 0;
				case "FrequencyLow": return 0;
				case "IntervalHigh": return 0;
				case "IntervalLow": return 0;
				case "DurationHigh": return 0;
				case "DurationLow": return 0;
				case "DXID": return 0;
			}
			return -1;
		} 
		#endregion GetPropertyScale
		#region GetPropertyPrecision
		/// <summary>
		/// Read together with GetPropertyScale. DoseHigh (12, 4) holds at most 8 digits before the
		/// point and 4 after, e.g. 12345678.1234. FrequencyLow (3, 0) holds whole numbers up to
		/// 999, and DXID (8, 0) up to 99999999. The int columns report 10 because int's maximum,
		/// 2147483647, has 10 digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PK": return 10;
				case "AgeInDaysHigh": return 10;
				case "AgeInDaysLow": return 10;
				case "DoseFormHigh": return 12;
				case "DoseFormLow": return 12;
				case "DoseHigh": return 12;
				case "DoseLow": return 12;
				case "FrequencyHigh": return 3;
				case "FrequencyLow": return 3;
				case "IntervalHigh": return 3;
				case "IntervalLow": return 3;
				case "DurationHigh": return 3;
				case "DurationLow": return 3;
				case "DXID": return 8;
			}
			return -1;
		}
		#endregion GetPropertyPrecision

		#region GetPropertyTypeName
		/// <summary>
		/// Returns None for every name; no column in this map has a date type.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Returns the SQL type name for each of the 27 columns. Any other name throws
		/// ApplicationException, so pass only names from the columns array (HasColumn can check
		/// first). The two long text columns are TEXT, while the other strings are VARCHAR with
		/// lengths from GetPropertyMaxSize.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK": return "INTEGER";
				case "DefaultDosingOrder": return "BIT";
				case "AgeInDaysHigh": return "INTEGER";
				case "AgeInDaysLow": return "INTEGER";
				case "IndicationDescription": return "VARCHAR";
				case "FullOrderText": return "TEXT";
				case "DoseFormHigh": return "DECIMAL";
				case "DoseFormHighUnitDescription": return "VARCHAR";
				case "DoseFormLow": return "DECIMAL";
				case "DoseFormLowUnitDescription": return "VARCHAR";
				case "DoseHigh": return "DECIMAL";
				case "DoseHighUnitDescription": return "VARCHAR";
				case "DoseLow": return "DECIMAL";
				case "DoseLowUnitDescription": return "VARCHAR";
				case "FrequencyHigh": return "DECIMAL";
				case "FrequencyLow": return "DECIMAL";
				case "IntervalHigh": return "DECIMAL";
				case "IntervalHighUnitDescription": return "VARCHAR";
				case "IntervalLow": return "DECIMAL";
				case "IntervalLowUnitDescription": return "VARCHAR";
				case "DurationHigh": return "DECIMAL";
				case "DurationHighUnitDescription": return "VARCHAR";
				case "DurationLow": return "DECIMAL";
				case "DurationLowUnitDescription": return "VARCHAR";
				case "Route": return "VARCHAR";
				case "DXID": return "DECIMAL";
				case "AdditionalInstructions": return "TEXT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion GetPropertyTypeName

		#region GetPropertyType
		/// <summary>
		/// Returns the same CLR types that WriteBasicSchema uses. Unlike GetPropertyTypeName, an
		/// unknown name falls through to the base implementation instead of throwing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK": return typeof(int);
				case "DefaultDosingOrder": return typeof(bool);
				case "AgeInDaysHigh": return typeof(int);
				case "AgeInDaysLow": return typeof(int);
				case "IndicationDescription": return typeof(string);
				case "FullOrderText": return typeof(string);
				case "DoseFormHigh": return typeof(decimal);
				case "DoseFormHighUnitDescription": return typeof(string);
				case "DoseFormLow": return typeof(decimal);
				case "DoseFormLowUnitDescription": return typeof(string);
				case "DoseHigh": return typeof(decimal);
				case "DoseHighUnitDescription": return typeof(string);
				case "DoseLow": return typeof(decimal);
				case "DoseLowUnitDescription": return typeof(string);
				case "FrequencyHigh": return typeof(decimal);
				case "FrequencyLow": return typeof(decimal);
				case "IntervalHigh": return typeof(decimal);
				case "IntervalHighUnitDescription": return typeof(string);
				case "IntervalLow": return typeof(decimal);
				case "IntervalLowUnitDescription": return typeof(string);
				case "DurationHigh": return typeof(decimal);
				case "DurationHighUnitDescription": return typeof(string);
				case "DurationLow": return typeof(decimal);
				case "DurationLowUnitDescription": return typeof(string);
				case "Route": return typeof(string);
				case "DXID": return typeof(decimal);
				case "AdditionalInstructions": return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		#endregion GetPropertyType
		#region GetPropertyRelationInfo
		/// <summary>
		/// The switch has no cases, so every name returns null, consistent with the empty relations
		/// array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}
		#endregion GetPropertyRelationInfo

		#region GetXmlPropertyRootName
		/// <summary>
		/// The switch has no cases, so this throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion GetXmlPropertyRootName

	}
}
