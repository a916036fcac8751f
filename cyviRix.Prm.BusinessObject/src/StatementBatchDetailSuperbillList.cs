using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>StatementBatchDetailSuperbill</c> objects.
  /// </summary>
  public class StatementBatchDetailSuperbillList : Neo.Framework.EntityObjectList<StatementBatchDetailSuperbill>
  {
    /// <summary>
    /// Creates a new instance of the <c>StatementBatchDetailSuperbillList</c> class.
    /// </summary>
    public StatementBatchDetailSuperbillList() { }

    /// <summary>
    /// Creates a new instance of the <c>StatementBatchDetailSuperbillList</c> class.
    /// </summary>
    public StatementBatchDetailSuperbillList(IList list)
    {
      // Items of the untyped list are added in their source order, so this list starts with the
      // same order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public StatementBatchDetailSuperbillList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call builds a new list, so the result belongs to the caller and this list is not
      // changed.
      StatementBatchDetailSuperbillList destList = new StatementBatchDetailSuperbillList();
      // The base query fills destList; the wrapper exists so the result comes back typed as
      // StatementBatchDetailSuperbillList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
