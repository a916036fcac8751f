/*
 * Works with a named relation from an owning entity to ViewInternalCorporation objects. Each list
 * method asks EntityMapFactory for a new, empty typed list, lets the base class copy the related
 * objects into it (marked read-only, or sorted by one or more property names or by a comparer),
 * and returns that list. The constructors pass the owner, the relation name and, optionally,
 * update and delete rules straight to the base class.
 */
#region namespaces

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// base class for ViewInternalCorporation relations
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ViewInternalCorporationRelation : ObjectRelationBase<ViewInternalCorporation>
 {
  public ViewInternalCorporationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
  {
  }

  public ViewInternalCorporationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
  {
  }

  public IEntityObjectList<ViewInternalCorporation> GetReadOnlyList()
  {
   // Makes a new list on each call, so changes to the relation after this call do not change a
   // list already returned.
   IEntityObjectList<ViewInternalCorporation> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewInternalCorporation>();
   CopyToListAndMakeReadOnly(eolist);
   return eolist;
  }

  public IEntityObjectList<ViewInternalCorporation> GetSortedList(string propName, SortDirection dir)
  {
   IEntityObjectList<ViewInternalCorporation> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewInternalCorporation>();
   // Sorts by one property name in the given direction.
   CopyToListAndSort(eolist, propName, dir);
   return eolist;
  }

  public IEntityObjectList<ViewInternalCorporation> GetSortedList(string[] propertyNames, SortDirection dir)
  {
   IEntityObjectList<ViewInternalCorporation> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewInternalCorporation>();
   // Sorts by several property names in the given direction.
   CopyToListAndSort(eolist, propertyNames, dir);
   return eolist;
  }

  public IEntityObjectList<ViewInternalCorporation> GetSortedList(IComparer comparer)
  {
   IEntityObjectList<ViewInternalCorporation> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewInternalCorporation>();
   // Sorts with a caller-supplied comparer instead of property names.
   CopyToListAndSort(eolist, comparer);
   return eolist;
  }

  public IEntityObjectList<ViewInternalCorporation> Find(string qualifierFormat, params object[] parameters)
  {
      // The cast throws InvalidCastException if the base result is not a list of this entity type.
      return (IEntityObjectList<ViewInternalCorporation>) base.Find(qualifierFormat, parameters);
  }
 }
}
