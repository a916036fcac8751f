/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are ViewFindRoutedDrug
 * objects. Each list method asks the context's EntityMapFactory for a fresh, empty typed list. The
 * base class then copies the related objects into it and either makes it read-only or sorts it,
 * and that new list is returned. Find casts the base result to the typed list.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRoutedDrugRelation : Neo.Framework.ObjectRelationBase<ViewFindRoutedDrug>
  {
    #region Constructors
    public ViewFindRoutedDrugRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    /// <summary>
    /// Same as the two-argument constructor, plus the update and delete rules handed to the base.
    /// </summary>
    public ViewFindRoutedDrugRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    #endregion

    #region public List methods

    /// <summary>
    /// The caller gets a new read-only list filled by the base copy.
    /// </summary>
    public new IEntityObjectList<ViewFindRoutedDrug> GetReadOnlyList()
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoutedDrug>();
      base.CopyToListAndMakeReadOnly(aList);
      return aList;
    }

    /// <summary>
    /// Sorts by a single named property; the overloads below take several property names or an
    /// IComparer instead.
    /// </summary>
    public IEntityObjectList<ViewFindRoutedDrug> GetSortedList(string propName, SortDirection dir)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoutedDrug>();
      base.CopyToListAndSort(aList, propName, dir);
      return aList;
    }

    public IEntityObjectList<ViewFindRoutedDrug> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoutedDrug>();
      base.CopyToListAndSort(aList, propertyNames, dir);
      return aList;
    }

    public IEntityObjectList<ViewFindRoutedDrug> GetSortedList(System.Collections.IComparer comparer)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoutedDrug>();
      base.CopyToListAndSort(aList, comparer);
      return aList;
    }

    /// <summary>
    /// Passes the format string and parameters to the base Find and casts the result.
    /// </summary>
    public new IEntityObjectList<ViewFindRoutedDrug> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindRoutedDrug>)base.Find(qualifierFormat, parameters);
    }

    #endregion //end of public list methods

  }
}
