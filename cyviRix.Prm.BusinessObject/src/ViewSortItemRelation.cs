/*
 * Presents ViewSortItem objects reached through a named relation of another entity as typed lists.
 * Each list method gets an empty typed list from the context's EntityMapFactory and has an
 * ObjectRelationBase helper fill it. The list is either read-only or sorted by one or several
 * property names or by a caller's comparer. Find filters by a qualifier format string.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSortItemRelation : ObjectRelationBase<ViewSortItem>
  {

    #region Constructors

    public ViewSortItemRelation(IEntityObject eo, string aRelation) : 
      base(eo, aRelation) {}
    /// <summary>
    /// The update and delete rules, from System.Data, go straight to the base; the two-argument
    /// constructor passes none.
    /// </summary>
    public ViewSortItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
      base(eo, aRelation, updateRule, deleteRule) {}

    #endregion


    #region GetList

    public IEntityObjectList<ViewSortItem> GetReadOnlyList()
    {
      IEntityObjectList<ViewSortItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSortItem>();

      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<ViewSortItem> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewSortItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSortItem>();

      CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ViewSortItem> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewSortItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSortItem>();

      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ViewSortItem> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ViewSortItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSortItem>();

      CopyToListAndSort(list, comparer);
      return list;
    }

    public IEntityObjectList<ViewSortItem> Find(string qualifierFormat, params object[] parameters)
    {
      // Casts the base Find result to the typed list; a result of another list type would throw
      // InvalidCastException.
      return (IEntityObjectList<ViewSortItem>)base.Find(qualifierFormat, parameters);
    }

    #endregion
  }
}
