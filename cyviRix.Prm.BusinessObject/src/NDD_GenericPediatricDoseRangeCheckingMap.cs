/*
 * Supplies the metadata an EntityMap needs to load and describe
 * NDD_GenericPediatricDoseRangeChecking entities. This covers the object and list types, the
 * database object name and its column names, and per-property answers about CLR type, SQL type
 * name, size, precision, scale and whether a value is required. Every answer comes from a static
 * readonly array or from a switch on the property name, so all instances share the same data and
 * hold no state of their own, and the calls can come in any order. WriteBasicSchema builds an
 * ADO.NET DataTable with one typed column per name in the columns array, keyed on PK. The map
 * reports itself as a view, with no relations, unique indexes, large properties or custom insert,
 * update or delete commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Coverage tools that honour this attribute leave the whole map out of code coverage figures.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class NDD_GenericPediatricDoseRangeCheckingMap : EntityMap
  {
    /// <summary>
    /// Wraps a loose sequence of entities in a list typed to this map's entity class, the same type
    /// ObjectTypeList reports. A null argument yields an empty list rather than null, so callers
    /// can iterate the result without a null check.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      EntityObjectList<global::cyviRix.Prm.BusinessObject.NDD_GenericPediatricDoseRangeChecking> el = new EntityObjectList<global::cyviRix.Prm.BusinessObject.NDD_GenericPediatricDoseRangeChecking>();
      if (list != null)
      {
        el.AddRange(list);
      }
      return el;
    }

    public override Type ObjectType
    {
      // This class must stay the same as the element type used in CreateEntityList and
      // ObjectTypeList, because all three describe one entity.
      get { return typeof(global::cyviRix.Prm.BusinessObject.NDD_GenericPediatricDoseRangeChecking); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<global::cyviRix.Prm.BusinessObject.NDD_GenericPediatricDoseRangeChecking>); }
    }

    public override String TableName
    {
      // This is the name that pairs with the column names below. IsView and IsUDFView both report
      // true for this map, so it is described as a view rather than a plain table.
      get { return "NDD_GenericPediatricDoseRangeChecking"; }
    }

    public override String[] PrimaryKeyColumns
    {
      // Returns the shared static array itself, not a copy, so a caller that wrote into it would
      // change the key for every instance of this map.
      get { return pkcolumns; }
    }

    public override String[] Columns
    {
      // Follows the same shared-array rule as PrimaryKeyColumns. HasColumn searches this array, so
      // a name added here without matching cases in GetPropertyType and GetPropertyTypeName would
      // be reported as a column that GetPropertyTypeName then rejects with an exception.
      get { return columns; }
    }

    public override String[] Attributes
    {
      // Holds the same names in the same order as the columns array, so every attribute maps to a
      // column of the same name. The two arrays are kept identical entry for entry.
      get { return attributes; }
    }

    public override String[] Relations
    {
      // The array is empty, in line with GetRelationInfos and GetPropertyRelationInfo, which
      // report no relations either.
      get { return relations; }
    }

    public override String[] LargeProperties
    {
      // The array is empty, matching IsLargeProperty, which answers false for every name.
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      // Callers get null here, not an empty dictionary, so they have to test for null before
      // enumerating it. ClassMapColumn is null as well.
      get { return classMaps; }
    }

    public override Boolean IsView
    {
      // Both this flag and IsUDFView are fixed at true. The extended properties repeat the
      // IsUDFView flag as the string "true".
      get { return true; }
    }

    public override Boolean IsUDFView
    {
      get { return true; }
    }

    public override Boolean CustomUpdateCommand
    {
      // None of the insert, update or delete commands is custom for this map, because all three
      // flags are fixed at false.
      get { return false; }
    }

    public override Boolean CustomInsertCommand
    {
      get { return false; }
    }

    public override Boolean CustomDeleteCommand
    {
      get { return false; }
    }

    public override String DatabaseSuffix
    {
      get { return "" ; }
    }

    public override String ClassMapColumn
    {
      get { return null; }
    }

    public override String[] UniqueIndexes
    {
      // This array is empty, and GetUniqueIndexColumns returns null for any name, so the map
      // declares no unique index. The only uniqueness rule is on the PK column.
      get { return uniqueindexes; }
    }

    public override String[] GetUniqueIndexColumns(String uniqueIndex)
    {
      // Returns null for every index name, including a null name, because no index is declared.
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      // Returns the shared dictionary directly rather than a copy. It holds the single entry
      // IsUDFView = "true".
      get { return extendedProperties; }
    }

    protected override IDictionary GetRelationInfos()
    {
      // Each call builds a new, empty Hashtable, so a caller that adds to it does not affect later
      // calls. Its initial capacity is 0 because nothing is added here.
      IDictionary ht = new Hashtable(0);
      return ht;
    }

    /// <summary>
    /// PK is the only key column. WriteBasicSchema sets the DataTable key from the same name, and
    /// IsRequired lists PK as required.
    /// </summary>
    private static readonly String[] pkcolumns = new String [] { "PK" };
    /// <summary>
    /// Lists the 59 column names in the same order WriteBasicSchema adds them. PK comes first, then
    /// the Master-prefixed names, then the Module-prefixed names, then HIC_SEQN, and the
    /// Ingredient-prefixed names come last.
    /// </summary>
    private static readonly String[] columns = new String [] { 
    "PK", 
    "MasterMedRouteId", 
    "MasterMedRouteDesc", 
    "MasterDoseType", 
    "MasterDiseaseId", 
    "MasterMinAgeInDays", 
    "MasterMaxAgeInDays", 
    "MasterIsGestationalBirthAgeRequired", 
    "MasterMinGestationAgeInWeeks", 
    "MasterMaxGestationAgeInWeeks", 
    "MasterIsWeightRequired", 
    "MasterMinWeightInGrams", 
    "MasterMaxWeightInGrams", 
    "MasterIsSurfaceAreaRequired", 
    "MasterLowDose", 
    "MasterLowDoseUnits", 
    "MasterHighDose", 
    "MasterHighDoseUnits", 
    "MasterMaximumDailyDose", 
    "MasterMaximumDailyDoseUnits", 
    "MasterMaximumSingleDose", 
    "MasterMaximumSingleDoseUnits", 
    "MasterMaximumLifetimeDose", 
    "MasterMaximumLifetimeDoseUnits", 
    "MasterLowEliminationHalfLife", 
    "MasterHighEliminationHalfLife", 
    "MasterEliminationHalfLifeUnits", 
    "MasterNTEAmountPerSingleDose", 
    "MasterNTEAmountPerSingleDoseUnits", 
    "MasterLowFrequency", 
    "MasterHighFrequency", 
    "MasterLowDuration", 
    "MasterHighDuration", 
    "MasterIsAffectedByHepaticImpairment", 
    "MasterIsAffectedByRenalImpairment", 
    "MasterCreatinineClearanceThreshold", 
    "MasterCreatinineClearanceThresholdUnits", 
    "ModuleSource", 
    "ModuleMinAgeInDays", 
    "ModuleMaxAgeInDays", 
    "ModuleLowDose", 
    "ModuleLowDoseUnits", 
    "ModuleHighDose", 
    "ModuleHighDoseUnits", 
    "ModuleLowDoseForm", 
    "ModuleLowDoseFormUnits", 
    "ModuleHighDoseForm", 
    "ModuleHighDoseFormUnits", 
    "ModuleNTEDailyDoseStrength", 
    "ModuleNTEDailyDoseStrengthUnits", 
    "ModuleNTEDailyDoseForm", 
    "ModuleNTEDailyDoseFormUnits", 
    "HIC_SEQN", 
    "IngredientStrength", 
    "IngredientStrengthUOMAbbr", 
    "IngredientStrengthUOMDesc", 
    "IngredientVolume", 
    "IngredientVolumeUOMAbbr", 
    "IngredientVolumeUOMDesc"     };
    /// <summary>
    /// This array is identical to columns, entry for entry.
    /// </summary>
    private static readonly String[] attributes = new String [] { 
    "PK", 
    "MasterMedRouteId", 
    "MasterMedRouteDesc", 
    "MasterDoseType", 
    "MasterDiseaseId", 
    "MasterMinAgeInDays", 
    "MasterMaxAgeInDays", 
    "MasterIsGestationalBirthAgeRequired", 
    "MasterMinGestationAgeInWeeks", 
    "MasterMaxGestationAgeInWeeks", 
    "MasterIsWeightRequired", 
    "MasterMinWeightInGrams", 
    "MasterMaxWeightInGrams", 
    "MasterIsSurfaceAreaRequired", 
    "MasterLowDose", 
    "MasterLowDoseUnits", 
    "MasterHighDose", 
    "MasterHighDoseUnits", 
    "MasterMaximumDailyDose", 
    "MasterMaximumDailyDoseUnits", 
    "MasterMaximumSingleDose", 
    "MasterMaximumSingleDoseUnits", 
    "MasterMaximumLifetimeDose", 
    "MasterMaximumLifetimeDoseUnits", 
    "MasterLowEliminationHalfLife", 
    "MasterHighEliminationHalfLife", 
    "MasterEliminationHalfLifeUnits", 
    "MasterNTEAmountPerSingleDose", 
    "MasterNTEAmountPerSingleDoseUnits", 
    "MasterLowFrequency", 
    "MasterHighFrequency", 
    "MasterLowDuration", 
    "MasterHighDuration", 
    "MasterIsAffectedByHepaticImpairment", 
    "MasterIsAffectedByRenalImpairment", 
    "MasterCreatinineClearanceThreshold", 
    "MasterCreatinineClearanceThresholdUnits", 
    "ModuleSource", 
    "ModuleMinAgeInDays", 
    "ModuleMaxAgeInDays", 
    "ModuleLowDose", 
    "ModuleLowDoseUnits", 
    "ModuleHighDose", 
    "ModuleHighDoseUnits", 
    "ModuleLowDoseForm", 
    "ModuleLowDoseFormUnits", 
    "ModuleHighDoseForm", 
    "ModuleHighDoseFormUnits", 
    "ModuleNTEDailyDoseStrength", 
    "ModuleNTEDailyDoseStrengthUnits", 
    "ModuleNTEDailyDoseForm", 
    "ModuleNTEDailyDoseFormUnits", 
    "HIC_SEQN", 
    "IngredientStrength", 
    "IngredientStrengthUOMAbbr", 
    "IngredientStrengthUOMDesc", 
    "IngredientVolume", 
    "IngredientVolumeUOMAbbr", 
    "IngredientVolumeUOMDesc"     };
    /// <summary>
    /// Relations, UniqueIndexes and LargeProperties all return empty arrays rather than null, so
    /// callers can iterate them without a null check.
    /// </summary>
    private static readonly String[] relations = new String [] { 
    };
    private static readonly String[] uniqueindexes = new String [] { 
    };
    private static readonly String[] largeProperties = new String [] { 
    };
    /// <summary>
    /// The collection initializer adds one pair. StringDictionary stores its keys lower-cased, so
    /// lookups are case-insensitive and a lookup of "isudfview" also finds this entry.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary()
    { 
     { "IsUDFView", "true" }
     };
    /// <summary>
    /// The field is static and readonly, so it stays null for the life of the process.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Adds one typed column to the given table for each name in columns, in the same order, and
    /// then makes PK the primary key. The table must not already hold these names:
    /// DataColumnCollection.Add throws DuplicateNameException for a name that exists, so a second
    /// call on the same table fails at PK.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      // PK is Int32 here, which matches GetPropertyType and the INTEGER type name. Unique is set
      // before the primary key, and the primary key also demands unique values.
      col = table.Columns.Add("PK", typeof(System.Int32));
      col.Unique = true;
      // Each nullable column is added and then marked AllowDBNull on the same line. The type given
      // here must match GetPropertyType for the same name, for example Decimal for
      // MasterMedRouteId.
      col = table.Columns.Add("MasterMedRouteId", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMedRouteDesc", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterDoseType", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterDiseaseId", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMinAgeInDays", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaxAgeInDays", typeof(System.Decimal)); col.AllowDBNull = true;
      // The Boolean columns correspond to the BIT type name that GetPropertyTypeName reports.
      col = table.Columns.Add("MasterIsGestationalBirthAgeRequired", typeof(System.Boolean)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMinGestationAgeInWeeks", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaxGestationAgeInWeeks", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterIsWeightRequired", typeof(System.Boolean)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMinWeightInGrams", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaxWeightInGrams", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterIsSurfaceAreaRequired", typeof(System.Boolean)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterLowDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterLowDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterHighDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterHighDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumDailyDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumDailyDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumSingleDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumSingleDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumLifetimeDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterMaximumLifetimeDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterLowEliminationHalfLife", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterHighEliminationHalfLife", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterEliminationHalfLifeUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterNTEAmountPerSingleDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterNTEAmountPerSingleDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterLowFrequency", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterHighFrequency", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterLowDuration", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterHighDuration", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterIsAffectedByHepaticImpairment", typeof(System.Boolean)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterIsAffectedByRenalImpairment", typeof(System.Boolean)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterCreatinineClearanceThreshold", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("MasterCreatinineClearanceThresholdUnits", typeof(System.String)); col.AllowDBNull = true;
      // ModuleSource, ModuleMinAgeInDays and ModuleMaxAgeInDays are the only columns here with no
      // AllowDBNull line. Together with PK, they are the four names that IsRequired reports as
      // required.
      col = table.Columns.Add("ModuleSource", typeof(System.String));
      col = table.Columns.Add("ModuleMinAgeInDays", typeof(System.Decimal));
      col = table.Columns.Add("ModuleMaxAgeInDays", typeof(System.Decimal));
      col = table.Columns.Add("ModuleLowDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleLowDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleHighDose", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleHighDoseUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleLowDoseForm", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleLowDoseFormUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleHighDoseForm", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleHighDoseFormUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleNTEDailyDoseStrength", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleNTEDailyDoseStrengthUnits", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleNTEDailyDoseForm", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("ModuleNTEDailyDoseFormUnits", typeof(System.String)); col.AllowDBNull = true;
      // HIC_SEQN is held as a Decimal with scale 0 and precision 6, according to the lookups
      // below, so it holds whole values up to 999999.
      col = table.Columns.Add("HIC_SEQN", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientStrength", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientStrengthUOMAbbr", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientStrengthUOMDesc", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientVolume", typeof(System.Decimal)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientVolumeUOMAbbr", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("IngredientVolumeUOMDesc", typeof(System.String)); col.AllowDBNull = true;
      // The key is set last, after every column exists. ADO.NET also makes a primary-key column
      // non-nullable and unique, so PK rejects nulls and duplicates once rows are added.
      table.PrimaryKey = new DataColumn[] {table.Columns["PK"]};
    }

    /// <summary>
    /// Runs a linear, case-sensitive scan of the columns array. "PK" matches but "pk" does not, and
    /// a null name returns false because no entry is null.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(String col in columns)
      {
        if(col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Only the four listed names return true. Any other name, whether unknown or null, falls to
    /// the default and returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "PK": return true;
        case "ModuleSource": return true;
        case "ModuleMinAgeInDays": return true;
        case "ModuleMaxAgeInDays": return true;
        default: return false;
      }
    }

    /// <summary>
    /// Every name, known or not, is reported as not hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch(propName)
      {
        default: return false;
      }
    }

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Every name is reported as not large, which is consistent with the empty largeProperties
    /// array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch(propName)
      {
        default: return false;
      }
    }

    /// <summary>
    /// Gives the maximum character length for each VARCHAR property. Every name that
    /// GetPropertyTypeName reports as VARCHAR has a case here, and all other names, numeric or
    /// unknown, get -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "MasterMedRouteDesc": return 50;
        // MasterDoseType allows at most 2 characters, so a three-character value exceeds this
        // limit.
        case "MasterDoseType": return 2;
        case "MasterLowDoseUnits": return 12;
        case "MasterHighDoseUnits": return 12;
        case "MasterMaximumDailyDoseUnits": return 12;
        case "MasterMaximumSingleDoseUnits": return 12;
        case "MasterMaximumLifetimeDoseUnits": return 12;
        case "MasterEliminationHalfLifeUnits": return 12;
        case "MasterNTEAmountPerSingleDoseUnits": return 12;
        // This is the one Master units column with a limit of 13 characters rather than 12.
        case "MasterCreatinineClearanceThresholdUnits": return 13;
        case "ModuleSource": return 10;
        // The Module units columns allow 60 characters, five times the 12 allowed for most Master
        // units columns.
        case "ModuleLowDoseUnits": return 60;
        case "ModuleHighDoseUnits": return 60;
        case "ModuleLowDoseFormUnits": return 60;
        case "ModuleHighDoseFormUnits": return 60;
        case "ModuleNTEDailyDoseStrengthUnits": return 60;
        case "ModuleNTEDailyDoseFormUnits": return 60;
        case "IngredientStrengthUOMAbbr": return 10;
        case "IngredientStrengthUOMDesc": return 50;
        case "IngredientVolumeUOMAbbr": return 10;
        case "IngredientVolumeUOMDesc": return 50;
        default: return -1;
      }
    }

    /// <summary>
    /// Gives the number of digits after the decimal point for each DECIMAL property, and -1 for
    /// every other name. PK is one of those -1 names: it has a precision entry but no scale entry.
    /// Read this together with GetPropertyPrecision as DECIMAL(precision, scale).
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
        case "MasterMedRouteId": return 0;
        case "MasterDiseaseId": return 0;
        case "MasterMinAgeInDays": return 0;
        case "MasterMaxAgeInDays": return 0;
        case "MasterMinGestationAgeInWeeks": return 0;
        case "MasterMaxGestationAgeInWeeks": return 0;
        case "MasterMinWeightInGrams": return 0;
        case "MasterMaxWeightInGrams": return 0;
        // A scale of 3 with a precision of 8 leaves 5 whole digits, so the largest MasterLowDose
        // is 99999.999.
        case "MasterLowDose": return 3;
        case "MasterHighDose": return 3;
        case "MasterMaximumDailyDose": return 3;
        case "MasterMaximumSingleDose": return 3;
        case "MasterMaximumLifetimeDose": return 3;
        // The half-life bounds keep 2 decimal places, and with a precision of 5 they reach 999.99.
        case "MasterLowEliminationHalfLife": return 2;
        case "MasterHighEliminationHalfLife": return 2;
        case "MasterNTEAmountPerSingleDose": return 3;
        case "MasterLowFrequency": return 3;
        case "MasterHighFrequency": return 3;
        case "MasterLowDuration": return 0;
        case "MasterHighDuration": return 0;
        case "MasterCreatinineClearanceThreshold": return 0;
        case "ModuleMinAgeInDays": return 0;
        case "ModuleMaxAgeInDays": return 0;
        // The Module dose amounts use precision 14 and scale 6, which gives 8 whole digits, up to
        // 99999999.999999.
        case "ModuleLowDose": return 6;
        case "ModuleHighDose": return 6;
        case "ModuleLowDoseForm": return 6;
        case "ModuleHighDoseForm": return 6;
        case "ModuleNTEDailyDoseStrength": return 6;
        case "ModuleNTEDailyDoseForm": return 6;
        case "HIC_SEQN": return 0;
        // The Ingredient amounts allow 19 digits, 6 of them after the point, which leaves 13 whole
        // digits.
        case "IngredientStrength": return 6;
        case "IngredientVolume": return 6;
        default: return -1;
      }
    }

    /// <summary>
    /// Gives the total number of significant digits for each numeric property, and -1 for strings,
    /// booleans and unknown names. PK gets 10, because the largest Int32, 2147483647, has 10
    /// digits.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "PK": return 10;
        case "MasterMedRouteId": return 5;
        case "MasterDiseaseId": return 8;
        case "MasterMinAgeInDays": return 5;
        case "MasterMaxAgeInDays": return 5;
        // A precision of 2 with scale 0 limits the gestation-age bounds to whole numbers up to 99.
        case "MasterMinGestationAgeInWeeks": return 2;
        case "MasterMaxGestationAgeInWeeks": return 2;
        case "MasterMinWeightInGrams": return 6;
        case "MasterMaxWeightInGrams": return 6;
        case "MasterLowDose": return 8;
        case "MasterHighDose": return 8;
        case "MasterMaximumDailyDose": return 8;
        case "MasterMaximumSingleDose": return 8;
        case "MasterMaximumLifetimeDose": return 8;
        case "MasterLowEliminationHalfLife": return 5;
        case "MasterHighEliminationHalfLife": return 5;
        case "MasterNTEAmountPerSingleDose": return 8;
        case "MasterLowFrequency": return 5;
        case "MasterHighFrequency": return 5;
        case "MasterLowDuration": return 5;
        case "MasterHighDuration": return 5;
        // A precision of 3 with scale 0 caps MasterCreatinineClearanceThreshold at 999.
        case "MasterCreatinineClearanceThreshold": return 3;
        case "ModuleMinAgeInDays": return 5;
        case "ModuleMaxAgeInDays": return 5;
        case "ModuleLowDose": return 14;
        case "ModuleHighDose": return 14;
        case "ModuleLowDoseForm": return 14;
        case "ModuleHighDoseForm": return 14;
        case "ModuleNTEDailyDoseStrength": return 14;
        case "ModuleNTEDailyDoseForm": return 14;
        case "HIC_SEQN": return 6;
        case "IngredientStrength": return 19;
        case "IngredientVolume": return 19;
        default: return -1;
      }
    }

    /// <summary>
    /// Every name yields DateTimeBehavior.None, because this map has no date columns that would
    /// need different handling.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Gives the SQL type name for each mapped property: INTEGER for PK, BIT for the Boolean
    /// columns, DECIMAL for the decimal ones and VARCHAR for the strings. Unlike GetPropertyType,
    /// this method does not defer to the base class, so an unknown name throws.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "PK": return "INTEGER";
        case "MasterMedRouteId": return "DECIMAL";
        case "MasterMedRouteDesc": return "VARCHAR";
        case "MasterDoseType": return "VARCHAR";
        case "MasterDiseaseId": return "DECIMAL";
        case "MasterMinAgeInDays": return "DECIMAL";
        case "MasterMaxAgeInDays": return "DECIMAL";
        case "MasterIsGestationalBirthAgeRequired": return "BIT";
        case "MasterMinGestationAgeInWeeks": return "DECIMAL";
        case "MasterMaxGestationAgeInWeeks": return "DECIMAL";
        case "MasterIsWeightRequired": return "BIT";
        case "MasterMinWeightInGrams": return "DECIMAL";
        case "MasterMaxWeightInGrams": return "DECIMAL";
        case "MasterIsSurfaceAreaRequired": return "BIT";
        case "MasterLowDose": return "DECIMAL";
        case "MasterLowDoseUnits": return "VARCHAR";
        case "MasterHighDose": return "DECIMAL";
        case "MasterHighDoseUnits": return "VARCHAR";
        case "MasterMaximumDailyDose": return "DECIMAL";
        case "MasterMaximumDailyDoseUnits": return "VARCHAR";
        case "MasterMaximumSingleDose": return "DECIMAL";
        case "MasterMaximumSingleDoseUnits": return "VARCHAR";
        case "MasterMaximumLifetimeDose": return "DECIMAL";
        case "MasterMaximumLifetimeDoseUnits": return "VARCHAR";
        case "MasterLowEliminationHalfLife": return "DECIMAL";
        case "MasterHighEliminationHalfLife": return "DECIMAL";
        case "MasterEliminationHalfLifeUnits": return "VARCHAR";
        case "MasterNTEAmountPerSingleDose": return "DECIMAL";
        case "MasterNTEAmountPerSingleDoseUnits": return "VARCHAR";
        case "MasterLowFrequency": return "DECIMAL";
        case "MasterHighFrequency": return "DECIMAL";
        case "MasterLowDuration": return "DECIMAL";
        case "MasterHighDuration": return "DECIMAL";
        case "MasterIsAffectedByHepaticImpairment": return "BIT";
        case "MasterIsAffectedByRenalImpairment": return "BIT";
        case "MasterCreatinineClearanceThreshold": return "DECIMAL";
        case "MasterCreatinineClearanceThresholdUnits": return "VARCHAR";
        case "ModuleSource": return "VARCHAR";
        case "ModuleMinAgeInDays": return "DECIMAL";
        case "ModuleMaxAgeInDays": return "DECIMAL";
        case "ModuleLowDose": return "DECIMAL";
        case "ModuleLowDoseUnits": return "VARCHAR";
        case "ModuleHighDose": return "DECIMAL";
        case "ModuleHighDoseUnits": return "VARCHAR";
        case "ModuleLowDoseForm": return "DECIMAL";
        case "ModuleLowDoseFormUnits": return "VARCHAR";
        case "ModuleHighDoseForm": return "DECIMAL";
        case "ModuleHighDoseFormUnits": return "VARCHAR";
        case "ModuleNTEDailyDoseStrength": return "DECIMAL";
        case "ModuleNTEDailyDoseStrengthUnits": return "VARCHAR";
        case "ModuleNTEDailyDoseForm": return "DECIMAL";
        case "ModuleNTEDailyDoseFormUnits": return "VARCHAR";
        case "HIC_SEQN": return "DECIMAL";
        case "IngredientStrength": return "DECIMAL";
        case "IngredientStrengthUOMAbbr": return "VARCHAR";
        case "IngredientStrengthUOMDesc": return "VARCHAR";
        case "IngredientVolume": return "DECIMAL";
        case "IngredientVolumeUOMAbbr": return "VARCHAR";
        case "IngredientVolumeUOMDesc": return "VARCHAR";
        // This branch is reached by any name outside the columns list, and the exception message
        // carries the name that was asked for.
        default: throw new ApplicationException("Unable to find property " + propName); // Should never come here.
      }
    }

    /// <summary>
    /// Gives the CLR type for each mapped property, matching the column types WriteBasicSchema
    /// creates. Names this map does not list are passed on to the base class rather than raising an
    /// error here.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "PK": return typeof(System.Int32);
        case "MasterMedRouteId": return typeof(System.Decimal);
        case "MasterMedRouteDesc": return typeof(System.String);
        case "MasterDoseType": return typeof(System.String);
        case "MasterDiseaseId": return typeof(System.Decimal);
        case "MasterMinAgeInDays": return typeof(System.Decimal);
        case "MasterMaxAgeInDays": return typeof(System.Decimal);
        case "MasterIsGestationalBirthAgeRequired": return typeof(System.Boolean);
        case "MasterMinGestationAgeInWeeks": return typeof(System.Decimal);
        case "MasterMaxGestationAgeInWeeks": return typeof(System.Decimal);
        case "MasterIsWeightRequired": return typeof(System.Boolean);
        case "MasterMinWeightInGrams": return typeof(System.Decimal);
        case "MasterMaxWeightInGrams": return typeof(System.Decimal);
        case "MasterIsSurfaceAreaRequired": return typeof(System.Boolean);
        case "MasterLowDose": return typeof(System.Decimal);
        case "MasterLowDoseUnits": return typeof(System.String);
        case "MasterHighDose": return typeof(System.Decimal);
        case "MasterHighDoseUnits": return typeof(System.String);
        case "MasterMaximumDailyDose": return typeof(System.Decimal);
        case "MasterMaximumDailyDoseUnits": return typeof(System.String);
        case "MasterMaximumSingleDose": return typeof(System.Decimal);
        case "MasterMaximumSingleDoseUnits": return typeof(System.String);
        case "MasterMaximumLifetimeDose": return typeof(System.Decimal);
        case "MasterMaximumLifetimeDoseUnits": return typeof(System.String);
        case "MasterLowEliminationHalfLife": return typeof(System.Decimal);
        case "MasterHighEliminationHalfLife": return typeof(System.Decimal);
        case "MasterEliminationHalfLifeUnits": return typeof(System.String);
        case "MasterNTEAmountPerSingleDose": return typeof(System.Decimal);
        case "MasterNTEAmountPerSingleDoseUnits": return typeof(System.String);
        case "MasterLowFrequency": return typeof(System.Decimal);
        case "MasterHighFrequency": return typeof(System.Decimal);
        case "MasterLowDuration": return typeof(System.Decimal);
        case "MasterHighDuration": return typeof(System.Decimal);
        case "MasterIsAffectedByHepaticImpairment": return typeof(System.Boolean);
        case "MasterIsAffectedByRenalImpairment": return typeof(System.Boolean);
        case "MasterCreatinineClearanceThreshold": return typeof(System.Decimal);
        case "MasterCreatinineClearanceThresholdUnits": return typeof(System.String);
        case "ModuleSource": return typeof(System.String);
        case "ModuleMinAgeInDays": return typeof(System.Decimal);
        case "ModuleMaxAgeInDays": return typeof(System.Decimal);
        case "ModuleLowDose": return typeof(System.Decimal);
        case "ModuleLowDoseUnits": return typeof(System.String);
        case "ModuleHighDose": return typeof(System.Decimal);
        case "ModuleHighDoseUnits": return typeof(System.String);
        case "ModuleLowDoseForm": return typeof(System.Decimal);
        case "ModuleLowDoseFormUnits": return typeof(System.String);
        case "ModuleHighDoseForm": return typeof(System.Decimal);
        case "ModuleHighDoseFormUnits": return typeof(System.String);
        case "ModuleNTEDailyDoseStrength": return typeof(System.Decimal);
        case "ModuleNTEDailyDoseStrengthUnits": return typeof(System.String);
        case "ModuleNTEDailyDoseForm": return typeof(System.Decimal);
        case "ModuleNTEDailyDoseFormUnits": return typeof(System.String);
        case "HIC_SEQN": return typeof(System.Decimal);
        case "IngredientStrength": return typeof(System.Decimal);
        case "IngredientStrengthUOMAbbr": return typeof(System.String);
        case "IngredientStrengthUOMDesc": return typeof(System.String);
        case "IngredientVolume": return typeof(System.Decimal);
        case "IngredientVolumeUOMAbbr": return typeof(System.String);
        case "IngredientVolumeUOMDesc": return typeof(System.String);
        default: return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// No property carries relation info, so every name returns null, in line with the empty
    /// relations array.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {
        default: return null;
      }
    }

    /// <summary>
    /// The switch has no cases, so every call ends in an ApplicationException, for known and
    /// unknown names alike.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {      
      switch(propName)
      {
        default: throw new ApplicationException("Unable to find property " + propName); // Should never come here.
      }
    }

  }
}
