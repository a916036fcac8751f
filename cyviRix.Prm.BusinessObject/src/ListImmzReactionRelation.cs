/*
 * Gives typed access to a relation whose members are ListImmzReaction objects. Its constructors
 * pass the owning object, the relation name and optional update and delete rules straight to the
 * base. Each list method asks the EntityMapFactory for a new empty typed list and has the base
 * copy the related objects into it, either made read-only or sorted. Find returns the base result
 * cast to the typed list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core ;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
 [ExcludeFromCodeCoverage]
 public class ListImmzReactionRelation : ObjectRelationBase<ListImmzReaction>
 {
    public ListImmzReactionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    public ListImmzReactionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

   public IEntityObjectList<ListImmzReaction> GetReadOnlyList()
 {
  IEntityObjectList<ListImmzReaction> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReaction>();
  // The caller gets a separate read-only copy.
  CopyToListAndMakeReadOnly(entityList);
  return entityList;
 }

 public IEntityObjectList<ListImmzReaction> GetSortedList(string propName, SortDirection dir)
 {
  IEntityObjectList<ListImmzReaction> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReaction>();
  // The sort uses the named property in the given direction.
  CopyToListAndSort(entityList, propName, dir);
  return entityList;
 }

 public IEntityObjectList<ListImmzReaction> GetSortedList(string[] propertyNames, SortDirection dir)
 {
  IEntityObjectList<ListImmzReaction> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReaction>();
  CopyToListAndSort(entityList, propertyNames, dir);
  return entityList;
 }

 public IEntityObjectList<ListImmzReaction> GetSortedList(IComparer comparer)
 {
  IEntityObjectList<ListImmzReaction> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzReaction>();
  CopyToListAndSort(entityList, comparer);
  return entityList;
 }

 public new IEntityObjectList<ListImmzReaction> Find(string qualifierFormat, params object[] parameters)
 {
  return (IEntityObjectList<ListImmzReaction>)base.Find(qualifierFormat, parameters);
 }
 }
}// cyviRix.Prm.BusinessObject
