/*
 * Maps the ViewFindUserAndUserGroup view onto a read-only entity with 14 columns, and pairs it
 * with a relation wrapper, a factory and an EntityMap. The entity reads its DataRow through
 * GetRowValue, and it reports DBNull and completeness from the same row. The map supplies the
 * metadata that these classes and the Neo framework look up by property name: the column list, the
 * UId primary key, the required set, sizes, SQL type names and the DataTable schema. The required
 * set in IsRequired matches the columns that the entity's IsComplete checks. The schema written by
 * WriteBasicSchema follows the order of the columns array.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Each property is get-only and virtual, and reads one column of the row it was built on.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupBase: EntityObject<ViewFindUserAndUserGroup>
  {
    public ViewFindUserAndUserGroupBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {  
      if(IsCreated)
      {
      }
    }
    public virtual Guid UId
    { 
      get
      {
        // GetRowValue gets true as its second argument only for Inactive, LastName,
        // ForeignKeyIndex, UserGroupType and IsCareTeamGroupOrProvider, the five required columns
        // other than UId.
        return this.GetRowValue<Guid>("UId", false);
      }
    }
    public virtual string ExternalID
    { 
      get
      {
        return this.GetRowValue<string>("ExternalID", false);
      }
    }
    public virtual string LoginID
    { 
      get
      {
        return this.GetRowValue<string>("LoginID", false);
      }
    }
    public virtual bool Inactive
    { 
      get
      {
        return this.GetRowValue<bool>("Inactive", true);
      }
    }
    public virtual string Name
    { 
      get
      {
        return this.GetRowValue<string>("Name", false);
      }
    }
    public virtual string LastName
    { 
      get
      {
        return this.GetRowValue<string>("LastName", true);
      }
    }
    public virtual string FirstName
    { 
      get
      {
        return this.GetRowValue<string>("FirstName", false);
      }
    }
    public virtual string MiddleName
    { 
      get
      {
        return this.GetRowValue<string>("MiddleName", false);
      }
    }
    public virtual string AkaFirstName
    { 
      get
      {
        return this.GetRowValue<string>("AkaFirstName", false);
      }
    }
    public virtual string AkaLastName
    { 
      get
      {
        return this.GetRowValue<string>("AkaLastName", false);
      }
    }
    public virtual string Notes
    { 
      get
      {
        return this.GetRowValue<string>("Notes", false);
      }
    }
    public virtual int ForeignKeyIndex
    { 
      get
      {
        return this.GetRowValue<int>("ForeignKeyIndex", true);
      }
    }
    public virtual string UserGroupType
    { 
      get
      {
        return this.GetRowValue<string>("UserGroupType", true);
      }
    }
    public virtual int IsCareTeamGroupOrProvider
    { 
      get
      {
        return this.GetRowValue<int>("IsCareTeamGroupOrProvider", true);
      }
    }
    public override bool IsDBNullValue(string propName)
    {
      // Runs the DBNull test inside the read lock that EntityObjectLock keys by emap.TableName,
      // which for this entity's map is "ViewFindUserAndUserGroup".
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch(propName)
        {
        case "UId": return Row["UId"] == DBNull.Value;
        case "ExternalID": return Row["ExternalID"] == DBNull.Value;
        case "LoginID": return Row["LoginID"] == DBNull.Value;
        case "Inactive": return Row["Inactive"] == DBNull.Value;
        case "Name": return Row["Name"] == DBNull.Value;
        case "LastName": return Row["LastName"] == DBNull.Value;
        case "FirstName": return Row["FirstName"] == DBNull.Value;
        case "MiddleName": return Row["MiddleName"] == DBNull.Value;
        case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value;
        case "AkaLastName": return Row["AkaLastName"] == DBNull.Value;
        case "Notes": return Row["Notes"] == DBNull.Value;
        case "ForeignKeyIndex": return Row["ForeignKeyIndex"] == DBNull.Value;
        case "UserGroupType": return Row["UserGroupType"] == DBNull.Value;
        case "IsCareTeamGroupOrProvider": return Row["IsCareTeamGroupOrProvider"] == DBNull.Value;
        // An unknown or differently cased name returns false instead of throwing.
        default:
          return false;
        }
      });
    }
    public override bool IsComplete
    {
      get
      {
        // Requires exactly the six columns that ViewFindUserAndUserGroupMap.IsRequired lists; the
        // remaining eight may hold DBNull.
        return Row["UId"] != DBNull.Value
          && Row["Inactive"] != DBNull.Value
          && Row["LastName"] != DBNull.Value
           && Row["ForeignKeyIndex"] != DBNull.Value
           && Row["UserGroupType"] != DBNull.Value
           && Row["IsCareTeamGroupOrProvider"] != DBNull.Value
        ;
      }
    }
    /// <summary>
    /// Boxes each column and returns null for DBNull before the typed getter runs; the int? and
    /// bool? casts let a DBNull and a real 0 or false come back as different results.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
      // UId is read without a DBNull check.
      case "UId": return UId;
      case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
      case "LoginID": return Row["LoginID"] == DBNull.Value ? null : LoginID;
      case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (bool?)Inactive;
      case "Name": return Row["Name"] == DBNull.Value ? null : Name;
      case "LastName": return Row["LastName"] == DBNull.Value ? null : LastName;
      case "FirstName": return Row["FirstName"] == DBNull.Value ? null : FirstName;
      case "MiddleName": return Row["MiddleName"] == DBNull.Value ? null : MiddleName;
      case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value ? null : AkaFirstName;
      case "AkaLastName": return Row["AkaLastName"] == DBNull.Value ? null : AkaLastName;
      case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
      case "ForeignKeyIndex": return Row["ForeignKeyIndex"] == DBNull.Value ? null : (int?)ForeignKeyIndex;
      case "UserGroupType": return Row["UserGroupType"] == DBNull.Value ? null : UserGroupType;
      case "IsCareTeamGroupOrProvider": return Row["IsCareTeamGroupOrProvider"] == DBNull.Value ? null : (int?)IsCareTeamGroupOrProvider;
      // Names that are not columns here go to the EntityObject base.
      default: return base.GetProperty(propName);
      }
    }
  }

  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupRelation: ObjectRelationBase<ViewFindUserAndUserGroup>
  {
    public ViewFindUserAndUserGroupRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation) 
    {  
    }

    public ViewFindUserAndUserGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) 
    {  
    }
    /// <summary>
    /// Creates an empty typed list through the context's EntityMapFactory, then the base relation
    /// copies its members in and makes the list read-only.
    /// </summary>
    public IEntityObjectList<ViewFindUserAndUserGroup> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindUserAndUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroup>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    public IEntityObjectList<ViewFindUserAndUserGroup> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindUserAndUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroup>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    public IEntityObjectList<ViewFindUserAndUserGroup> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindUserAndUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroup>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    public IEntityObjectList<ViewFindUserAndUserGroup> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindUserAndUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroup>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    /// <summary>
    /// Hides the base Find; the cast through object is checked only at run time and throws
    /// InvalidCastException if the result is not this typed list.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroup> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroup>)(object) base.Find(qualifierFormat, parameters);
    }
  
  }

  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupFactory: ObjectFactoryView<ViewFindUserAndUserGroup>
  {
    public ViewFindUserAndUserGroupFactory(ObjectContext context)
      : base(context)
    { 
    }
    /// <summary>
    /// Wraps the Guid in a one-element array that matches the single UId entry in the map's primary
    /// key columns, then reloads the object through the base ReloadObject.
    /// </summary>
    public new ViewFindUserAndUserGroup ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new Object[]{ arg0 });
    }

    public new ViewFindUserAndUserGroup FindObject(Guid arg0)
    {
      return base.FindObject(new Object[]{ arg0 });
    }

    public new IEntityObjectList<ViewFindUserAndUserGroup> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Formats the Qualifier from the string and its parameters, then queries as Find(Qualifier)
    /// does.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroup> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public new IEntityObjectList<ViewFindUserAndUserGroup> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroup>)(object)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewFindUserAndUserGroup> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindUserAndUserGroup>)(object)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the ObjectContext, not the base factory, with the same cast through object.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroup> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroup>)(object)Context.ReplaceEntityList(sSPName, args);
    }
  
  }

  /// <summary>
  /// Describes the view to the framework: every lookup keyed by property name uses these exact,
  /// case-sensitive column names.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupMap: EntityMap
  {
    /// <summary>
    /// A null source gives back an empty list rather than null; otherwise every item is added in
    /// the order given.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewFindUserAndUserGroup> entityObjectList = new EntityObjectList<ViewFindUserAndUserGroup>();
      if(list != null)
      {
        entityObjectList.AddRange(list);
      }
      return entityObjectList;
    }

    public override Type ObjectType
    {
      get { return typeof(ViewFindUserAndUserGroup ); }
    }
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewFindUserAndUserGroup>); }
    }

    public override string TableName
    {
      get { return "ViewFindUserAndUserGroup"; }
    }

    /// <summary>
    /// The getters below return the shared static arrays themselves, so every caller sees the same
    /// instances.
    /// </summary>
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
    

    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    /// <summary>
    /// Marks the mapping as a view, not a user-defined-function view, and the Custom*Command flags
    /// below are all false.
    /// </summary>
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

    /// <summary>
    /// A null column here and a null classMaps dictionary mean that no column selects a subclass
    /// for a row.
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }
    /// <summary>
    /// Returns null for any name, consistent with the empty uniqueindexes array.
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
    /// An empty table of relation infos, matching the empty relations array and the null result of
    /// GetPropertyRelationInfo.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      Hashtable htbl = new Hashtable(0);
      return htbl;
    }

    /// <summary>
    /// Each call returns a new NewGuidPkInitializer for the Guid key in UId.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the 14 columns in the same order as the columns array; the AllowDBNull lines follow the
    /// eight optional columns, and the six required ones have none.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn col;
        col = table.Columns.Add("UId", typeof(Guid));
        col.Unique = true; 
        col = table.Columns.Add("ExternalID", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("LoginID", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("Inactive", typeof(bool));
        col = table.Columns.Add("Name", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("LastName", typeof(string));
        col = table.Columns.Add("FirstName", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("MiddleName", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("AkaFirstName", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("AkaLastName", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("Notes", typeof(string));
        col.AllowDBNull = true; 
        col = table.Columns.Add("ForeignKeyIndex", typeof(int));
        col = table.Columns.Add("UserGroupType", typeof(string));
        col = table.Columns.Add("IsCareTeamGroupOrProvider", typeof(int));
        // Setting UId as the DataTable primary key, on top of Unique, makes the column both unique
        // and non-null in ADO.NET.
        table.PrimaryKey = new DataColumn[] {table.Columns["UId"]};
    }

    /// <summary>
    /// A linear scan with ordinal, case-sensitive string equality; for example "uid" returns false,
    /// while "UId" matches on the first entry.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string s in columns)
      {
        if( s == propName )
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// The same six columns that the entity's IsComplete requires; any other name, known or not,
    /// returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
      case "UId": return true;
      case "Inactive": return true;
      case "LastName": return true;
      case "ForeignKeyIndex": return true;
      case "UserGroupType": return true;
      case "IsCareTeamGroupOrProvider": return true;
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
    /// Returns a character length for the VARCHAR columns, and -1 for Notes (TEXT), UId, Inactive,
    /// the two int columns and unknown names; for example, Name gives 250 and UserGroupType gives
    /// 5.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
      case "ExternalID": return 50;
      case "LoginID": return 50;
      case "Name": return 250;
      case "LastName": return 50;
      case "FirstName": return 50;
      case "MiddleName": return 50;
      case "AkaFirstName": return 50;
      case "AkaLastName": return 50;
      case "UserGroupType": return 5;
      default:
      return -1;
      }
    }

    /// <summary>
    /// The switch holds only a default branch, so every name gives -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
      default:
      return -1;
      }
    }

    /// <summary>
    /// Gives 10 only for the two int columns and -1 for everything else.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
      case "ForeignKeyIndex": return 10;
      case "IsCareTeamGroupOrProvider": return 10;
      default:
      return -1;
      }
    }
    
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unlike GetPropertyType, which defers to its base, an unknown name here throws
    /// ApplicationException with the name in the message.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
      case "UId": return "UNIQUEIDENTIFIER";
      case "ExternalID": return "VARCHAR";
      case "LoginID": return "VARCHAR";
      case "Inactive": return "BIT";
      case "Name": return "VARCHAR";
      case "LastName": return "VARCHAR";
      case "FirstName": return "VARCHAR";
      case "MiddleName": return "VARCHAR";
      case "AkaFirstName": return "VARCHAR";
      case "AkaLastName": return "VARCHAR";
      case "Notes": return "TEXT";
      case "ForeignKeyIndex": return "INTEGER";
      case "UserGroupType": return "VARCHAR";
      case "IsCareTeamGroupOrProvider": return "INTEGER";
      default:
      throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// The CLR types here agree with the types that WriteBasicSchema gives the DataTable columns.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
      case "UId": return typeof(Guid);
      case "ExternalID": return typeof(string);
      case "LoginID": return typeof(string);
      case "Inactive": return typeof(bool);
      case "Name": return typeof(string);
      case "LastName": return typeof(string);
      case "FirstName": return typeof(string);
      case "MiddleName": return typeof(string);
      case "AkaFirstName": return typeof(string);
      case "AkaLastName": return typeof(string);
      case "Notes": return typeof(string);
      case "ForeignKeyIndex": return typeof(int);
      case "UserGroupType": return typeof(string);
      case "IsCareTeamGroupOrProvider": return typeof(int);
      default:
      return base.GetPropertyType(propName);
      }
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {
      default:
      return null;
      }
    }

    /// <summary>
    /// Throws for every name, known or not.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// Holds one key column, which is why the factory's Guid overloads pass one-element key arrays.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "UId" };
    private static readonly string[] columns = new string[] { "UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider" };
    /// <summary>
    /// The same 14 names in the same order as columns.
    /// </summary>
    private static readonly string[] attributes = new string[] { "UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider" };
    private static readonly string[] relations = new string[] {  };
    private static readonly string[] uniqueindexes = new string[] { };
    private static readonly string[] largeProperties = new string[] { };
    /// <summary>
    /// A shared, empty dictionary that ExtendedProperties returns.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
  }
}
