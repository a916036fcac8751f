/*
 * Gives typed access to a relation that leads from one entity to its HmUserStatus objects. Each
 * list method creates an empty typed list through the context's entity-map factory, lets the base
 * class copy the related objects into it (made read-only or sorted), and returns it. Callers
 * therefore get a new list on each call. Because these methods use new, not override, a call
 * through a reference typed as the base class runs the base versions instead.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo;
  using Neo.Framework;
  using System;
  using System.Data;
  [ExcludeFromCodeCoverage]
  public class HmUserStatusRelation : ObjectRelationBase<HmUserStatus>
  {
    public HmUserStatusRelation(IEntityObject eo, String aRelation)
      : base(eo, aRelation)
    {
    }

    /// <summary>
    /// updateRule and deleteRule are System.Data.Rule values, the same kind that the map classes
    /// set on DataSet relations.
    /// </summary>
    public HmUserStatusRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    public new IEntityObjectList<HmUserStatus> GetReadOnlyList()
    {
      IEntityObjectList<HmUserStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<HmUserStatus>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    public new IEntityObjectList<HmUserStatus> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<HmUserStatus> map = ObjectContext.EntityMapFactory.CreateEntityList<HmUserStatus>();
      // The list is sorted by the named property in the given direction; the array overload below
      // sorts by several names.
      CopyToListAndSort(map, propName, dir);
      return map;
    }

    public new IEntityObjectList<HmUserStatus> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<HmUserStatus> map = ObjectContext.EntityMapFactory.CreateEntityList<HmUserStatus>();
      CopyToListAndSort(map, propertyNames, dir);
      return map;
    }

    public new IEntityObjectList<HmUserStatus> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<HmUserStatus> map = ObjectContext.EntityMapFactory.CreateEntityList<HmUserStatus>();
      CopyToListAndSort(map, comparer);
      return map;
    }

    public new IEntityObjectList<HmUserStatus> Find(string qualifierFormat, params System.Object[] parameters)
    {
      // The base Find returns an untyped result, which is cast to the typed list here.
      return (IEntityObjectList<HmUserStatus>)(base.Find(qualifierFormat, parameters));
    }
  }
}
