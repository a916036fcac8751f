using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>Superbill</c> objects.
  /// </summary>
  public class SuperbillList : Neo.Framework.EntityObjectList<Superbill>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillList</c> class.
    /// </summary>
    public SuperbillList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillList</c> class.
    /// </summary>
    public SuperbillList(IList list)
    {
      // Items are added in source order, so the new list has the same order as the list it came
      // from.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a separate list that the caller owns, so the list being searched is
      // unchanged.
      SuperbillList destList = new SuperbillList();
      // The base query fills destList; this method exists so the matches come back typed as a
      // SuperbillList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
