/*
 * Typed wrapper around one relation collection of SpecialtyCpp objects owned by another entity.
 * Each list method first creates an empty SpecialtyCpp list from the EntityMapFactory, then has
 * the base class copy the related objects into it, either read-only or sorted. The caller
 * therefore gets a new list, not the relation itself.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class SpecialtyCppRelation : ObjectRelationBase<SpecialtyCpp>
  {
    /// <summary>
    /// Both constructors pass the owner and relation name straight to the base class; the second
    /// also passes update and delete rules.
    /// </summary>
    public SpecialtyCppRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    public SpecialtyCppRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    public new IEntityObjectList<SpecialtyCpp> GetReadOnlyList()
    {
      IEntityObjectList<SpecialtyCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<SpecialtyCpp>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }
    /// <summary>
    /// Sorts the copy by one property in the given direction.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<SpecialtyCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<SpecialtyCpp>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }
    /// <summary>
    /// Sorts the copy by the listed properties, all in the same direction.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<SpecialtyCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<SpecialtyCpp>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    /// <summary>
    /// Sorts the copy with a caller-supplied comparer.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<SpecialtyCpp> list = ObjectContext.EntityMapFactory.CreateEntityList<SpecialtyCpp>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }
    /// <summary>
    /// Filters the relation with a formatted qualifier and casts the base class's result to a
    /// SpecialtyCpp list.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<SpecialtyCpp>) base.Find(qualifierFormat, parameters);
    }
  }
}
