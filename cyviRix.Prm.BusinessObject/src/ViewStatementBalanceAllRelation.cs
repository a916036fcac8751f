/*
 * Typed wrapper around ObjectRelationBase for a relation whose members are ViewStatementBalanceAll
 * entities. Each list method creates a fresh list through ObjectContext.EntityMapFactory and hands
 * it to a base copy helper, which fills it and either marks it read-only or sorts it. The method
 * then returns that new list, while Find forwards the qualifier format to the base and casts the
 * result.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewStatementBalanceAllRelation : ObjectRelationBase<ViewStatementBalanceAll>
  {
    #region Constructors

    public ViewStatementBalanceAllRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
	{

    }

    /// <summary>
    /// Also passes ADO.NET update and delete rules to the base relation.
    /// </summary>
    public ViewStatementBalanceAllRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
    {

    }

    #endregion // Constructors
		
    #region Public Interface

    public IEntityObjectList<ViewStatementBalanceAll> GetReadOnlyList()
    {
      IEntityObjectList<ViewStatementBalanceAll> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceAll>();
	    this.CopyToListAndMakeReadOnly(newList);
	    return newList;
    }

    /// <summary>
    /// The three GetSortedList overloads differ only in sort key: one property name, several names
    /// with one direction, or a caller-supplied comparer.
    /// </summary>
    public IEntityObjectList<ViewStatementBalanceAll> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewStatementBalanceAll> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceAll>();
      this.CopyToListAndSort(newList, propName, dir);
      return newList;
    }

    public IEntityObjectList<ViewStatementBalanceAll> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewStatementBalanceAll> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceAll>();
      this.CopyToListAndSort(newList, propertyNames, dir);
      return newList;
    }

    public IEntityObjectList<ViewStatementBalanceAll> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewStatementBalanceAll> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceAll>();
      this.CopyToListAndSort(newList, comparer);
      return newList;
    }

    public new IEntityObjectList<ViewStatementBalanceAll> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewStatementBalanceAll>)base.Find(qualifierFormat, parameters);
    }

    #endregion // Public Interface
  }
}
