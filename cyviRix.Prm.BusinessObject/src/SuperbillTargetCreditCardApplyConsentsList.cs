using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillTargetCreditCardApplyConsents</c> objects.
  /// </summary>
  public class SuperbillTargetCreditCardApplyConsentsList : Neo.Framework.EntityObjectList<SuperbillTargetCreditCardApplyConsents>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillTargetCreditCardApplyConsentsList</c> class.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillTargetCreditCardApplyConsentsList</c> class.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsList(IList list)
    {
      // The items of the untyped list are added in their order, so this list starts with the same
      // sequence.
      AddRange(list);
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
      // Each call creates a new list, so the caller owns the result and this list is not changed.
      SuperbillTargetCreditCardApplyConsentsList destList = new SuperbillTargetCreditCardApplyConsentsList();
      // The base query fills destList with the matches; the wrapper gives the result its strong
      // type.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
