/*
 * Maps a database view of allergy reaction answers into the Neo object framework as read-only
 * objects keyed by a single Guid. The factory gives typed lookups by key, by qualifier, by stored
 * procedure or for all rows; each wraps its arguments and hands them to the generic base or to the
 * context, then returns the typed list. The map supplies the metadata the framework reads to build
 * and check rows: column names, the one-column key, SQL type names, lengths, precision, required
 * flags and CLR types. Each single-Guid lookup matches the map's one primary key column,
 * AnswerUid. The two XML columns are held as strings in the DataTable but exposed through the
 * KdbOverride type, with a shared root name.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;

using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
#region Database Object

/// <summary>
/// This object represents the properties and methods of a ViewAllergyReactionAnswer.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAllergyReactionAnswerFactory : ObjectFactoryView<ViewAllergyReactionAnswer>
{
  /// <summary>
  /// All queries made by this factory run against the context given here.
  /// </summary>
  public ViewAllergyReactionAnswerFactory(ObjectContext context) : base(context) {}

  /// <summary>
  /// Returns a ViewAllergyReactionAnswer object.
  /// <returns>ViewAllergyReactionAnswer</returns>
  /// </summary>
  public new ViewAllergyReactionAnswer ReplaceObject(System.Guid arg0 ) 
  {
    // Goes through ReloadObject rather than FindObject; the Guid is wrapped in a one-element key
    // array because the map declares exactly one primary key column.
    return base.ReloadObject( new object[] { arg0 } );
  }
  /// <summary>
  /// Returns a ViewAllergyReactionAnswer object.
  /// <returns>ViewAllergyReactionAnswer</returns>
  /// </summary>
  public new ViewAllergyReactionAnswer FindObject(System.Guid arg0 ) 
  {
    // The key array's order must match PrimaryKeyColumns; here it holds only AnswerUid.
    return base.FindObject( new object[] { arg0 } );
  }
  /// <summary>
  /// Returns a collection of ViewAllergyReactionAnswer objects.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAllergyReactionAnswer> Find(Qualifier q) 
  {
    return base.Find(q);
  }
  /// <summary>
  /// Returns a collection of ViewAllergyReactionAnswer objects.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAllergyReactionAnswer> Find(string qualifierFormat, params object[] parameters) 
  {
    // Builds the qualifier from the format string and its values, then follows the same path as
    // Find(Qualifier).
    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    return base.Find(q);
  }
  /// <summary>
  /// Returns a collection of ViewAllergyReactionAnswer objects by executing a stored procedure.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAllergyReactionAnswer> FetchEntityList(string sSPName, params object[] args)
  {
    // The base returns an untyped list, so this cast throws InvalidCastException if the
    // procedure's result is not a list of this type.
    return (IEntityObjectList<ViewAllergyReactionAnswer>)base.FindStoredProcedure(sSPName, args);
  }

  /// <summary>
  /// Returns a list of all ViewAllergyReactionAnswer objects, capped by the datastore's MAX_ROW_COUNT setting
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAllergyReactionAnswer> FindAllObjects()
  {
    return base.FindAllObjects();
  }

  /// <summary>
  /// Returns a collection of ViewAllergyReactionAnswer objects by executing a stored procedure.
  /// Any ViewAllergyReactionAnswer in the context or map that does not exist is to be "THROWN OUT"!
  /// All ViewAllergyReactionAnswer found via this method are flagged as committed and as "existing".
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAllergyReactionAnswer> ReplaceEntityList(string sSPName, params object[] args)
  {
    // Goes to the context directly instead of to the base factory, so the result comes from the
    // context's own replace logic.
    return (IEntityObjectList<ViewAllergyReactionAnswer>)Context.ReplaceEntityList(sSPName, args);
  }
}

/// <summary>
/// This object represents the properties and methods that are used map a ViewAllergyReactionAnswer (base class for ViewAllergyReactionAnswer).
///<para>
/// </para>
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAllergyReactionAnswerMap : EntityMap
{
  #region Constructors
  #endregion Constructors

  #region Constants
  /// <summary>
  /// One key column, which is why every factory lookup takes a single Guid.
  /// </summary>
  private static readonly string[] pkcolumns = new string[] { "AnswerUid"};
  /// <summary>
  /// Same names and order as the columns added in WriteBasicSchema; HasColumn scans this array.
  /// </summary>
  private static readonly string[] columns = new string[] { "AnswerUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerGroupUid", "ClinicCenterOverride", "ProviderOverride", "AnswerGroupName"};
  /// <summary>
  /// Identical to the column list, so each property name is also its column name.
  /// </summary>
  private static readonly string[] attributes = new string[] { "AnswerUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerGroupUid", "ClinicCenterOverride", "ProviderOverride", "AnswerGroupName"};
  private static readonly string[] relations = new string[] { };
  private static readonly string[] uniqueindexes = new string[] { };
  private static readonly string[] largeProperties = new string[] {  };
  /// <summary>
  /// One empty dictionary is shared by every instance of this map.
  /// </summary>
  private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
  /// <summary>
  /// Null together with a null ClassMapColumn, so rows are never sorted into subclasses.
  /// </summary>
  private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
  #endregion Constants

  #region Properties

[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Generated")]
public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
{
  // A null input yields an empty list rather than null.
  EntityObjectList<ViewAllergyReactionAnswer> eo = new EntityObjectList<ViewAllergyReactionAnswer>();
  if (list != null)
  {
    eo.AddRange(list);
  }
  return eo;
}


public override Type ObjectType
{
  get { return typeof(ViewAllergyReactionAnswer); }
}

public override Type ObjectTypeList
{
  get { return typeof(EntityObjectList<ViewAllergyReactionAnswer>); }
}

public override string TableName
{
  get { return "ViewAllergyReactionAnswer"; }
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

public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
{
  get { return classMaps; }
}

public override bool IsView
{
  // Marks the mapped source as a view.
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

[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Generated")]
public override string[] GetUniqueIndexColumns(string uniqueIndex)
{
    // Returns null for any index name, which fits the empty uniqueindexes array.
    return null;
}

public override System.Collections.Specialized.StringDictionary ExtendedProperties
{
  get { return extendedProperties; }
}
  #endregion Properties

  #region EntityMap
  #region EntityMap Overrides
  
  // Implementation specific methods
  protected override System.Collections.IDictionary GetRelationInfos()
  {
    System.Collections.IDictionary relations = new System.Collections.Hashtable(0);
    return relations;
  }

  public override IPkInitializer GetPkInitializer()
  {
    // New objects get their key from NewGuidPkInitializer.
    return new NewGuidPkInitializer();
  }

  [SuppressMessage("Microsoft.Design", "CA1062:Validate", Justification="Pattern was set from template")]
  protected override void WriteBasicSchema(DataTable table)
  {
    DataColumn keyCol;
    // AnswerUid is made unique here, and the primary key is set on the same column at the end.
    keyCol = table.Columns.Add("AnswerUid", typeof( System.Guid ));
    keyCol.Unique = true;
    keyCol = table.Columns.Add("ExternalID", typeof( System.String ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("Name", typeof( System.String ));
    keyCol = table.Columns.Add("DisplayOrder", typeof( System.Int32 ));
    keyCol = table.Columns.Add("UserDefined", typeof( System.Int16 ));
    keyCol = table.Columns.Add("Notes", typeof( System.String ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("Inactive", typeof( System.Boolean ));
    keyCol = table.Columns.Add("AnswerGroupUid", typeof( System.Guid ));
    // The XML columns are stored as plain strings in the table, while GetPropertyType reports
    // KdbOverride for them.
    keyCol = table.Columns.Add("ClinicCenterOverride", typeof( string ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("ProviderOverride", typeof( string ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("AnswerGroupName", typeof( string ));
    keyCol.AllowDBNull = true;

    // In ADO.NET, setting PrimaryKey also makes the column unique and disallows DBNull, so
    // AnswerUid can never be null in this table.
    table.PrimaryKey = new DataColumn[] { table.Columns["AnswerUid"] };
}

public override bool HasColumn(string propName)
{
    // A linear, case-sensitive match: "AnswerUid" returns true, "answeruid" returns false.
    foreach(string col in columns)
      {
      if (col == propName)
        {
        return true;
        }
      }

    return false;
}

public override bool IsRequired(string propName)
{
    // Six properties are required; ExternalID, Notes, both override columns and AnswerGroupName
    // fall to false, as does any unknown name.
    switch (propName)
    {
case "AnswerUid":
  return true;
case "Name":
  return true;
case "DisplayOrder":
  return true;
case "UserDefined":
  return true;
case "Inactive":
  return true;
case "AnswerGroupUid":
  return true;
      default:
        return false;
  }
}

public override bool IsHidden(string propName)
{
    switch (propName)
    {
      default:
        return false;
  }
}

public override bool IsLargeProperty(string propName)
{
    switch (propName)
    {
      default:
        return false;
  }
}

public override int GetPropertyMaxSize(string propName)
{
    switch (propName)
    {
// Returns -1 for every other name, including Notes and unknown properties.
case "ExternalID":
  return 25;
case "Name":
  return 255;
case "AnswerGroupName":
  return 100;
      default:
      return -1;
  }
}

public override int GetPropertyScale(string propName)
{
    switch (propName)
    {
      default:
        return -1;
  }
}

public override int GetPropertyPrecision(string propName)
{
    switch (propName)
    {
// Ten digits for the INTEGER column and three for the TINYINT column.
case "DisplayOrder":
  return 10;
case "UserDefined":
  return 3;
      default:
      return -1;
  }
}

public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
{
    switch (propName)
    {
      default:
      return DateTimeBehavior.None;
  }
}

public override string GetPropertyTypeName(string propName)
{
    switch (propName)
    {
    // Unlike GetPropertyType, an unknown name here throws ApplicationException instead of falling
    // back to the base.
    case "AnswerUid":
      return "UNIQUEIDENTIFIER";
    case "ExternalID":
      return "VARCHAR";
    case "Name":
      return "VARCHAR";
    case "DisplayOrder":
      return "INTEGER";
    case "UserDefined":
      // The database type is TINYINT while the CLR type is Int16; its range of 0 to 255 fits in
      // Int16.
      return "TINYINT";
    case "Notes":
      return "TEXT";
    case "Inactive":
      return "BIT";
    case "AnswerGroupUid":
      return "UNIQUEIDENTIFIER";
    case "ClinicCenterOverride":
      return "XML";
    case "ProviderOverride":
      return "XML";
    case "AnswerGroupName":
      return "VARCHAR";
      default:
        throw new ApplicationException("Unable to find property " + propName);
  }
}

public override Type GetPropertyType(string propName)
{
    switch (propName)
    {
    case "AnswerUid":
      return typeof( System.Guid );
    case "ExternalID":
      return typeof( System.String );
    case "Name":
      return typeof( System.String );
    case "DisplayOrder":
      return typeof( System.Int32 );
    case "UserDefined":
      return typeof( System.Int16 );
    case "Notes":
      return typeof( System.String );
    case "Inactive":
      return typeof( System.Boolean );
    case "AnswerGroupUid":
      return typeof( System.Guid );
    case "ClinicCenterOverride":
      // The XML column is exposed as a KdbOverride object rather than as the string held in the
      // row.
      return typeof( KdbOverride );
    case "ProviderOverride":
      return typeof( KdbOverride );
    case "AnswerGroupName":
      return typeof( System.String );
      default:
      // Names not listed are resolved by the base map.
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

public override string GetXmlPropertyRootName(string propName)
{
    switch (propName)
    {
    case "ClinicCenterOverride":
      // Both override columns share the one root name from KdbOverrideBase; any other name throws.
      return KdbOverrideBase.RootName;
    case "ProviderOverride":
      return KdbOverrideBase.RootName;
      default:
        throw new ApplicationException("Unable to find property " + propName);
  }
}
  #endregion EntityMap Overrides
  #endregion EntityMap
}
#endregion Database Object
}
#pragma warning restore
