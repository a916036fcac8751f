/*
 * Exposes one relation of an entity as ListLabBillCode lists. Each list method asks
 * ObjectContext.EntityMapFactory for a new typed list and has the base class fill it.
 * GetReadOnlyList also makes the list read-only, and the three GetSortedList overloads sort by one
 * property, by several properties or by a supplied IComparer. The constructors pass the owning
 * entity, the relation name and, optionally, update and delete rules to the base class. Find
 * builds its result from a qualifier format string and casts it.
 */
namespace cyviRix.Prm.BusinessObject
{
 using System.Data;
 using System.Collections;

 using Neo.Core;
 using Neo.Core.Util;
 using Neo.Framework;
 [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class ListLabBillCodeRelation : ObjectRelationBase<ListLabBillCode>
 {
  public ListLabBillCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
  {
  }

  public ListLabBillCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
  {
  }


  public IEntityObjectList<ListLabBillCode> GetReadOnlyList()
  {
   IEntityObjectList<ListLabBillCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLabBillCode>();
   CopyToListAndMakeReadOnly(list);
   return list;
  }

  public IEntityObjectList<ListLabBillCode> GetSortedList(string propName, SortDirection dir)
  {
   IEntityObjectList<ListLabBillCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLabBillCode>();
   CopyToListAndSort(list, propName, dir);
   return list;
  }

  public IEntityObjectList<ListLabBillCode> GetSortedList(string[] propertyNames, SortDirection dir)
  {
   IEntityObjectList<ListLabBillCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLabBillCode>();
   CopyToListAndSort(list, propertyNames, dir);
   return list;
  }

  public IEntityObjectList<ListLabBillCode> GetSortedList(IComparer comparer)
  {
   IEntityObjectList<ListLabBillCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLabBillCode>();
   CopyToListAndSort(list, comparer);
   return list;
  }

  public IEntityObjectList<ListLabBillCode> Find(string qualifierFormat, params object[] parameters)
  {
   return (IEntityObjectList<ListLabBillCode>)base.Find(qualifierFormat, parameters);
  }
 }
}
