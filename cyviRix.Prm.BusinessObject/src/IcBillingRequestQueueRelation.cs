/*
 * Gives typed access to the IcBillingRequestQueue objects reached through one relation of an
 * entity object. Each list method asks the context's EntityMapFactory for a new, empty typed list,
 * lets the base class copy the related objects into it either read-only or sorted, and returns
 * that list. Callers therefore get a separate list, not the relation itself.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Data;
  using Neo.Core;
  using Neo.Framework;
  using Neo.Core.Util;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
    
[ExcludeFromCodeCoverage]
public class IcBillingRequestQueueRelation : ObjectRelationBase<IcBillingRequestQueue> {

      ///<summary>
      ///Constructor
      ///</summary>
      public IcBillingRequestQueueRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {}
      /// <summary>
      /// The update and delete Rule values are passed through to the base class for this relation.
      /// </summary>
      public IcBillingRequestQueueRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


    public IEntityObjectList<IcBillingRequestQueue> GetReadOnlyList() {
        IEntityObjectList<IcBillingRequestQueue> eol = ObjectContext.EntityMapFactory.CreateEntityList<IcBillingRequestQueue>();
        base.CopyToListAndMakeReadOnly(eol);
        return eol;
    }

    public IEntityObjectList<IcBillingRequestQueue> GetSortedList(string propName, SortDirection dir) {
        IEntityObjectList<IcBillingRequestQueue> eol = ObjectContext.EntityMapFactory.CreateEntityList<IcBillingRequestQueue>();
        base.CopyToListAndSort(eol, propName, dir);
        return eol;
    }
    public IEntityObjectList<IcBillingRequestQueue> GetSortedList(string[] propertyNames, SortDirection dir) {
        IEntityObjectList<IcBillingRequestQueue> eol = ObjectContext.EntityMapFactory.CreateEntityList<IcBillingRequestQueue>();
        base.CopyToListAndSort(eol, propertyNames, dir);
        return eol;
    }
    /// <summary>
    /// Sorts by the caller's IComparer; the other two overloads sort by one or several property
    /// names in the given direction.
    /// </summary>
    public IEntityObjectList<IcBillingRequestQueue> GetSortedList(IComparer comparer) {
        IEntityObjectList<IcBillingRequestQueue> eol = ObjectContext.EntityMapFactory.CreateEntityList<IcBillingRequestQueue>();
        base.CopyToListAndSort(eol, comparer);
        return eol;
    }

    /// <summary>
    /// Passes the qualifier format and parameters to the base class and casts its result to the
    /// typed list interface.
    /// </summary>
    public IEntityObjectList<IcBillingRequestQueue> Find(string qualifierFormat, params object[] parameters) {
        return (IEntityObjectList<IcBillingRequestQueue>)base.Find(qualifierFormat, parameters);    
    }
  }
}
