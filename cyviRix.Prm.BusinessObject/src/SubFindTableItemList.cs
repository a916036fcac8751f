using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SubFindTableItem</c> objects.
  /// </summary>
  public class SubFindTableItemList : Neo.Framework.EntityObjectList<SubFindTableItem>
  {
    /// <summary>
    /// Creates a new instance of the <c>SubFindTableItemList</c> class.
    /// </summary>
    public SubFindTableItemList() { }

    /// <summary>
    /// Creates a new instance of the <c>SubFindTableItemList</c> class.
    /// </summary>
    public SubFindTableItemList(IList list)
    {
      // The source list's items are added in their own order, so this list keeps the order of the
      // input.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SubFindTableItemList Find(string qualifierFormat, params object[] parameters)
    {
      // A new list is made on every call, so the caller owns the result and this list is
      // unchanged.
      SubFindTableItemList destList = new SubFindTableItemList();
      // The base query puts the matches into destList; the wrapper only returns them as a
      // SubFindTableItemList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
