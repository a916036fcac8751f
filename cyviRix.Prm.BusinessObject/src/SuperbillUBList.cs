using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillUB</c> objects.
  /// </summary>
  public class SuperbillUBList : Neo.Framework.EntityObjectList<SuperbillUB>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillUBList</c> class.
    /// </summary>
    public SuperbillUBList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillUBList</c> class.
    /// </summary>
    public SuperbillUBList(IList list)
    {
      // The untyped items are added in source order, so the new list keeps the order of the input.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillUBList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call builds its own list, so the caller owns the result and this list is not changed.
      SuperbillUBList destList = new SuperbillUBList();
      // The base query fills destList with matches; the wrapper only returns them as a
      // SuperbillUBList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
