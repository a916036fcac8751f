/*
 * Typed view of a relation whose targets are ListCasePhase objects, built on ObjectRelationBase.
 * Each list method asks the context's EntityMapFactory for a new, empty ListCasePhase list and has
 * a base helper fill it. Callers therefore get a separate list, read-only or sorted, rather than
 * the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using Neo.Framework;

  using System.Diagnostics.CodeAnalysis;
  using System.Data;
  [ExcludeFromCodeCoverage]
  public class ListCasePhaseRelation : ObjectRelationBase<ListCasePhase>
  {
    public ListCasePhaseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }
    public ListCasePhaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    /// <summary>
    /// Copies the related objects into a new list, which the base helper then makes read-only.
    /// </summary>
    public IEntityObjectList<ListCasePhase> GetReadOnlyList()
    {
      IEntityObjectList<ListCasePhase> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCasePhase>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }
    /// <summary>
    /// The overloads differ only in how the order is given: one property, several properties, or a
    /// caller's IComparer.
    /// </summary>
    public IEntityObjectList<ListCasePhase> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListCasePhase> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCasePhase>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    public IEntityObjectList<ListCasePhase> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListCasePhase> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCasePhase>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    public IEntityObjectList<ListCasePhase> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ListCasePhase> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCasePhase>();
      CopyToListAndSort(list, comparer);
      return list;
    }
    /// <summary>
    /// Hides the base Find to return the typed list, casting the base result.
    /// </summary>
    public new IEntityObjectList<ListCasePhase> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListCasePhase>) base.Find(qualifierFormat, parameters);
    }
  }
}
