/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are ViewFindSnomedDescription
 * objects. Each list method creates a fresh, empty typed list through the context's
 * EntityMapFactory. The base class fills it, making it read-only or sorting it by one property,
 * several properties or an IComparer, and the new list is returned. Find casts the base result to
 * the typed list.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindSnomedDescriptionRelation : Neo.Framework.ObjectRelationBase<ViewFindSnomedDescription>
  {
    #region Constructors
    public ViewFindSnomedDescriptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    /// <summary>
    /// Same as the two-argument constructor, plus the update and delete rules handed to the base.
    /// </summary>
    public ViewFindSnomedDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    #endregion

    #region public List methods

    /// <summary>
    /// The caller gets a new read-only list filled by the base copy.
    /// </summary>
    public new IEntityObjectList<ViewFindSnomedDescription> GetReadOnlyList()
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSnomedDescription>();
      base.CopyToListAndMakeReadOnly(aList);
      return aList;
    }

    public IEntityObjectList<ViewFindSnomedDescription> GetSortedList(string propName, SortDirection dir)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSnomedDescription>();
      base.CopyToListAndSort(aList, propName, dir);
      return aList;
    }

    public IEntityObjectList<ViewFindSnomedDescription> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSnomedDescription>();
      base.CopyToListAndSort(aList, propertyNames, dir);
      return aList;
    }

    public IEntityObjectList<ViewFindSnomedDescription> GetSortedList(System.Collections.IComparer comparer)
    {
      var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindSnomedDescription>();
      base.CopyToListAndSort(aList, comparer);
      return aList;
    }

    /// <summary>
    /// Formatting of the qualifier string is left to the base class, unlike the factory, which
    /// calls Qualifier.Format itself.
    /// </summary>
    public new IEntityObjectList<ViewFindSnomedDescription> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindSnomedDescription>)base.Find(qualifierFormat, parameters);
    }

    #endregion //end of public list methods

  }
}
