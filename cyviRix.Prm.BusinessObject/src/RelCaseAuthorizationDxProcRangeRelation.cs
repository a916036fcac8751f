/*
 * Typed view of a relation from one entity to its RelCaseAuthorizationDxProcRange objects. Each
 * list method asks EntityMapFactory for a new empty typed list and fills it through a base copy
 * helper, so the relation's own collection is not handed out. Find casts the base result to the
 * typed list. The second constructor also passes update and delete rules to the base.
 */
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class RelCaseAuthorizationDxProcRangeRelation : ObjectRelationBase<RelCaseAuthorizationDxProcRange>
  {
    public RelCaseAuthorizationDxProcRangeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    public RelCaseAuthorizationDxProcRangeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


    /// <summary>
    /// Each call returns a new list, filled and then made read-only by CopyToListAndMakeReadOnly.
    /// </summary>
    public IEntityObjectList<RelCaseAuthorizationDxProcRange> GetReadOnlyList()
    {
      IEntityObjectList<RelCaseAuthorizationDxProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxProcRange>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// The three overloads differ only in the sort key they pass: one property name, several
    /// property names with one direction, or a comparer.
    /// </summary>
    public IEntityObjectList<RelCaseAuthorizationDxProcRange> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<RelCaseAuthorizationDxProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxProcRange>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<RelCaseAuthorizationDxProcRange> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<RelCaseAuthorizationDxProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxProcRange>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<RelCaseAuthorizationDxProcRange> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<RelCaseAuthorizationDxProcRange> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxProcRange>();
      CopyToListAndSort(list, comparer);
      return list;
    }

    public IEntityObjectList<RelCaseAuthorizationDxProcRange> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<RelCaseAuthorizationDxProcRange>)base.Find(qualifierFormat, parameters);
    }
  }
}
