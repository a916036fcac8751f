/*
 * Describes to the Neo persistence layer how the NDD_GenericDoseRangeChecking entity maps onto a
 * database view of the same name: its 59 columns, their SQL type names, .NET types, lengths,
 * precisions and scales, which ones are required, and its single key column PK. The static string
 * arrays at the bottom feed Columns, Attributes and HasColumn. The switch-based lookups repeat the
 * same names one at a time, so adding or renaming a column means editing the arrays,
 * WriteBasicSchema and every switch together. The map declares no relations, unique indexes, large
 * properties or class maps, and it reports itself as a view and a UDF view with no custom insert,
 * update or delete commands. Unknown property names give false or -1 from most lookups and fall
 * through to the base class in GetPropertyType. GetPropertyTypeName and GetXmlPropertyRootName
 * throw instead.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// NDD_GenericDoseRangeChecking Entity Map
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_GenericDoseRangeCheckingMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a list typed for this entity, the same list type that
		/// ObjectTypeList reports. A null argument yields an empty list rather than null, so
		/// callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_GenericDoseRangeChecking> result = new EntityObjectList<NDD_GenericDoseRangeChecking>();
			// Only a non-null source is copied in; an empty source also produces an empty list.
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		/// <summary>
		/// The entity class this map describes; it must stay in step with the element type used in
		/// CreateEntityList and ObjectTypeList.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(NDD_GenericDoseRangeChecking); }
		}

		/// <summary>
		/// The list type that CreateEntityList actually builds, so code that creates lists by
		/// reflection and code that calls CreateEntityList get the same type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<NDD_GenericDoseRangeChecking>); }	
		}

		/// <summary>
		/// Name of the database object the entity reads from; because IsView is true, this names a
		/// view rather than a plain table.
		/// </summary>
		public override string TableName
		{
			get { return "NDD_GenericDoseRangeChecking"; }
		}

		/// <summary>
		/// Returns the shared static array itself rather than a copy, so every instance and caller
		/// sees the same one-element key list.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same shared array that HasColumn scans, so the set of names reported here and the set
		/// HasColumn accepts cannot differ.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }	
		}

		/// <summary>
		/// Backed by a separate array that holds the same 59 names in the same order as Columns;
		/// both need the same edit when a column changes.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }	
		}

		/// <summary>
		/// Empty, in line with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }	
		}

		/// <summary>
		/// Empty, matching IsLargeProperty, which answers false for every name.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }	
		}
		
		/// <summary>
		/// Returns null, not an empty dictionary, and ClassMapColumn is also null, so no column
		/// selects a subclass for a row.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the mapped object as a view; ExtendedProperties carries a matching IsUDFView
		/// entry, and both should change together.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return true; }
		}

		/// <summary>
		/// This flag and the two below are all false, so the map supplies no custom update, insert
		/// or delete command for this view.
		/// </summary>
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

		/// <summary>
		/// No discriminator column, consistent with ClassMaps being null.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Empty array, so there is no index name for GetUniqueIndexColumns to resolve.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, including null, since this map defines no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the shared static dictionary, which holds the single IsUDFView entry.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh, empty Hashtable on each call, with initial capacity zero because there
		/// are no relations to add.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
						return relationInfos;
		}

		/// <summary>
		/// Hands out a new initializer object on every call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn per mapped property, in the same order as the columns array and with
		/// the same .NET types that GetPropertyType returns, then declares PK as the table key.
		/// Columns that IsRequired reports as required get no AllowDBNull line; every other column
		/// is given AllowDBNull = true. Keep that pairing when adding a column.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Marked unique here; the PrimaryKey assignment at the end also makes it non-null.
			column = table.Columns.Add("PK", typeof(int));
			column.Unique = true;
			// Nullable, since IsRequired does not list MasterMedRouteId.
			column = table.Columns.Add("MasterMedRouteId", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMedRouteDesc", typeof(string));
			column.AllowDBNull = true;
			// Required per IsRequired, so no AllowDBNull line follows, unlike the nullable columns
			// around it.
			column = table.Columns.Add("MasterDoseType", typeof(string));
			column = table.Columns.Add("MasterDiseaseId", typeof(decimal));
			column.AllowDBNull = true;
			// This run of age, gestation, weight and flag columns, up to
			// MasterIsSurfaceAreaRequired, is all required, so none of them is followed by an
			// AllowDBNull line.
			column = table.Columns.Add("MasterMinAgeInDays", typeof(decimal));
			column = table.Columns.Add("MasterMaxAgeInDays", typeof(decimal));
			column = table.Columns.Add("MasterIsGestationalBirthAgeRequired", typeof(bool));
			column = table.Columns.Add("MasterMinGestationAgeInWeeks", typeof(decimal));
			column = table.Columns.Add("MasterMaxGestationAgeInWeeks", typeof(decimal));
			column = table.Columns.Add("MasterIsWeightRequired", typeof(bool));
			column = table.Columns.Add("MasterMinWeightInGrams", typeof(decimal));
			column = table.Columns.Add("MasterMaxWeightInGrams", typeof(decimal));
			column = table.Columns.Add("MasterIsSurfaceAreaRequired", typeof(bool));
			column = table.Columns.Add("MasterLowDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterLowDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterHighDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterHighDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumDailyDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumDailyDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumSingleDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumSingleDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumLifetimeDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterMaximumLifetimeDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterLowEliminationHalfLife", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterHighEliminationHalfLife", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterEliminationHalfLifeUnits", typeof(string));
			column.AllowDBNull = true;
			// Required, unlike its neighbours, so no AllowDBNull line follows; its units column
			// just after it is nullable.
			column = table.Columns.Add("MasterNTEAmountPerSingleDose", typeof(decimal));
			column = table.Columns.Add("MasterNTEAmountPerSingleDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterLowFrequency", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterHighFrequency", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterLowDuration", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterHighDuration", typeof(decimal));
			column.AllowDBNull = true;
			// Both impairment flags are required booleans, so neither gets an AllowDBNull line.
			column = table.Columns.Add("MasterIsAffectedByHepaticImpairment", typeof(bool));
			column = table.Columns.Add("MasterIsAffectedByRenalImpairment", typeof(bool));
			column = table.Columns.Add("MasterCreatinineClearanceThreshold", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("MasterCreatinineClearanceThresholdUnits", typeof(string));
			column.AllowDBNull = true;
			// From here to the end, every column is optional and each one is followed by
			// AllowDBNull = true.
			column = table.Columns.Add("ModuleSource", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleMinAgeInDays", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleMaxAgeInDays", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleLowDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleLowDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleHighDose", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleHighDoseUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleLowDoseForm", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleLowDoseFormUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleHighDoseForm", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleHighDoseFormUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleNTEDailyDoseStrength", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleNTEDailyDoseStrengthUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleNTEDailyDoseForm", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ModuleNTEDailyDoseFormUnits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("HIC_SEQN", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientStrength", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientStrengthUOMAbbr", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientStrengthUOMDesc", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientVolume", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientVolumeUOMAbbr", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IngredientVolumeUOMDesc", typeof(string));
			column.AllowDBNull = true;
			// Set only after every column is added, because it looks the PK column up by name.
			// Assigning PrimaryKey makes PK non-null and unique in the DataTable, which matches
			// IsRequired("PK") returning true.
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}

		/// <summary>
		/// Linear scan over all 59 names with ordinal, case-sensitive string equality. "PK" returns
		/// true, "pk" returns false, and null returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				// Returns on the first match; names in the array are distinct, so there is at most
				// one.
				if(c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly 14 names are required: PK, MasterDoseType, the Master age, gestation and weight
		/// limits and flags, MasterNTEAmountPerSingleDose and both impairment flags. Each name is
		/// the same as one of the schema columns left without AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{			
				case "PK":
					return true;
				case "MasterDoseType":
					return true;
				case "MasterMinAgeInDays":
					return true;
				case "MasterMaxAgeInDays":
					return true;
				case "MasterIsGestationalBirthAgeRequired":
					return true;
				case "MasterMinGestationAgeInWeeks":
					return true;
				case "MasterMaxGestationAgeInWeeks":
					return true;
				case "MasterIsWeightRequired":
					return true;
				case "MasterMinWeightInGrams":
					return true;
				case "MasterMaxWeightInGrams":
					return true;
				case "MasterIsSurfaceAreaRequired":
					return true;
				case "MasterNTEAmountPerSingleDose":
					return true;
				case "MasterIsAffectedByHepaticImpairment":
					return true;
				case "MasterIsAffectedByRenalImpairment":
					return true;
				// Every other column, any unknown name and a null argument land here and count as
				// optional.
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden, whatever name is passed.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Answers false for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gives the maximum length for each of the 21 VARCHAR columns and -1 for everything else.
		/// For example, "MasterDoseType" returns 2, "ModuleLowDoseUnits" returns 60, and a decimal
		/// column such as "MasterLowDose" returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
					case "MasterMedRouteDesc":
					return 50;
					case "MasterDoseType":
					return 2;
					case "MasterLowDoseUnits":
					return 12;
					case "MasterHighDoseUnits":
					return 12;
					case "MasterMaximumDailyDoseUnits":
					return 12;
					case "MasterMaximumSingleDoseUnits":
					return 12;
					case "MasterMaximumLifetimeDoseUnits":
					return 12;
					case "MasterEliminationHalfLifeUnits":
					return 12;
					case "MasterNTEAmountPerSingleDoseUnits":
					return 12;
					// The creatinine-clearance units column alone allows 13 characters; the other
					// Master units columns allow 12.
					case "MasterCreatinineClearanceThresholdUnits":
					return 13;
					case "ModuleSource":
					return 10;
					case "ModuleLowDoseUnits":
					return 60;
					case "ModuleHighDoseUnits":
					return 60;
					case "ModuleLowDoseFormUnits":
					return 60;
					case "ModuleHighDoseFormUnits":
					return 60;
					case "ModuleNTEDailyDoseStrengthUnits":
					return 60;
					case "ModuleNTEDailyDoseFormUnits":
					return 60;
					case "IngredientStrengthUOMAbbr":
					return 10;
					case "IngredientStrengthUOMDesc":
					return 50;
					case "IngredientVolumeUOMAbbr":
					return 10;
					case "IngredientVolumeUOMDesc":
					return 50;
				// -1 means no length applies: numeric and boolean columns, and any unknown name.
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gives the number of digits after the decimal point for each of the 32 DECIMAL columns.
		/// PK is INTEGER and the five flags are BIT, so these and unknown names return -1. Scale 0
		/// means whole numbers only, which is different from -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
					case "MasterMedRouteId":
					return 0;
					case "MasterDiseaseId":
					return 0;
					case "MasterMinAgeInDays":
					return 0;
					case "MasterMaxAgeInDays":
					return 0;
					case "MasterMinGestationAgeInWeeks":
					return 0;
					case "MasterMaxGestationAgeInWeeks":
					return 0;
					case "MasterMinWeightInGrams":
					return 0;
					case "MasterMaxWeightInGrams":
					return 0;
					// Scale 3 with precision 8 from GetPropertyPrecision leaves 5 integer digits,
					// so the largest value that fits is 99999.999; the other Master dose amounts
					// and frequencies share this scale.
					case "MasterLowDose":
					return 3;
					case "MasterHighDose":
					return 3;
					case "MasterMaximumDailyDose":
					return 3;
					case "MasterMaximumSingleDose":
					return 3;
					case "MasterMaximumLifetimeDose":
					return 3;
					// Both half-life bounds use scale 2 with precision 5, so at most 999.99.
					case "MasterLowEliminationHalfLife":
					return 2;
					case "MasterHighEliminationHalfLife":
					return 2;
					case "MasterNTEAmountPerSingleDose":
					return 3;
					case "MasterLowFrequency":
					return 3;
					case "MasterHighFrequency":
					return 3;
					case "MasterLowDuration":
					return 0;
					case "MasterHighDuration":
					return 0;
					case "MasterCreatinineClearanceThreshold":
					return 0;
					case "ModuleMinAgeInDays":
					return 0;
					case "ModuleMaxAgeInDays":
					return 0;
					// The Module dose and form columns use scale 6 with precision 14, leaving 8
					// digits before the point.
					case "ModuleLowDose":
					return 6;
					case "ModuleHighDose":
					return 6;
					case "ModuleLowDoseForm":
					return 6;
					case "ModuleHighDoseForm":
					return 6;
					case "ModuleNTEDailyDoseStrength":
					return 6;
					case "ModuleNTEDailyDoseForm":
					return 6;
					case "HIC_SEQN":
					return 0;
					case "IngredientStrength":
					return 6;
					case "IngredientVolume":
					return 6;
				// -1 for PK, the string and bit columns, and unknown names.
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gives total significant digits for PK and each of the 32 DECIMAL columns, and -1
		/// otherwise. Read together with GetPropertyScale: precision minus scale is the number of
		/// integer digits, so MasterMinWeightInGrams, with precision 6 and scale 0, holds at most
		/// 999999.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
					// PK is the only non-decimal column given a precision; it has no entry in
					// GetPropertyScale.
					case "PK":
					return 10;
					case "MasterMedRouteId":
					return 5;
					case "MasterDiseaseId":
					return 8;
					case "MasterMinAgeInDays":
					return 5;
					case "MasterMaxAgeInDays":
					return 5;
					// Precision 2 with scale 0 caps both gestation bounds at 99.
					case "MasterMinGestationAgeInWeeks":
					return 2;
					case "MasterMaxGestationAgeInWeeks":
					return 2;
					case "MasterMinWeightInGrams":
					return 6;
					case "MasterMaxWeightInGrams":
					return 6;
					case "MasterLowDose":
					return 8;
					case "MasterHighDose":
					return 8;
					case "MasterMaximumDailyDose":
					return 8;
					case "MasterMaximumSingleDose":
					return 8;
					case "MasterMaximumLifetimeDose":
					return 8;
					case "MasterLowEliminationHalfLife":
					return 5;
					case "MasterHighEliminationHalfLife":
					return 5;
					case "MasterNTEAmountPerSingleDose":
					return 8;
					case "MasterLowFrequency":
					return 5;
					case "MasterHighFrequency":
					return 5;
					case "MasterLowDuration":
					return 5;
					case "MasterHighDuration":
					return 5;
					// Precision 3 with scale 0 allows whole values up to 999.
					case "MasterCreatinineClearanceThreshold":
					return 3;
					case "ModuleMinAgeInDays":
					return 5;
					case "ModuleMaxAgeInDays":
					return 5;
					case "ModuleLowDose":
					return 14;
					case "ModuleHighDose":
					return 14;
					case "ModuleLowDoseForm":
					return 14;
					case "ModuleHighDoseForm":
					return 14;
					case "ModuleNTEDailyDoseStrength":
					return 14;
					case "ModuleNTEDailyDoseForm":
					return 14;
					case "HIC_SEQN":
					return 6;
					// Precision 19 with scale 6 leaves 13 integer digits for the ingredient
					// strength and volume.
					case "IngredientStrength":
					return 19;
					case "IngredientVolume":
					return 19;
				// -1 for strings, flags and unknown names.
				default:
					return -1;
			}
		}

		/// <summary>
		/// Answers Utc for every name, though none of the mapped columns is a date or time type.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// SQL type name per column: INTEGER for PK, BIT for the five flags, DECIMAL for the 32
		/// numeric columns and VARCHAR for the 21 string columns. Each must agree with the .NET
		/// type in GetPropertyType and WriteBasicSchema: INTEGER with int, DECIMAL with decimal,
		/// VARCHAR with string, BIT with bool.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
					case "PK":
					return "INTEGER";
					case "MasterMedRouteId":
					return "DECIMAL";
					case "MasterMedRouteDesc":
					return "VARCHAR";
					case "MasterDoseType":
					return "VARCHAR";
					case "MasterDiseaseId":
					return "DECIMAL";
					case "MasterMinAgeInDays":
					return "DECIMAL";
					case "MasterMaxAgeInDays":
					return "DECIMAL";
					case "MasterIsGestationalBirthAgeRequired":
					return "BIT";
					case "MasterMinGestationAgeInWeeks":
					return "DECIMAL";
					case "MasterMaxGestationAgeInWeeks":
					return "DECIMAL";
					case "MasterIsWeightRequired":
					return "BIT";
					case "MasterMinWeightInGrams":
					return "DECIMAL";
					case "MasterMaxWeightInGrams":
					return "DECIMAL";
					case "MasterIsSurfaceAreaRequired":
					return "BIT";
					case "MasterLowDose":
					return "DECIMAL";
					case "MasterLowDoseUnits":
					return "VARCHAR";
					case "MasterHighDose":
					return "DECIMAL";
					case "MasterHighDoseUnits":
					return "VARCHAR";
					case "MasterMaximumDailyDose":
					return "DECIMAL";
					case "MasterMaximumDailyDoseUnits":
					return "VARCHAR";
					case "MasterMaximumSingleDose":
					return "DECIMAL";
					case "MasterMaximumSingleDoseUnits":
					return "VARCHAR";
					case "MasterMaximumLifetimeDose":
					return "DECIMAL";
					case "MasterMaximumLifetimeDoseUnits":
					return "VARCHAR";
					case "MasterLowEliminationHalfLife":
					return "DECIMAL";
					case "MasterHighEliminationHalfLife":
					return "DECIMAL";
					case "MasterEliminationHalfLifeUnits":
					return "VARCHAR";
					case "MasterNTEAmountPerSingleDose":
					return "DECIMAL";
					case "MasterNTEAmountPerSingleDoseUnits":
					return "VARCHAR";
					case "MasterLowFrequency":
					return "DECIMAL";
					case "MasterHighFrequency":
					return "DECIMAL";
					case "MasterLowDuration":
					return "DECIMAL";
					case "MasterHighDuration":
					return "DECIMAL";
					case "MasterIsAffectedByHepaticImpairment":
					return "BIT";
					case "MasterIsAffectedByRenalImpairment":
					return "BIT";
					case "MasterCreatinineClearanceThreshold":
					return "DECIMAL";
					case "MasterCreatinineClearanceThresholdUnits":
					return "VARCHAR";
					case "ModuleSource":
					return "VARCHAR";
					case "ModuleMinAgeInDays":
					return "DECIMAL";
					case "ModuleMaxAgeInDays":
					return "DECIMAL";
					case "ModuleLowDose":
					return "DECIMAL";
					case "ModuleLowDoseUnits":
					return "VARCHAR";
					case "ModuleHighDose":
					return "DECIMAL";
					case "ModuleHighDoseUnits":
					return "VARCHAR";
					case "ModuleLowDoseForm":
					return "DECIMAL";
					case "ModuleLowDoseFormUnits":
					return "VARCHAR";
					case "ModuleHighDoseForm":
					return "DECIMAL";
					case "ModuleHighDoseFormUnits":
					return "VARCHAR";
					case "ModuleNTEDailyDoseStrength":
					return "DECIMAL";
					case "ModuleNTEDailyDoseStrengthUnits":
					return "VARCHAR";
					case "ModuleNTEDailyDoseForm":
					return "DECIMAL";
					case "ModuleNTEDailyDoseFormUnits":
					return "VARCHAR";
					case "HIC_SEQN":
					return "DECIMAL";
					case "IngredientStrength":
					return "DECIMAL";
					case "IngredientStrengthUOMAbbr":
					return "VARCHAR";
					case "IngredientStrengthUOMDesc":
					return "VARCHAR";
					case "IngredientVolume":
					return "DECIMAL";
					case "IngredientVolumeUOMAbbr":
					return "VARCHAR";
					case "IngredientVolumeUOMDesc":
					return "VARCHAR";
				// Unlike the size, scale and precision lookups, an unknown or null name throws
				// here instead of returning -1, and the message carries the name that was passed.
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// .NET type per column, matching the types used in WriteBasicSchema and the SQL names in
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
					case "PK":
					return typeof(int);
					case "MasterMedRouteId":
					return typeof(decimal);
					case "MasterMedRouteDesc":
					return typeof(string);
					case "MasterDoseType":
					return typeof(string);
					case "MasterDiseaseId":
					return typeof(decimal);
					case "MasterMinAgeInDays":
					return typeof(decimal);
					case "MasterMaxAgeInDays":
					return typeof(decimal);
					case "MasterIsGestationalBirthAgeRequired":
					return typeof(bool);
					case "MasterMinGestationAgeInWeeks":
					return typeof(decimal);
					case "MasterMaxGestationAgeInWeeks":
					return typeof(decimal);
					case "MasterIsWeightRequired":
					return typeof(bool);
					case "MasterMinWeightInGrams":
					return typeof(decimal);
					case "MasterMaxWeightInGrams":
					return typeof(decimal);
					case "MasterIsSurfaceAreaRequired":
					return typeof(bool);
					case "MasterLowDose":
					return typeof(decimal);
					case "MasterLowDoseUnits":
					return typeof(string);
					case "MasterHighDose":
					return typeof(decimal);
					case "MasterHighDoseUnits":
					return typeof(string);
					case "MasterMaximumDailyDose":
					return typeof(decimal);
					case "MasterMaximumDailyDoseUnits":
					return typeof(string);
					case "MasterMaximumSingleDose":
					return typeof(decimal);
					case "MasterMaximumSingleDoseUnits":
					return typeof(string);
					case "MasterMaximumLifetimeDose":
					return typeof(decimal);
					case "MasterMaximumLifetimeDoseUnits":
					return typeof(string);
					case "MasterLowEliminationHalfLife":
					return typeof(decimal);
					case "MasterHighEliminationHalfLife":
					return typeof(decimal);
					case "MasterEliminationHalfLifeUnits":
					return typeof(string);
					case "MasterNTEAmountPerSingleDose":
					return typeof(decimal);
					case "MasterNTEAmountPerSingleDoseUnits":
					return typeof(string);
					case "MasterLowFrequency":
					return typeof(decimal);
					case "MasterHighFrequency":
					return typeof(decimal);
					case "MasterLowDuration":
					return typeof(decimal);
					case "MasterHighDuration":
					return typeof(decimal);
					case "MasterIsAffectedByHepaticImpairment":
					return typeof(bool);
					case "MasterIsAffectedByRenalImpairment":
					return typeof(bool);
					case "MasterCreatinineClearanceThreshold":
					return typeof(decimal);
					case "MasterCreatinineClearanceThresholdUnits":
					return typeof(string);
					case "ModuleSource":
					return typeof(string);
					case "ModuleMinAgeInDays":
					return typeof(decimal);
					case "ModuleMaxAgeInDays":
					return typeof(decimal);
					case "ModuleLowDose":
					return typeof(decimal);
					case "ModuleLowDoseUnits":
					return typeof(string);
					case "ModuleHighDose":
					return typeof(decimal);
					case "ModuleHighDoseUnits":
					return typeof(string);
					case "ModuleLowDoseForm":
					return typeof(decimal);
					case "ModuleLowDoseFormUnits":
					return typeof(string);
					case "ModuleHighDoseForm":
					return typeof(decimal);
					case "ModuleHighDoseFormUnits":
					return typeof(string);
					case "ModuleNTEDailyDoseStrength":
					return typeof(decimal);
					case "ModuleNTEDailyDoseStrengthUnits":
					return typeof(string);
					case "ModuleNTEDailyDoseForm":
					return typeof(decimal);
					case "ModuleNTEDailyDoseFormUnits":
					return typeof(string);
					case "HIC_SEQN":
					return typeof(decimal);
					case "IngredientStrength":
					return typeof(decimal);
					case "IngredientStrengthUOMAbbr":
					return typeof(string);
					case "IngredientStrengthUOMDesc":
					return typeof(string);
					case "IngredientVolume":
					return typeof(decimal);
					case "IngredientVolumeUOMAbbr":
					return typeof(string);
					case "IngredientVolumeUOMDesc":
					return typeof(string);
				// Names outside this map are passed to the base class instead of raising an error
				// here.
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, since the map declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including valid column names, so no property of this map has an
		/// XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#region PKey column names
		/// <summary>
		/// PK is the sole key column, matching the key set at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PK"};
		#endregion

		#region column names
		/// <summary>
		/// The 59 column names in schema order; HasColumn and Columns both read this shared array.
		/// </summary>
		private static readonly string[] columns = new string[] {"PK", "MasterMedRouteId", "MasterMedRouteDesc", "MasterDoseType", "MasterDiseaseId", "MasterMinAgeInDays", "MasterMaxAgeInDays", "MasterIsGestationalBirthAgeRequired", "MasterMinGestationAgeInWeeks", "MasterMaxGestationAgeInWeeks", "MasterIsWeightRequired", "MasterMinWeightInGrams", "MasterMaxWeightInGrams", "MasterIsSurfaceAreaRequired", "MasterLowDose", "MasterLowDoseUnits", "MasterHighDose", "MasterHighDoseUnits", "MasterMaximumDailyDose", "MasterMaximumDailyDoseUnits", "MasterMaximumSingleDose", "MasterMaximumSingleDoseUnits", "MasterMaximumLifetimeDose", "MasterMaximumLifetimeDoseUnits", "MasterLowEliminationHalfLife", "MasterHighEliminationHalfLife", "MasterEliminationHalfLifeUnits", "MasterNTEAmountPerSingleDose", "MasterNTEAmountPerSingleDoseUnits", "MasterLowFrequency", "MasterHighFrequency", "MasterLowDuration", "MasterHighDuration", "MasterIsAffectedByHepaticImpairment", "MasterIsAffectedByRenalImpairment", "MasterCreatinineClearanceThreshold", "MasterCreatinineClearanceThresholdUnits", "ModuleSource", "ModuleMinAgeInDays", "ModuleMaxAgeInDays", "ModuleLowDose", "ModuleLowDoseUnits", "ModuleHighDose", "ModuleHighDoseUnits", "ModuleLowDoseForm", "ModuleLowDoseFormUnits", "ModuleHighDoseForm", "ModuleHighDoseFormUnits", "ModuleNTEDailyDoseStrength", "ModuleNTEDailyDoseStrengthUnits", "ModuleNTEDailyDoseForm", "ModuleNTEDailyDoseFormUnits", "HIC_SEQN", "IngredientStrength", "IngredientStrengthUOMAbbr", "IngredientStrengthUOMDesc", "IngredientVolume", "IngredientVolumeUOMAbbr", "IngredientVolumeUOMDesc"};
		#endregion

		#region all defined column names
		/// <summary>
		/// Same 59 names in the same order as columns, held in a separate array returned by
		/// Attributes.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PK", "MasterMedRouteId", "MasterMedRouteDesc", "MasterDoseType", "MasterDiseaseId", "MasterMinAgeInDays", "MasterMaxAgeInDays", "MasterIsGestationalBirthAgeRequired", "MasterMinGestationAgeInWeeks", "MasterMaxGestationAgeInWeeks", "MasterIsWeightRequired", "MasterMinWeightInGrams", "MasterMaxWeightInGrams", "MasterIsSurfaceAreaRequired", "MasterLowDose", "MasterLowDoseUnits", "MasterHighDose", "MasterHighDoseUnits", "MasterMaximumDailyDose", "MasterMaximumDailyDoseUnits", "MasterMaximumSingleDose", "MasterMaximumSingleDoseUnits", "MasterMaximumLifetimeDose", "MasterMaximumLifetimeDoseUnits", "MasterLowEliminationHalfLife", "MasterHighEliminationHalfLife", "MasterEliminationHalfLifeUnits", "MasterNTEAmountPerSingleDose", "MasterNTEAmountPerSingleDoseUnits", "MasterLowFrequency", "MasterHighFrequency", "MasterLowDuration", "MasterHighDuration", "MasterIsAffectedByHepaticImpairment", "MasterIsAffectedByRenalImpairment", "MasterCreatinineClearanceThreshold", "MasterCreatinineClearanceThresholdUnits", "ModuleSource", "ModuleMinAgeInDays", "ModuleMaxAgeInDays", "ModuleLowDose", "ModuleLowDoseUnits", "ModuleHighDose", "ModuleHighDoseUnits", "ModuleLowDoseForm", "ModuleLowDoseFormUnits", "ModuleHighDoseForm", "ModuleHighDoseFormUnits", "ModuleNTEDailyDoseStrength", "ModuleNTEDailyDoseStrengthUnits", "ModuleNTEDailyDoseForm", "ModuleNTEDailyDoseFormUnits", "HIC_SEQN", "IngredientStrength", "IngredientStrengthUOMAbbr", "IngredientStrengthUOMDesc", "IngredientVolume", "IngredientVolumeUOMAbbr", "IngredientVolumeUOMDesc"};
		#endregion

		#region relations
		/// <summary>
		/// Empty; nothing in the map refers to a related entity.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		#endregion

		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns has no names to resolve.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		/// <summary>
		/// Empty, matching IsLargeProperty answering false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// StringDictionary keys are case-insensitive, so a lookup of "isudfview" also finds this
		/// entry; its value mirrors the IsUDFView property.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary() {{"IsUDFView", "true"}};
		
		/// <summary>
		/// Left null rather than empty; ClassMaps returns it as is.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
