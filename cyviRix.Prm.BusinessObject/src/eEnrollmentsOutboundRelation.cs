/*
 * Represents one named relation from an owning entity to its related eEnrollmentsOutbound objects
 * and exposes them as typed lists. Each list method asks the ObjectContext's EntityMapFactory for
 * a fresh empty list and lets a base helper fill it, either read-only or sorted by one property,
 * several properties or a comparer. Because the list is created on each call, callers get a new
 * list rather than the relation itself. Find leaves qualifier formatting to the base and casts the
 * result.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {

  [ExcludeFromCodeCoverage]
  public class eEnrollmentsOutboundRelation : ObjectRelationBase<eEnrollmentsOutbound> {

    public eEnrollmentsOutboundRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }

    /// <summary>
    /// Carries update and delete rules through to the base; the two-argument form above passes
    /// none.
    /// </summary>
    public eEnrollmentsOutboundRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    public IEntityObjectList<eEnrollmentsOutbound> GetReadOnlyList() {
      IEntityObjectList<eEnrollmentsOutbound> _list = ObjectContext.EntityMapFactory.CreateEntityList<eEnrollmentsOutbound>();
      CopyToListAndMakeReadOnly(_list);
      return _list;
    }

    public IEntityObjectList<eEnrollmentsOutbound> GetSortedList(String propName, SortDirection dir) {
      IEntityObjectList<eEnrollmentsOutbound> _list = ObjectContext.EntityMapFactory.CreateEntityList<eEnrollmentsOutbound>();
      CopyToListAndSort(_list, propName, dir);
      return _list;
    }

    public IEntityObjectList<eEnrollmentsOutbound> GetSortedList(String[] propertyNames, SortDirection dir) {
      IEntityObjectList<eEnrollmentsOutbound> _list = ObjectContext.EntityMapFactory.CreateEntityList<eEnrollmentsOutbound>();
      CopyToListAndSort(_list, propertyNames, dir);
      return _list;
    }

    public IEntityObjectList<eEnrollmentsOutbound> GetSortedList(IComparer comparer) {
      IEntityObjectList<eEnrollmentsOutbound> _list = ObjectContext.EntityMapFactory.CreateEntityList<eEnrollmentsOutbound>();
      CopyToListAndSort(_list, comparer);
      return _list;
    }

    public IEntityObjectList<eEnrollmentsOutbound> Find(String qualifierFormat, params Object[] parameters) {
      return (IEntityObjectList<eEnrollmentsOutbound>)base.Find(qualifierFormat, parameters); }
  }
}
