namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject;
  using System.Collections;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  /// <summary>
  /// Typed wrapper over a relation collection of ListPESystem objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListPESystemRelation : ObjectRelationBase<ListPESystem>
  {
    public ListPESystemRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
    {
    }

    public ListPESystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Returns a fresh copy; changes to the relation afterwards do not show in it.
    /// </summary>
    public IEntityObjectList<ListPESystem> GetReadOnlyList()
    {
      IEntityObjectList<ListPESystem> resultList = ObjectContext.EntityMapFactory.CreateEntityList<ListPESystem>();
      this.CopyToListAndMakeReadOnly(resultList);
      return resultList;
    }

    /// <summary>
    /// Get a list of objects that is sorted by the given property name
    /// </summary>
    public IEntityObjectList<ListPESystem> GetSortedList(string propName, SortDirection dir)
    {
      // The result is a new list; the relation's own order is left as is.
      IEntityObjectList<ListPESystem> resultList = ObjectContext.EntityMapFactory.CreateEntityList<ListPESystem>();
      this.CopyToListAndSort(resultList, propName, dir);
      return resultList;
    }

    /// <summary>
    /// Get a list of objects that is sorted by the given list of properties
    /// </summary>
    public IEntityObjectList<ListPESystem> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListPESystem> resultList = ObjectContext.EntityMapFactory.CreateEntityList<ListPESystem>();
      this.CopyToListAndSort(resultList, propertyNames, dir);
      return resultList;
    }

    /// <summary>
    /// Get a list of objects that sorted using a custom comparer.
    /// </summary>
    public IEntityObjectList<ListPESystem> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListPESystem> resultList = ObjectContext.EntityMapFactory.CreateEntityList<ListPESystem>();
      this.CopyToListAndSort(resultList, comparer);
      return resultList;
    }

    /// <summary>
    /// Hides the base Find only to give a typed result; the query itself is the base one.
    /// </summary>
    public new IEntityObjectList<ListPESystem> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListPESystem>) base.Find(qualifierFormat, parameters);
    } // Find
  }
}
