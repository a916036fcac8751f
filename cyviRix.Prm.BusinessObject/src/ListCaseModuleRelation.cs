/*
 * Typed wrapper over a relation whose members are ListCaseModule objects. It is built either with
 * default rules or with explicit update and delete rules passed to the base class. Each list
 * method asks the entity map factory for a new empty ListCaseModule list and fills it through a
 * base copy helper, so callers get a separate list on each call. Find narrows the base result to
 * the typed list with a cast.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  #region ListCaseModuleRelation
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListCaseModuleRelation : ObjectRelationBase<ListCaseModule>
  {
    public ListCaseModuleRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {
    }
    public ListCaseModuleRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    public IEntityObjectList<ListCaseModule> GetReadOnlyList()
    {
      IEntityObjectList<ListCaseModule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseModule>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    public IEntityObjectList<ListCaseModule> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ListCaseModule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseModule>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    public IEntityObjectList<ListCaseModule> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ListCaseModule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseModule>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    public IEntityObjectList<ListCaseModule> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListCaseModule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseModule>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    /// <summary>
    /// The cast expects the base Find to return an IEntityObjectList&lt;ListCaseModule&gt;; any
    /// other list type throws InvalidCastException.
    /// </summary>
    public IEntityObjectList<ListCaseModule> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListCaseModule>)base.Find(qualifierFormat, parameters);
    }
  }
  #endregion
}
