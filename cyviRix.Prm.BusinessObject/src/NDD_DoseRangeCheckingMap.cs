/*
 * Describes the NDD_DoseRangeChecking view to the Neo mapping layer. It gives the table name and
 * the column set, and for each column its CLR type, database type name, size, precision and scale.
 * Flags mark it as a UDF view with no relations, unique indexes or large properties. The same
 * column names are repeated in the static arrays, in WriteBasicSchema and in every per-property
 * switch method, so adding, renaming or retyping a column means editing all of them in step.
 * Per-property lookups match names by exact string equality, and the class keeps no instance
 * state; all its data lives in static readonly fields.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DoseRangeCheckingMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a typed list; a null input gives an empty list
		/// instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DoseRangeChecking> entityList = new EntityObjectList<NDD_DoseRangeChecking>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		/// <summary>
		/// ObjectTypeList names the same concrete list type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectType { get { return typeof(NDD_DoseRangeChecking); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<NDD_DoseRangeChecking>); } }

		public override string TableName { get { return "NDD_DoseRangeChecking"; } }

		/// <summary>
		/// These getters return the static arrays themselves, not copies, so a caller that writes
		/// into one changes it for every instance of the map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, System.Type> ClassMaps {get { return classMaps; } }

		/// <summary>
		/// Both view flags are true, and extendedProperties also carries IsUDFView as the string
		/// true, so the two should be kept in agreement.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return true; } }

		/// <summary>
		/// All three custom-command flags are false, so this map declares no insert, update or
		/// delete override.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// ClassMapColumn is null and ClassMaps returns null rather than an empty dictionary, so
		/// code reading either must handle null.
		/// </summary>
		public override string ClassMapColumn {  get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any index name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Each call builds a new, empty Hashtable, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationMap = new Hashtable(0);
			return relationMap;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return (new NewGuidPkInitializer());
		}
		/// <summary>
		/// Builds the in-memory DataTable shape for one row of the view. Columns are added in the
		/// same order as the columns array, with the same CLR types that GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Unique is set when the column is created, so the table rejects a duplicate PK value
			// as soon as such a row is added.
			c = table.Columns.Add("PK", typeof(int));
			c.Unique = true;
			// The two flag columns have no explicit AllowDBNull line. They are the non-PK names
			// that IsRequired reports as required, although a DataColumn permits nulls by default.
			c = table.Columns.Add("WeightRequired", typeof(bool));
			c = table.Columns.Add("BodySurfaceAreaRequired", typeof(bool));
			// Each dose decimal is followed by a matching Units string column, which
			// GetPropertyMaxSize limits to 60 characters.
			c = table.Columns.Add("LowDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("LowDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("HighDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("HighDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumDosePerDay", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumDosePerDayUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumSingleDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumSingleDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumLifetimeDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("MaximumLifetimeDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEAmountPerSingleDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEAmountPerSingleDoseUnits", typeof(string));
			c.AllowDBNull = true;
			// The frequency and duration columns have no units column, and their precision and
			// scale differ from the dose columns.
			c = table.Columns.Add("LowFrequency", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("HighFrequency", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("LowDuration", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("HighDuration", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedLowDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedHighDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedMaximumSingleDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedMaximumDosePerDay", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedMaximumLifetimeDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("AdjustedNTEAmountPerSingleDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeLowDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeLowDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeHighDose", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeHighDoseUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeLowDoseForm", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeLowDoseFormUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeHighDoseForm", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("RangeHighDoseFormUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEPediDailyDoseStrength", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEPediDailyDoseStrengthUnits", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEPediDailyDoseForm", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("NTEPediDailyDoseFormUnits", typeof(string));
			c.AllowDBNull = true;
			// Ingredient strength and volume each carry an abbreviation column of up to 10
			// characters and a description column of up to 50, instead of a single units column.
			c = table.Columns.Add("Ingredient_Strength", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ingredient_Strength_UOM_Abbr", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ingredient_Strength_UOM_Desc", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ingredient_Volume", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ingredient_Volume_UOM_Abbr", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Ingredient_Volume_UOM_Desc", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("WeightKg", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("BodySurfaceArea", typeof(decimal));
			c.AllowDBNull = true;
			// ErrorMsg is the widest string here, at up to 1024 characters.
			c = table.Columns.Add("ErrorMsg", typeof(string));
			c.AllowDBNull = true;

			// The primary key is assigned after every column exists. Making PK the key also makes
			// that column non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["PK"] };
		}
		/// <summary>
		/// Linear scan with ordinal, case-sensitive equality: HasColumn("PK") is true, but
		/// HasColumn("pk") is false. It covers exactly the names in the columns array.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var c in columns)
				if (c == propName)
					return true;
			return false; ;
		}

		/// <summary>
		/// Only PK and the two bool flag columns are required. Every other name returns false,
		/// including a name that is not a column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "PK": return true;
				case "WeightRequired": return true;
				case "BodySurfaceAreaRequired": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns false for every name, known or not, so no property of this view is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// Also false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// String columns return their character limit. Every int, bool or decimal name, and any
		/// unknown name, falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "LowDoseUnits": return 60;
				case "HighDoseUnits": return 60;
				case "MaximumDosePerDayUnits": return 60;
				case "MaximumSingleDoseUnits": return 60;
				case "MaximumLifetimeDoseUnits": return 60;
				case "NTEAmountPerSingleDoseUnits": return 60;
				case "RangeLowDoseUnits": return 60;
				case "RangeHighDoseUnits": return 60;
				case "RangeLowDoseFormUnits": return 60;
				case "RangeHighDoseFormUnits": return 60;
				case "NTEPediDailyDoseStrengthUnits": return 60;
				case "NTEPediDailyDoseFormUnits": return 60;
				case "Ingredient_Strength_UOM_Abbr": return 10;
				case "Ingredient_Strength_UOM_Desc": return 50;
				case "Ingredient_Volume_UOM_Abbr": return 10;
				case "Ingredient_Volume_UOM_Desc": return 50;
				case "ErrorMsg": return 1024;
				default: return -1;
			}
		}

		/// <summary>
		/// Scale is the number of digits after the decimal point. Most decimals keep 6, frequencies
		/// keep 2 and durations keep 0, so durations store whole numbers only. Non-decimal and
		/// unknown names give -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				case "LowDose": return 6;
				case "HighDose": return 6;
				case "MaximumDosePerDay": return 6;
				case "MaximumSingleDose": return 6;
				case "MaximumLifetimeDose": return 6;
				case "NTEAmountPerSingleDose": return 6;
				case "LowFrequency": return 2;
				case "HighFrequency": return 2;
				case "LowDuration": return 0;
				case "HighDuration": return 0;
				case "AdjustedLowDose": return 6;
				case "AdjustedHighDose": return 6;
				case "AdjustedMaximumSingleDose": return 6;
				case "AdjustedMaximumDosePerDay": return 6;
				case "AdjustedMaximumLifetimeDose": return 6;
				case "AdjustedNTEAmountPerSingleDose": return 6;
				case "RangeLowDose": return 6;
				case "RangeHighDose": return 6;
				case "RangeLowDoseForm": return 6;
				case "RangeHighDoseForm": return 6;
				case "NTEPediDailyDoseStrength": return 6;
				case "NTEPediDailyDoseForm": return 6;
				case "Ingredient_Strength": return 6;
				case "Ingredient_Volume": return 6;
				case "WeightKg": return 6;
				case "BodySurfaceArea": return 6;
				default: return -1;
			}
		}

		/// <summary>
		/// Precision is the total digit count, so the digits before the point are precision minus
		/// scale. A dose at 14,6 holds up to 99999999.999999, a frequency at 4,2 up to 99.99, and a
		/// duration at 5,0 up to 99999. Ingredient_Strength at 19,6 allows 13 digits before the
		/// point. PK reports 10; bool, string and unknown names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "PK": return 10;
				case "LowDose": return 14;
				case "HighDose": return 14;
				case "MaximumDosePerDay": return 14;
				case "MaximumSingleDose": return 14;
				case "MaximumLifetimeDose": return 14;
				case "NTEAmountPerSingleDose": return 14;
				case "LowFrequency": return 4;
				case "HighFrequency": return 4;
				case "LowDuration": return 5;
				case "HighDuration": return 5;
				case "AdjustedLowDose": return 14;
				case "AdjustedHighDose": return 14;
				case "AdjustedMaximumSingleDose": return 14;
				case "AdjustedMaximumDosePerDay": return 14;
				case "AdjustedMaximumLifetimeDose": return 14;
				case "AdjustedNTEAmountPerSingleDose": return 14;
				case "RangeLowDose": return 14;
				case "RangeHighDose": return 14;
				case "RangeLowDoseForm": return 14;
				case "RangeHighDoseForm": return 14;
				case "NTEPediDailyDoseStrength": return 14;
				case "NTEPediDailyDoseForm": return 14;
				case "Ingredient_Strength": return 19;
				case "Ingredient_Volume": return 19;
				case "WeightKg": return 14;
				case "BodySurfaceArea": return 14;
				default: return -1;
			}
		}

		/// <summary>
		/// Every property, known or unknown, reports Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Type names pair with GetPropertyType: INTEGER with int, BIT with bool, DECIMAL with
		/// decimal and VARCHAR with string. An unknown name throws ApplicationException here,
		/// whereas GetPropertyType defers to the base class, so the two methods behave differently
		/// for names outside this view.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "PK": return "INTEGER";
				case "WeightRequired": return "BIT";
				case "BodySurfaceAreaRequired": return "BIT";
				case "LowDose": return "DECIMAL";
				case "LowDoseUnits": return "VARCHAR";
				case "HighDose": return "DECIMAL";
				case "HighDoseUnits": return "VARCHAR";
				case "MaximumDosePerDay": return "DECIMAL";
				case "MaximumDosePerDayUnits": return "VARCHAR";
				case "MaximumSingleDose": return "DECIMAL";
				case "MaximumSingleDoseUnits": return "VARCHAR";
				case "MaximumLifetimeDose": return "DECIMAL";
				case "MaximumLifetimeDoseUnits": return "VARCHAR";
				case "NTEAmountPerSingleDose": return "DECIMAL";
				case "NTEAmountPerSingleDoseUnits": return "VARCHAR";
				case "LowFrequency": return "DECIMAL";
				case "HighFrequency": return "DECIMAL";
				case "LowDuration": return "DECIMAL";
				case "HighDuration": return "DECIMAL";
				case "AdjustedLowDose": return "DECIMAL";
				case "AdjustedHighDose": return "DECIMAL";
				case "AdjustedMaximumSingleDose": return "DECIMAL";
				case "AdjustedMaximumDosePerDay": return "DECIMAL";
				case "AdjustedMaximumLifetimeDose": return "DECIMAL";
				case "AdjustedNTEAmountPerSingleDose": return "DECIMAL";
				case "RangeLowDose": return "DECIMAL";
				case "RangeLowDoseUnits": return "VARCHAR";
				case "RangeHighDose": return "DECIMAL";
				case "RangeHighDoseUnits": return "VARCHAR";
				case "RangeLowDoseForm": return "DECIMAL";
				case "RangeLowDoseFormUnits": return "VARCHAR";
				case "RangeHighDoseForm": return "DECIMAL";
				case "RangeHighDoseFormUnits": return "VARCHAR";
				case "NTEPediDailyDoseStrength": return "DECIMAL";
				case "NTEPediDailyDoseStrengthUnits": return "VARCHAR";
				case "NTEPediDailyDoseForm": return "DECIMAL";
				case "NTEPediDailyDoseFormUnits": return "VARCHAR";
				case "Ingredient_Strength": return "DECIMAL";
				case "Ingredient_Strength_UOM_Abbr": return "VARCHAR";
				case "Ingredient_Strength_UOM_Desc": return "VARCHAR";
				case "Ingredient_Volume": return "DECIMAL";
				case "Ingredient_Volume_UOM_Abbr": return "VARCHAR";
				case "Ingredient_Volume_UOM_Desc": return "VARCHAR";
				case "WeightKg": return "DECIMAL";
				case "BodySurfaceArea": return "DECIMAL";
				case "ErrorMsg": return "VARCHAR";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}		
		/// <summary>
		/// Returns the CLR type that WriteBasicSchema uses for each column. Names not listed fall
		/// through to the base implementation instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "PK": return typeof(int);
				case "WeightRequired": return typeof(bool);
				case "BodySurfaceAreaRequired": return typeof(bool);
				case "LowDose": return typeof(decimal);
				case "LowDoseUnits": return typeof(string);
				case "HighDose": return typeof(decimal);
				case "HighDoseUnits": return typeof(string);
				case "MaximumDosePerDay": return typeof(decimal);
				case "MaximumDosePerDayUnits": return typeof(string);
				case "MaximumSingleDose": return typeof(decimal);
				case "MaximumSingleDoseUnits": return typeof(string);
				case "MaximumLifetimeDose": return typeof(decimal);
				case "MaximumLifetimeDoseUnits": return typeof(string);
				case "NTEAmountPerSingleDose": return typeof(decimal);
				case "NTEAmountPerSingleDoseUnits": return typeof(string);
				case "LowFrequency": return typeof(decimal);
				case "HighFrequency": return typeof(decimal);
				case "LowDuration": return typeof(decimal);
				case "HighDuration": return typeof(decimal);
				case "AdjustedLowDose": return typeof(decimal);
				case "AdjustedHighDose": return typeof(decimal);
				case "AdjustedMaximumSingleDose": return typeof(decimal);
				case "AdjustedMaximumDosePerDay": return typeof(decimal);
				case "AdjustedMaximumLifetimeDose": return typeof(decimal);
				case "AdjustedNTEAmountPerSingleDose": return typeof(decimal);
				case "RangeLowDose": return typeof(decimal);
				case "RangeLowDoseUnits": return typeof(string);
				case "RangeHighDose": return typeof(decimal);
				case "RangeHighDoseUnits": return typeof(string);
				case "RangeLowDoseForm": return typeof(decimal);
				case "RangeLowDoseFormUnits": return typeof(string);
				case "RangeHighDoseForm": return typeof(decimal);
				case "RangeHighDoseFormUnits": return typeof(string);
				case "NTEPediDailyDoseStrength": return typeof(decimal);
				case "NTEPediDailyDoseStrengthUnits": return typeof(string);
				case "NTEPediDailyDoseForm": return typeof(decimal);
				case "NTEPediDailyDoseFormUnits": return typeof(string);
				case "Ingredient_Strength": return typeof(decimal);
				case "Ingredient_Strength_UOM_Abbr": return typeof(string);
				case "Ingredient_Strength_UOM_Desc": return typeof(string);
				case "Ingredient_Volume": return typeof(decimal);
				case "Ingredient_Volume_UOM_Abbr": return typeof(string);
				case "Ingredient_Volume_UOM_Desc": return typeof(string);
				case "WeightKg": return typeof(decimal);
				case "BodySurfaceArea": return typeof(decimal);
				case "ErrorMsg": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name; no property carries relation info.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				default: return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the real columns, so any call to
		/// this method on this map ends in an exception.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The key has a single column, PK, which WriteBasicSchema also sets as the DataTable
		/// primary key.
		/// </summary>
		private readonly static string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// Uses the same order as WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private readonly static string[] columns = new string[] { "PK", "WeightRequired", "BodySurfaceAreaRequired", "LowDose", "LowDoseUnits", "HighDose", "HighDoseUnits", "MaximumDosePerDay", "MaximumDosePerDayUnits", "MaximumSingleDose", "MaximumSingleDoseUnits", "MaximumLifetimeDose", "MaximumLifetimeDoseUnits", "NTEAmountPerSingleDose", "NTEAmountPerSingleDoseUnits", "LowFrequency", "HighFrequency", "LowDuration", "HighDuration", "AdjustedLowDose", "AdjustedHighDose", "AdjustedMaximumSingleDose", "AdjustedMaximumDosePerDay", "AdjustedMaximumLifetimeDose", "AdjustedNTEAmountPerSingleDose", "RangeLowDose", "RangeLowDoseUnits", "RangeHighDose", "RangeHighDoseUnits", "RangeLowDoseForm", "RangeLowDoseFormUnits", "RangeHighDoseForm", "RangeHighDoseFormUnits", "NTEPediDailyDoseStrength", "NTEPediDailyDoseStrengthUnits", "NTEPediDailyDoseForm", "NTEPediDailyDoseFormUnits", "Ingredient_Strength", "Ingredient_Strength_UOM_Abbr", "Ingredient_Strength_UOM_Desc", "Ingredient_Volume", "Ingredient_Volume_UOM_Abbr", "Ingredient_Volume_UOM_Desc", "WeightKg", "BodySurfaceArea", "ErrorMsg" };
		/// <summary>
		/// Holds the same names in the same order as columns. Columns and Attributes return the two
		/// arrays separately, so both must change when a column is added.
		/// </summary>
		private readonly static string[] attributes = new string[] { "PK", "WeightRequired", "BodySurfaceAreaRequired", "LowDose", "LowDoseUnits", "HighDose", "HighDoseUnits", "MaximumDosePerDay", "MaximumDosePerDayUnits", "MaximumSingleDose", "MaximumSingleDoseUnits", "MaximumLifetimeDose", "MaximumLifetimeDoseUnits", "NTEAmountPerSingleDose", "NTEAmountPerSingleDoseUnits", "LowFrequency", "HighFrequency", "LowDuration", "HighDuration", "AdjustedLowDose", "AdjustedHighDose", "AdjustedMaximumSingleDose", "AdjustedMaximumDosePerDay", "AdjustedMaximumLifetimeDose", "AdjustedNTEAmountPerSingleDose", "RangeLowDose", "RangeLowDoseUnits", "RangeHighDose", "RangeHighDoseUnits", "RangeLowDoseForm", "RangeLowDoseFormUnits", "RangeHighDoseForm", "RangeHighDoseFormUnits", "NTEPediDailyDoseStrength", "NTEPediDailyDoseStrengthUnits", "NTEPediDailyDoseForm", "NTEPediDailyDoseFormUnits", "Ingredient_Strength", "Ingredient_Strength_UOM_Abbr", "Ingredient_Strength_UOM_Desc", "Ingredient_Volume", "Ingredient_Volume_UOM_Abbr", "Ingredient_Volume_UOM_Desc", "WeightKg", "BodySurfaceArea", "ErrorMsg" };
		/// <summary>
		/// These three empty arrays agree with GetRelationInfos, GetUniqueIndexColumns and
		/// IsLargeProperty, none of which report anything for any name.
		/// </summary>
		private readonly static string[] relations = new string[] { };
		private readonly static string[] uniqueindexes = new string[] { };
		private readonly static string[] largeProperties = new string[] { };
		/// <summary>
		/// StringDictionary treats keys without regard to case, so this entry can be read as
		/// IsUDFView or as isudfview.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", @"true" } };
		/// <summary>
		/// Null rather than an empty dictionary; the ClassMaps getter returns it unchanged.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;


	}
}
