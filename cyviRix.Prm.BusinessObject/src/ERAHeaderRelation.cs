/*
 * ERAHeaderRelation is a typed collection wrapper for ERAHeader relations. Each list method asks
 * the entity map factory for a new, empty ERAHeader list and fills it with a base-class copy
 * helper, so callers get a separate list each call.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;

  [ExcludeFromCodeCoverage]
  public class ERAHeaderRelation : Neo.Framework.ObjectRelationBase<ERAHeader>
  {
    public ERAHeaderRelation(Neo.Core.IEntityObject eo, String aRelation) : base(eo, aRelation) {  }

    public ERAHeaderRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {  }

    /// <summary>
    /// The returned list is filled and then made read-only by the base helper.
    /// </summary>
    public IEntityObjectList<ERAHeader> GetReadOnlyList()
    {
      IEntityObjectList<ERAHeader> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHeader>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Copies the related objects and sorts them on one property name in the given direction.
    /// </summary>
    public IEntityObjectList<ERAHeader> GetSortedList(String propName, SortDirection dir)
    {
      IEntityObjectList<ERAHeader> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHeader>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Same as the single-name overload, but sorts on several property names.
    /// </summary>
    public IEntityObjectList<ERAHeader> GetSortedList(String[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ERAHeader> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHeader>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ERAHeader> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ERAHeader> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAHeader>();
      CopyToListAndSort(list, comparer);
      return list;
    }

    public new IEntityObjectList<ERAHeader> Find(String qualifierFormat, params object[] parameters)
    {
      // Reuses the base search and only casts its result to the typed ERAHeader list.
      return (IEntityObjectList<ERAHeader>)base.Find(qualifierFormat, parameters);
    }
  }

}
