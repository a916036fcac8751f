using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>UB04ClaimProcs</c> objects.
  /// </summary>
  public class UB04ClaimProcsList : Neo.Framework.EntityObjectList<UB04ClaimProcs>
  {
    /// <summary>
    /// Creates a new instance of the <c>UB04ClaimProcsList</c> class.
    /// </summary>
    public UB04ClaimProcsList() { }

    /// <summary>
    /// Creates a new instance of the <c>UB04ClaimProcsList</c> class.
    /// </summary>
    public UB04ClaimProcsList(IList list)
    {
      // Items are copied in the order of the untyped list, so the input's sequence is kept.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public UB04ClaimProcsList Find(string qualifierFormat, params object[] parameters)
    {
      // A new list is created for every call, so the list being searched is not changed.
      UB04ClaimProcsList destList = new UB04ClaimProcsList();
      // The base query puts the matches into destList; the wrapper returns them typed as
      // UB04ClaimProcsList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
