using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>StatementBatchDetail</c> objects.
  /// </summary>
  public class StatementBatchDetailList : Neo.Framework.EntityObjectList<StatementBatchDetail>
  {
    /// <summary>
    /// Creates a new instance of the <c>StatementBatchDetailList</c> class.
    /// </summary>
    public StatementBatchDetailList() { }

    /// <summary>
    /// Creates a new instance of the <c>StatementBatchDetailList</c> class.
    /// </summary>
    public StatementBatchDetailList(IList list)
    {
      // Each item of the untyped list is added in order, so the new list keeps the order of the
      // source list.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public StatementBatchDetailList Find(string qualifierFormat, params object[] parameters)
    {
      // A fresh list is built for every call, so the caller gets its own result and this list is
      // left as it was.
      StatementBatchDetailList destList = new StatementBatchDetailList();
      // The base method fills destList with the matches; this wrapper only supplies the typed list
      // so callers need no cast.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
