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
/// This object represents the properties and methods of a ViewAnswerBase.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAnswerBase : EntityObject<ViewAnswer>, IHasCustomType
{
  #region Business Methods
  /// <summary>
  /// The IsCreated check has no body, so the constructor only passes the row and context to the
  /// base class.
  /// </summary>
  public ViewAnswerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
  {
    if (IsCreated) {}
  }

  /// <summary>
  /// Gets the RelAnswerGroupAnswerUid.
  /// </summary>
  public virtual System.Guid RelAnswerGroupAnswerUid
  {
    get
    {
      // Reads without the second argument that the required columns pass, so this and the other
      // key, ID and Notes getters follow the base default for DBNull.
      return GetRowValue<System.Guid>("RelAnswerGroupAnswerUid");
    }
  }
  /// <summary>
  /// Gets the AnswerUid.
  /// </summary>
  public virtual System.Guid AnswerUid
  {
    get
    {
      return GetRowValue<System.Guid>("AnswerUid");
    }
  }
  /// <summary>
  /// Gets the ExternalID.
  /// </summary>
  public virtual System.String ExternalID
  {
    get
    {
      return GetRowValue<System.String>("ExternalID");
    }
  }
  /// <summary>
  /// Gets the Name.
  /// </summary>
  public virtual System.String Name
  {
    get
    {
      // The extra true is passed only for the non-nullable scalar columns: Name, DisplayOrder,
      // UserDefined and Inactive.
      return GetRowValue<System.String>("Name", true);
    }
  }
  /// <summary>
  /// Gets the DisplayOrder.
  /// </summary>
  public virtual System.Int32 DisplayOrder
  {
    get
    {
      return GetRowValue<System.Int32>("DisplayOrder", true);
    }
  }
  /// <summary>
  /// Gets the UserDefined.
  /// </summary>
  public virtual System.Int16 UserDefined
  {
    get
    {
      return GetRowValue<System.Int16>("UserDefined", true);
    }
  }
  /// <summary>
  /// Gets the Notes.
  /// </summary>
  public virtual System.String Notes
  {
    get
    {
      return GetRowValue<System.String>("Notes");
    }
  }
  /// <summary>
  /// Gets the Inactive.
  /// </summary>
  public virtual System.Boolean Inactive
  {
    get
    {
      return GetRowValue<System.Boolean>("Inactive", true);
    }
  }
  /// <summary>
  /// Gets the AnswerGroupUid.
  /// </summary>
  public virtual System.Guid AnswerGroupUid
  {
    get
    {
      return GetRowValue<System.Guid>("AnswerGroupUid");
    }
  }
  /// <summary>
  /// Built lazily and cached; ReloadProperties clears it so the next read parses the row again.
  /// </summary>
  protected KdbOverride clinicCenterOverride = null;

  /// <summary>
  /// Gets the ClinicCenterOverride.
  /// </summary>
  public virtual KdbOverride ClinicCenterOverride
  {
    get
    {
      if (clinicCenterOverride == null) {
        // The wrapper keeps this entity and the column name, which links it back to the row.
        clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
      }      
      return clinicCenterOverride;
    }
  }
  protected KdbOverride providerOverride = null;

  /// <summary>
  /// Gets the ProviderOverride.
  /// </summary>
  public virtual KdbOverride ProviderOverride
  {
    get
    {
      if (providerOverride == null) {
        providerOverride = new KdbOverride(this, "ProviderOverride");
      }      
      return providerOverride;
    }
  }
  /// <summary>
  /// Gets the AnswerGroupName.
  /// </summary>
  public virtual System.String AnswerGroupName
  {
    get
    {
      return GetRowValue<System.String>("AnswerGroupName");
    }
  }
  public override bool IsDBNullValue(string propName)
  {
    // The null checks run under the context's read lock for this table, so a concurrent writer
    // cannot change the row during the check.
    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
    { 
switch (propName) { 
case "RelAnswerGroupAnswerUid": 
  return (row["RelAnswerGroupAnswerUid"] == DBNull.Value); 
case "AnswerUid": 
  return (row["AnswerUid"] == DBNull.Value); 
case "ExternalID": 
  return (row["ExternalID"] == DBNull.Value); 
case "Name": 
  return (row["Name"] == DBNull.Value); 
case "DisplayOrder": 
  return (row["DisplayOrder"] == DBNull.Value); 
case "UserDefined": 
  return (row["UserDefined"] == DBNull.Value); 
case "Notes": 
  return (row["Notes"] == DBNull.Value); 
case "Inactive": 
  return (row["Inactive"] == DBNull.Value); 
case "AnswerGroupUid": 
  return (row["AnswerGroupUid"] == DBNull.Value); 
// The override columns always report non-null, because the getter builds a wrapper even when the
// column is DBNull.
case "ClinicCenterOverride": 
  return false; 
case "ProviderOverride": 
  return false; 
case "AnswerGroupName": 
  return (row["AnswerGroupName"] == DBNull.Value); 
default:
return false;
}
    });
}

  /// <summary>
  /// Nullable columns are left out, so a row counts as complete when ExternalID, Notes, the
  /// overrides or AnswerGroupName are missing. This check does not take the lock that IsDBNullValue
  /// uses.
  /// </summary>
  public override bool IsComplete
  {
    get
    {
      // The trailing true lets every required-column test end with &&.
      return 
        row["RelAnswerGroupAnswerUid"] != DBNull.Value &&
        row["AnswerUid"] != DBNull.Value &&
        row["Name"] != DBNull.Value &&
        row["DisplayOrder"] != DBNull.Value &&
        row["UserDefined"] != DBNull.Value &&
        row["Inactive"] != DBNull.Value &&
        row["AnswerGroupUid"] != DBNull.Value &&
      true;
    }
  }

  public override object GetProperty(string propName)
  {
    switch (propName)
    {
      // Key and group Guid columns are returned without a DBNull check; they are required, so a
      // null in them is not expected.
      case "RelAnswerGroupAnswerUid":
        return this.RelAnswerGroupAnswerUid;
      case "AnswerUid":
        return this.AnswerUid;
      case "ExternalID":
        // DBNull becomes a plain null, so callers never see DBNull.Value; a DBNull value-type
        // column gives null rather than 0 or false.
        if (this.row["ExternalID"] == DBNull.Value)
          return null;
        else
          return this.ExternalID;
      case "Name":
        if (this.row["Name"] == DBNull.Value)
          return null;
        else
          return this.Name;
      case "DisplayOrder":
        if (this.row["DisplayOrder"] == DBNull.Value)
          return null;
        else
          return this.DisplayOrder;
      case "UserDefined":
        if (this.row["UserDefined"] == DBNull.Value)
          return null;
        else
          return this.UserDefined;
      case "Notes":
        if (this.row["Notes"] == DBNull.Value)
          return null;
        else
          return this.Notes;
      case "Inactive":
        if (this.row["Inactive"] == DBNull.Value)
          return null;
        else
          return this.Inactive;
      case "AnswerGroupUid":
        return this.AnswerGroupUid;
      // Returns the cached wrapper object, never null, even when the XML column is empty.
      case "ClinicCenterOverride":
        return ClinicCenterOverride;
      case "ProviderOverride":
        return ProviderOverride;
      case "AnswerGroupName":
        if (this.row["AnswerGroupName"] == DBNull.Value)
          return null;
        else
          return this.AnswerGroupName;
      default:
        return base.GetProperty(propName);
    }
  }

  /// <summary>
  /// Reload any properties computed from the datastore
  /// </summary>
  public virtual void ReloadProperties()
  {
      // The change handler is detached before the cached wrapper is dropped, so the old instance
      // can no longer raise changes into this entity.
      if (clinicCenterOverride != null) {
        var d = clinicCenterOverride as System.ComponentModel.INotifyPropertyChanged;
        if (d != null) {
          d.PropertyChanged -= CustomTypePropertyChanged;
        }
        clinicCenterOverride = null;
      }
      if (providerOverride != null) {
        var d = providerOverride as System.ComponentModel.INotifyPropertyChanged;
        if (d != null) {
          d.PropertyChanged -= CustomTypePropertyChanged;
        }
        providerOverride = null;
      }
  }
  #endregion Business Methods

  #region Validation Methods

  /// <summary>
  /// The override wrappers are serialized back into the row before base validation, so validation
  /// and any save see the current XML. Wrappers that were never read are null and leave the row
  /// unchanged.
  /// </summary>
  public override void Validate()
  {
    if (clinicCenterOverride != null) {
      row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
    }
    if (providerOverride != null) {
      row["ProviderOverride"] = providerOverride.Serialize();
    }
    base.Validate();
  }


  #endregion Validation Methods

}

/// <summary>
/// Generated class used exclusively for Relating
/// records from a ViewAnswer's list (showing the 'Many side of one-to-many relationship')
/// That is, all of the ViewAnswers (actual objects are the 'many records') that refer to a given
/// 'parent' (one) object. This object represents the properties and methods of a ViewAnswerRelation.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAnswerRelation : ObjectRelationBase<ViewAnswer>
{
/// <summary>
/// Subclass constructor
/// <param name="eo">The parent eo on which to "relate" the list.  In C++, this param would
/// explicitly be a 'pointer' to an eo (pointer to the object in current execution context/scope)</param>
/// <param name="aRelation">The DB relation/binding to make with the list of 'childrend' (or 'to-many' objects)</param>
/// </summary>
public ViewAnswerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
{}

/// <summary>
/// Subclass constructor
/// <param name="eo">The parent eo on which to "relate" the list</param>
/// <param name="aRelation">The DB relation/binding to make with the list of 'childrend' (or 'to-many' objects)</param>
/// <param name="updateRule">ADO.NET Value that specifies what will happen on a database update when this records's key changes, thus orphaning its children</param>
/// <param name="deleteRule">ADO.NET Value that specifies what will happen on a database update when this record is deleted, thus orphaning its children</param>
/// </summary>
public ViewAnswerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
#region Custom Methods
/// <summary>
/// Gets the list returned from the base ObjectRelation and 
/// makes it "READ-ONLY". This is most often used to create a read-only
/// copy of this list in order create a "pristine/copy-on-write" copy in preparation
/// for creating a new list or for swapping it with the current list.
/// </summary>
/// <returns>
/// A read-only list copy of the elemnents in the relation's list
/// </returns>
public IEntityObjectList<ViewAnswer> GetReadOnlyList()
{
	// The list comes from the entity-map factory so it has the registered list type for ViewAnswer
	// before the copy is made read-only.
	IEntityObjectList<ViewAnswer> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewAnswer>();
	CopyToListAndMakeReadOnly(ret);
	return ret;

}

/// <summary>
/// Gets the list returned from the base ObjectRelation and 
/// makes it "SORTED". This is most often used to create an always-sorted
/// list on propName and dir
/// </summary>
/// <param name="propName">name of property to sort on</param>
/// <param name="dir">direction of sort, ISorter.ASC or ISorter.DESC</param>
/// <returns>
/// A sorted list copy of the elemnents in the relation's list
/// </returns>
public IEntityObjectList<ViewAnswer> GetSortedList(string propName, SortDirection dir)
{
  // A new list is filled and sorted, so the relation's own list keeps its order.
  IEntityObjectList<ViewAnswer> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewAnswer>();
  CopyToListAndSort(ret, propName, dir);
  return ret;
}

/// <summary>
/// Gets the list returned from the base ObjectRelation and 
/// makes it "SORTED". This is most often used to create an always-sorted
/// list on propertyNames and dir
/// </summary>
/// <param name="propertyNames">name of property to sort on</param>
/// <param name="dir">direction of sort, ISorter.ASC or ISorter.DESC</param>
/// <returns>
/// A sorted list copy of the elemnents in the relation's list
/// </returns>
public IEntityObjectList<ViewAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
{
  IEntityObjectList<ViewAnswer> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewAnswer>();
  CopyToListAndSort(ret, propertyNames, dir);
  return ret;
}

/// <summary>
/// Gets the list returned from the base ObjectRelation and
/// makes it "SORTED". Use the specified comparer to sort the list.
/// </summary>
/// <param name="comparer">the specified comparer to sort the list</param>
/// <returns>
/// A sorted list copy of the elemnents in the relation's list
/// </returns>
public IEntityObjectList<ViewAnswer> GetSortedList(System.Collections.IComparer comparer)
{
  IEntityObjectList<ViewAnswer> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewAnswer>();
  CopyToListAndSort(ret, comparer);
  return ret;
}


/// <summary>
/// Finds the ViewAnswers in the relation's list that match the qualifier.
/// </summary>
/// <param name="qualifierFormat">The qualifier format on which to test the records.</param>
/// <param name="parameters">The values for the qualifier format.</param>
/// <returns>ObjectCollection<ViewAnswer></returns>
public IEntityObjectList<ViewAnswer> Find(string qualifierFormat, params object[] parameters)
{
  // The cast assumes the base call returns a list typed for ViewAnswer.
  return (IEntityObjectList<ViewAnswer>)base.Find(qualifierFormat, parameters);
}
#endregion
}

/// <summary>
/// This object represents the properties and methods of a ViewAnswer.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAnswerFactory : ObjectFactoryView<ViewAnswer>
{
  public ViewAnswerFactory(ObjectContext context) : base(context) {}

  /// <summary>
  /// Returns a ViewAnswer object.
  /// <returns>ViewAnswer</returns>
  /// </summary>
  public new ViewAnswer ReplaceObject(System.Guid arg0 ) 
  {
    // ReplaceObject calls ReloadObject, so it always reads from the datastore; the key here is
    // RelAnswerGroupAnswerUid, not AnswerUid.
    return base.ReloadObject( new object[] { arg0 } );
  }
  /// <summary>
  /// Returns a ViewAnswer object.
  /// <returns>ViewAnswer</returns>
  /// </summary>
  public new ViewAnswer FindObject(System.Guid arg0 ) 
  {
    // The single key is RelAnswerGroupAnswerUid, so one AnswerUid can appear in several rows, one
    // for each answer group.
    return base.FindObject( new object[] { arg0 } );
  }
  /// <summary>
  /// Returns a collection of ViewAnswer objects.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAnswer> Find(Qualifier q) 
  {
    return base.Find(q);
  }
  /// <summary>
  /// Returns a collection of ViewAnswer objects.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAnswer> Find(string qualifierFormat, params object[] parameters) 
  {
    // The format and its parameters are combined here before the query runs.
    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    return base.Find(q);
  }
  /// <summary>
  /// Returns a collection of ViewAnswer objects by executing a stored procedure.
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAnswer> FetchEntityList(string sSPName, params object[] args)
  {
    return (IEntityObjectList<ViewAnswer>)base.FindStoredProcedure(sSPName, args);
  }

  /// <summary>
  /// Returns a list of all ViewAnswer objects, capped by the datastore's MAX_ROW_COUNT setting
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAnswer> FindAllObjects()
  {
    return base.FindAllObjects();
  }

  /// <summary>
  /// Returns a collection of ViewAnswer objects by executing a stored procedure.
  /// Any ViewAnswer in the context or map that does not exist is to be "THROWN OUT"!
  /// All ViewAnswer found via this method are flagged as committed and as "existing".
  /// <returns>ObjectCollection</returns>
  /// </summary>
  public new IEntityObjectList<ViewAnswer> ReplaceEntityList(string sSPName, params object[] args)
  {
    // The context drops instances that the procedure result does not include.
    return (IEntityObjectList<ViewAnswer>)Context.ReplaceEntityList(sSPName, args);
  }
}

/// <summary>
/// This object represents the properties and methods that are used map a ViewAnswer (base class for ViewAnswer).
///<para>
/// </para>
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewAnswerMap : EntityMap
{
  #region Constructors
  #endregion Constructors

  #region Constants
  /// <summary>
  /// The key is the group-answer link, so the same answer in two groups gives two distinct objects.
  /// </summary>
  private static readonly string[] pkcolumns = new string[] { "RelAnswerGroupAnswerUid"};
  /// <summary>
  /// The order must match the attributes array, the schema and the property switches when a column
  /// is added.
  /// </summary>
  private static readonly string[] columns = new string[] { "RelAnswerGroupAnswerUid", "AnswerUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerGroupUid", "ClinicCenterOverride", "ProviderOverride", "AnswerGroupName"};
  private static readonly string[] attributes = new string[] { "RelAnswerGroupAnswerUid", "AnswerUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Notes", "Inactive", "AnswerGroupUid", "ClinicCenterOverride", "ProviderOverride", "AnswerGroupName"};
  private static readonly string[] relations = new string[] { };
  private static readonly string[] uniqueindexes = new string[] { };
  private static readonly string[] largeProperties = new string[] {  };
  private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
  private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
  #endregion Constants

  #region Properties

[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Generated")]
public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
{
  // Null input gives an empty list.
  EntityObjectList<ViewAnswer> eo = new EntityObjectList<ViewAnswer>();
  if (list != null)
  {
    eo.AddRange(list);
  }
  return eo;
}


public override Type ObjectType
{
  get { return typeof(ViewAnswer); }
}

public override Type ObjectTypeList
{
  get { return typeof(EntityObjectList<ViewAnswer>); }
}

public override string TableName
{
  get { return "ViewAnswer"; }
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
    // New keys are fresh Guids for the RelAnswerGroupAnswerUid column.
    return new NewGuidPkInitializer();
  }

  [SuppressMessage("Microsoft.Design", "CA1062:Validate", Justification="Pattern was set from template")]
  protected override void WriteBasicSchema(DataTable table)
  {
    DataColumn keyCol;
    // Only the link key is unique; AnswerUid may repeat across rows.
    keyCol = table.Columns.Add("RelAnswerGroupAnswerUid", typeof( System.Guid ));
    keyCol.Unique = true;
    keyCol = table.Columns.Add("AnswerUid", typeof( System.Guid ));
    keyCol = table.Columns.Add("ExternalID", typeof( System.String ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("Name", typeof( System.String ));
    keyCol = table.Columns.Add("DisplayOrder", typeof( System.Int32 ));
    keyCol = table.Columns.Add("UserDefined", typeof( System.Int16 ));
    keyCol = table.Columns.Add("Notes", typeof( System.String ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("Inactive", typeof( System.Boolean ));
    keyCol = table.Columns.Add("AnswerGroupUid", typeof( System.Guid ));
    // The override XML is kept as a string column; KdbOverride wraps it at the entity level.
    keyCol = table.Columns.Add("ClinicCenterOverride", typeof( string ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("ProviderOverride", typeof( string ));
    keyCol.AllowDBNull = true;
    keyCol = table.Columns.Add("AnswerGroupName", typeof( string ));
    keyCol.AllowDBNull = true;

    // Assigned after every column has been added.
    table.PrimaryKey = new DataColumn[] { table.Columns["RelAnswerGroupAnswerUid"] };
}

public override bool HasColumn(string propName)
{
    // Linear, case-sensitive search over twelve names; null gives false.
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
    switch (propName)
    {
// Non-nullable columns in the schema; the nullable ones fall through to false.
case "RelAnswerGroupAnswerUid":
  return true;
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
// Character limits: 25 for ExternalID, 255 for Name, 100 for AnswerGroupName; -1 means no limit.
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
// 10 digits for INTEGER and 3 for TINYINT.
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
    case "RelAnswerGroupAnswerUid":
      return "UNIQUEIDENTIFIER";
    case "AnswerUid":
      return "UNIQUEIDENTIFIER";
    case "ExternalID":
      return "VARCHAR";
    case "Name":
      return "VARCHAR";
    case "DisplayOrder":
      return "INTEGER";
    case "UserDefined":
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
        // Unknown names throw here, unlike GetPropertyType, which defers to the base class.
        throw new ApplicationException("Unable to find property " + propName);
  }
}

public override Type GetPropertyType(string propName)
{
    switch (propName)
    {
    case "RelAnswerGroupAnswerUid":
      return typeof( System.Guid );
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
      return typeof( KdbOverride );
    case "ProviderOverride":
      return typeof( KdbOverride );
    case "AnswerGroupName":
      return typeof( System.String );
      default:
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
      // Both override columns use the same XML root.
      return KdbOverrideBase.RootName;
    case "ProviderOverride":
      return KdbOverrideBase.RootName;
      default:
        // Any name other than the two XML columns throws.
        throw new ApplicationException("Unable to find property " + propName);
  }
}
  #endregion EntityMap Overrides
  #endregion EntityMap
}
#endregion Database Object
}
#pragma warning restore
