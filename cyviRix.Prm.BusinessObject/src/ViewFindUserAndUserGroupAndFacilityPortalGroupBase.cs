/*
 * Exposes one row of the ViewFindUserAndUserGroupAndFacilityPortalGroup view as a read-only
 * entity, along with relation and factory wrappers that hand it out in typed lists. The entity
 * reads each column from its DataRow through GetRowValue. IsDBNullValue, IsComplete and
 * GetProperty check that same row for DBNull. The relation class creates an empty list through the
 * context's EntityMapFactory and lets the base relation fill it. The factory turns a Guid key, a
 * qualifier or a stored-procedure name into calls on the Neo view factory or on the context.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Mirrors 14 view columns, each as a get-only virtual property, so values can be read or
  /// overridden in a subclass but not assigned through these members.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupAndFacilityPortalGroupBase: EntityObject<ViewFindUserAndUserGroupAndFacilityPortalGroup>
  {
    public ViewFindUserAndUserGroupAndFacilityPortalGroupBase(DataRow aRow, ObjectContext aContext)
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
        // The second argument is false here and true for Inactive, LastName, ForeignKeyIndex,
        // UserGroupType and IsCareTeamGroupOrProvider, which are the five columns other than UId
        // that IsComplete requires.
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
      // The DBNull test runs inside the read lock that the context's EntityObjectLock keys by
      // emap.TableName, and each case name matches its row column exactly.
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
        // A name outside the 14 columns gives false rather than an exception, so a misspelt or
        // differently cased name reads as not null.
        default:
          return false;
        }
      });
    }
    public override bool IsComplete
    {
      get
      {
        // True only when all six of UId, Inactive, LastName, ForeignKeyIndex, UserGroupType and
        // IsCareTeamGroupOrProvider hold a value, while the other eight may be DBNull; for
        // example, a row with every field set except LastName yields false.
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
    /// Returns each column boxed, turning DBNull into null before the typed getter is reached, so
    /// GetRowValue runs only for a value that is present.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
      // UId alone skips the DBNull check and always goes through GetRowValue.
      case "UId": return UId;
      case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
      case "LoginID": return Row["LoginID"] == DBNull.Value ? null : LoginID;
      // The bool? cast gives both branches of the conditional one type, so a stored false comes
      // back boxed as false and a DBNull comes back as null.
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
      // Names that are not columns of this view fall through to the EntityObject base.
      default: return base.GetProperty(propName);
      }
    }
  }

  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupAndFacilityPortalGroupRelation: ObjectRelationBase<ViewFindUserAndUserGroupAndFacilityPortalGroup>
  {
    public ViewFindUserAndUserGroupAndFacilityPortalGroupRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation) 
    {  
    }

    public ViewFindUserAndUserGroupAndFacilityPortalGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) 
    {  
    }
    /// <summary>
    /// Creates an empty typed list from the context's EntityMapFactory, then the base relation
    /// copies its members in and marks the list read-only.
    /// </summary>
    public IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndFacilityPortalGroup>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    /// <summary>
    /// The result is a new list filled and sorted by the base relation on one property in the given
    /// direction.
    /// </summary>
    public IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndFacilityPortalGroup>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    public IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndFacilityPortalGroup>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    public IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndFacilityPortalGroup>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    /// <summary>
    /// Hides the base Find; the cast through object defers the type check to run time, where a
    /// result that is not this typed list throws InvalidCastException.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>)(object) base.Find(qualifierFormat, parameters);
    }
  
  }

  [ExcludeFromCodeCoverage]
  public class ViewFindUserAndUserGroupAndFacilityPortalGroupFactory: ObjectFactoryView<ViewFindUserAndUserGroupAndFacilityPortalGroup>
  {
    public ViewFindUserAndUserGroupAndFacilityPortalGroupFactory(ObjectContext context)
      : base(context)
    { 
    }
    /// <summary>
    /// Wraps the Guid in a one-element key array and passes it to the base ReloadObject.
    /// </summary>
    public new ViewFindUserAndUserGroupAndFacilityPortalGroup ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new Object[]{ arg0 });
    }

    public new ViewFindUserAndUserGroupAndFacilityPortalGroup FindObject(Guid arg0)
    {
      return base.FindObject(new Object[]{ arg0 });
    }

    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters first, then takes the same path
    /// as Find(Qualifier).
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure through the base FindStoredProcedure and casts the result
    /// through object to the typed list.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>)(object)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>)(object)base.FindAllObjects();
    }

    /// <summary>
    /// Goes to the ObjectContext instead of the base factory, and casts the result through object
    /// as the other list methods do.
    /// </summary>
    public new IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindUserAndUserGroupAndFacilityPortalGroup>)(object)Context.ReplaceEntityList(sSPName, args);
    }
  
  }
}
