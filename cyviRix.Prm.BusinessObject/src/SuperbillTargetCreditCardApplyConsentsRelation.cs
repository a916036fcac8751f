using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Represents a one-to-many relationship between a parent object and a child SuperbillTargetCreditCardApplyConsents.
  /// </summary>
  public class SuperbillTargetCreditCardApplyConsentsRelation : Neo.Framework.EntityObjectRelation<SuperbillTargetCreditCardApplyConsents>
  {
    /// <summary>
    /// Initializes a new instance of the <c>SuperbillTargetCreditCardApplyConsentsRelation</c> class.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsRelation(IEntityObject eo,
                 string aRelation) : base(eo, aRelation) {}

    /// <summary>
    /// Initializes a new instance of the <c>SuperbillTargetCreditCardApplyConsentsRelation</c> class.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsRelation(IEntityObject eo,
                 string aRelation, Rule updateRule, Rule deleteRule)
    : base(eo, aRelation, updateRule, deleteRule) { }

    /// <summary>
    /// Returns a read-only copy of the related children, so callers cannot add to or remove from
    /// the relation through it.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList GetReadOnlyList()
    {
      // The copy goes into a new typed list, so later changes to the relation do not show up in
      // it.
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      this.CopyToListAndMakeReadOnly(destList);
      return destList;
    }
    
    /// <summary>
    /// Returns a new list sorted by one property; the relation's own order is not changed.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList GetSortedList(string propName, SortDirection dir)
    {
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      this.CopyToListAndSort(destList, propName, dir);
      return destList;
    }
    
    /// <summary>
    /// Sorts by several properties in the given direction. The order of the property names sets
    /// their precedence as keys.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList GetSortedList(string[] propertyNames, SortDirection dir)
    {
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      this.CopyToListAndSort(destList, propertyNames, dir);
      return destList;
    }

    /// <summary>
    /// Sorts with a caller-supplied comparer, which must handle
    /// SuperbillTargetCreditCardApplyConsents items.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList GetSortedList(IComparer comparer)
    {
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      this.CopyToListAndSort(destList, comparer);
      return destList;
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillTargetCreditCardApplyConsentsList Find(string qualifierFormat, params object[] parameters)
    {
      // The search runs only over this relation's children and returns the matches in a new list.
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
