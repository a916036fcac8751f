using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>UB04Claim</c> objects.
  /// </summary>
  public class UB04ClaimList : Neo.Framework.EntityObjectList<UB04Claim>
  {
    /// <summary>
    /// Creates a new instance of the <c>UB04ClaimList</c> class.
    /// </summary>
    public UB04ClaimList() { }

    /// <summary>
    /// Creates a new instance of the <c>UB04ClaimList</c> class.
    /// </summary>
    public UB04ClaimList(IList list)
    {
      // The untyped items are added in source order, so the new list keeps that order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public UB04ClaimList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call makes its own list, so the caller owns the result and this list is unchanged.
      UB04ClaimList destList = new UB04ClaimList();
      // The base query fills destList; the wrapper only returns the matches typed as
      // UB04ClaimList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
