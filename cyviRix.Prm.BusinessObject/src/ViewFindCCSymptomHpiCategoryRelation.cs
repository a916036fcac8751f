/*
 * Typed wrapper over the framework relation that links an owning entity to its
 * ViewFindCCSymptomHpiCategory objects. Each list method first asks the context's EntityMapFactory
 * for a new empty typed list. It then has the base fill that list through
 * CopyToListAndMakeReadOnly or a CopyToListAndSort overload and returns it, so each call yields a
 * separate list. Find casts the base qualifier search to the typed list.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewFindCCSymptomHpiCategoryRelation : Neo.Framework.ObjectRelationBase<ViewFindCCSymptomHpiCategory>
  {
    #region constructors
    public ViewFindCCSymptomHpiCategoryRelation(Neo.Core.IEntityObject eo, string aRelation)
      : base(eo, aRelation) { }



    /// <summary>
    /// Passes the update and delete rules through to the base; the two-argument constructor
    /// supplies none.
    /// </summary>
    public ViewFindCCSymptomHpiCategoryRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) { }
    #endregion // constructors

    #region GetList methods

    public IEntityObjectList<ViewFindCCSymptomHpiCategory> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpiCategory>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Sorts on one property in the given direction. The overloads below take several property
    /// names or a custom comparer instead.
    /// </summary>
    public IEntityObjectList<ViewFindCCSymptomHpiCategory> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpiCategory>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ViewFindCCSymptomHpiCategory> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpiCategory>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<ViewFindCCSymptomHpiCategory> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpiCategory>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }
    #endregion

    #region Find methods
    public IEntityObjectList<ViewFindCCSymptomHpiCategory> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewFindCCSymptomHpiCategory>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
