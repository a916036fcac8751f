using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// This is a ObjectRelation class for the ListOccurrenceCode Business object.
  /// This is a stongly typed Relation for ListOccurrenceCode 
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListOccurrenceCodeRelation : ObjectRelationBase<ListOccurrenceCode> {
    public ListOccurrenceCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
    }

    public ListOccurrenceCodeRelation(IEntityObject eo, string aRelation, Rule updRule, Rule delRule) : base(eo, aRelation, updRule, delRule) {
    }

    /// <summary>
    /// Given an IEntityObject, calculate its identifier and use that to
    /// find other objects related to it.
    /// Each related ListOccurrenceCode object is added to the
    /// returned read only list. 
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> GetReadOnlyList() {
      // A fresh list is built on each call. The related objects are copied into it and it is
      // marked read-only, so later changes to the relation do not show in it.
      IEntityObjectList<ListOccurrenceCode> readonlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListOccurrenceCode>();
      CopyToListAndMakeReadOnly(readonlyList);
      return readonlyList;
    }

    /// <summary>
    ///   Sort the returned list by the property named propName,
    ///   in the direction specified.
    ///   Each related object is added to the
    ///   returned list.
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> GetSortedList(string propName, Neo.Core.SortDirection dir) {
      // The list is a sorted snapshot. The relation itself keeps its own order.
      IEntityObjectList<ListOccurrenceCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListOccurrenceCode>();
      CopyToListAndSort(sortedList, propName, dir);
      return sortedList;
    }

    /// <summary>
    ///   Sort the returned list by the properties named in propertyNames,
    ///   in the direction specified.
    ///   Each related object is added to the
    ///   returned list.
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<ListOccurrenceCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListOccurrenceCode>();
      CopyToListAndSort(sortedList, propertyNames, dir);
      return sortedList;
    }
    
    /// <summary>
    ///   Sort the returned list by a custom comparer instance.
    ///   Each related object is added to the
    ///   returned list.
    /// </summary>
    public IEntityObjectList<ListOccurrenceCode> GetSortedList(IComparer comparer) {
      // A non-generic IComparer receives the entities as object and must cast them itself.
      IEntityObjectList<ListOccurrenceCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListOccurrenceCode>();
      CopyToListAndSort(sortedList, comparer);
      return sortedList;
    }
            
    /// <summary>
    ///   Apply a Qualifier and return the results in a new list.
    /// </summary>
    public new IEntityObjectList<ListOccurrenceCode> Find (string qualifierFormat, params Object[] parameters) {
      // This hides the base Find so callers get the typed list. The cast assumes the base returns
      // a ListOccurrenceCode list.
      return (IEntityObjectList<ListOccurrenceCode>)base.Find(qualifierFormat, parameters);
    }
  }
}
