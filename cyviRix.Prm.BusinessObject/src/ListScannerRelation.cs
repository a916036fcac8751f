/*
 * Typed wrapper over an entity's collection of related ListScanner objects. Each list method asks
 * the context's entity map factory for a new empty ListScanner list, lets a base copy operation
 * fill it (read-only, or sorted by one property, several properties or a comparer), and returns
 * that new list. Find hides the base version only to cast its result to the typed list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListScannerRelation : ObjectRelationBase<ListScanner>
  {
    public ListScannerRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {
    }
    /// <summary>
    /// Same as the two-argument form but passes explicit update and delete rules to the base.
    /// </summary>
    public ListScannerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    #region Typed collection operations
    public IEntityObjectList<ListScanner> GetReadOnlyList()
    {
      IEntityObjectList<ListScanner> list = ObjectContext.EntityMapFactory.CreateEntityList<ListScanner>();
      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<ListScanner> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListScanner> list = ObjectContext.EntityMapFactory.CreateEntityList<ListScanner>();
      this.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ListScanner> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListScanner> list = ObjectContext.EntityMapFactory.CreateEntityList<ListScanner>();
      this.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ListScanner> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListScanner> list = ObjectContext.EntityMapFactory.CreateEntityList<ListScanner>();
      this.CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the base returns any other list type.
    /// </summary>
    public new IEntityObjectList<ListScanner> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListScanner>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
