/*
 * Typed wrapper over the relation that links an owning entity to its ViewFindCCSystem objects.
 * Every list method creates a new empty list through the context's EntityMapFactory. It then has
 * the base fill that list through CopyToListAndMakeReadOnly or a CopyToListAndSort overload and
 * returns it, so each call yields an independent list. Find casts the base qualifier search result
 * to the typed list.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewFindCCSystemRelation : Neo.Framework.ObjectRelationBase<ViewFindCCSystem>
  {
    #region constructors
    public ViewFindCCSystemRelation(Neo.Core.IEntityObject eo, string aRelation)
      : base(eo, aRelation) { }



    /// <summary>
    /// Passes the update and delete rules through to the base; the shorter constructor supplies
    /// none.
    /// </summary>
    public ViewFindCCSystemRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) { }
    #endregion // constructors

    #region GetList methods

    public IEntityObjectList<ViewFindCCSystem> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSystem>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<ViewFindCCSystem> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSystem>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ViewFindCCSystem> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSystem>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Orders the list with the supplied comparer instead of property names and a direction.
    /// </summary>
    public IEntityObjectList<ViewFindCCSystem> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSystem>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }
    #endregion

    #region Find methods
    public IEntityObjectList<ViewFindCCSystem> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindCCSystem>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
