/*
 * Gives typed access to the ListImmzReminderRecall objects on one named relation of an entity.
 * Each list getter asks the context's EntityMapFactory for a new empty typed list, lets a base
 * method fill it (read-only or sorted), and returns that list. Find hands its arguments to the
 * base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject {
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System.Data;
  using System.CodeDom.Compiler;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class ListImmzReminderRecallRelation : ObjectRelationBase<ListImmzReminderRecall> {
    public ListImmzReminderRecallRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
    }

    /// <summary>
    /// Passes the update and delete rules through to the base, where the shorter constructor passes
    /// none.
    /// </summary>
    public ListImmzReminderRecallRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
    }

    public IEntityObjectList<ListImmzReminderRecall> GetReadOnlyList() {
      IEntityObjectList<ListImmzReminderRecall> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReminderRecall>();
      this.CopyToListAndMakeReadOnly(aList);
      return aList;
    }

    /// <summary>
    /// The as cast cannot fail here, since aList is already declared with this type.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> GetSortedList(string propName, SortDirection dir) {
      IEntityObjectList<ListImmzReminderRecall> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReminderRecall>();
      this.CopyToListAndSort(aList, propName, dir);
      return aList as IEntityObjectList<ListImmzReminderRecall>;
    }

    /// <summary>
    /// Sorts by several property names in the given direction.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<ListImmzReminderRecall> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReminderRecall>();
      this.CopyToListAndSort(aList, propertyNames, dir);
      return aList as IEntityObjectList<ListImmzReminderRecall>;
    }

    public IEntityObjectList<ListImmzReminderRecall> GetSortedList(IComparer comparer) {
      IEntityObjectList<ListImmzReminderRecall> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReminderRecall>();
      this.CopyToListAndSort(aList, comparer);
      return aList as IEntityObjectList<ListImmzReminderRecall>;
    }

    /// <summary>
    /// Uses a direct cast, so a non-null result of another list type throws InvalidCastException.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> Find(string qualifierFormat, params object[] parameters) {
      return (IEntityObjectList<ListImmzReminderRecall>)base.Find(qualifierFormat, parameters);
    }
  }
}
