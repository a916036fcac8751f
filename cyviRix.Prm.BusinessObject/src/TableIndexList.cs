using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>TableIndex</c> objects.
  /// </summary>
  public class TableIndexList : Neo.Framework.EntityObjectList<TableIndex>
  {
    /// <summary>
    /// Creates a new instance of the <c>TableIndexList</c> class.
    /// </summary>
    public TableIndexList() { }

    /// <summary>
    /// Creates a new instance of the <c>TableIndexList</c> class.
    /// </summary>
    public TableIndexList(IList list)
    {
      // The source list's items are added in order, so the new list keeps the order of the input.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TableIndexList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a new list that belongs to the caller, and this list stays unchanged.
      TableIndexList destList = new TableIndexList();
      // The base query fills destList; the wrapper only returns it typed as TableIndexList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
