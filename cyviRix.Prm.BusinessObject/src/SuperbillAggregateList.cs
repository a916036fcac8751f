using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillAggregate</c> objects.
  /// </summary>
  public class SuperbillAggregateList : Neo.Framework.EntityObjectList<SuperbillAggregate>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillAggregateList</c> class.
    /// </summary>
    public SuperbillAggregateList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillAggregateList</c> class.
    /// </summary>
    public SuperbillAggregateList(IList list)
    {
      // The untyped list is added item by item in its own order, so the input order is kept.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillAggregateList Find(string qualifierFormat, params object[] parameters)
    {
      // A fresh list is made for each call, so changing the result never changes this list.
      SuperbillAggregateList destList = new SuperbillAggregateList();
      // The base query fills destList with the matches; the wrapper only gives the result its
      // strong type.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
