using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>StatsClientPerformance</c> objects.
  /// </summary>
  public class StatsClientPerformanceList : Neo.Framework.EntityObjectList<StatsClientPerformance>
  {
    /// <summary>
    /// Creates a new instance of the <c>StatsClientPerformanceList</c> class.
    /// </summary>
    public StatsClientPerformanceList() { }

    /// <summary>
    /// Creates a new instance of the <c>StatsClientPerformanceList</c> class.
    /// </summary>
    public StatsClientPerformanceList(IList list)
    {
      // The items of the untyped list are added in their source order, so the order of the input
      // is kept.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public StatsClientPerformanceList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a new list, so the caller can change the result without touching this
      // one.
      StatsClientPerformanceList destList = new StatsClientPerformanceList();
      // The base query writes the matches into destList; this wrapper only gives back the strongly
      // typed list.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
