using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SubFindTable</c> objects.
  /// </summary>
  public class SubFindTableList : Neo.Framework.EntityObjectList<SubFindTable>
  {
    /// <summary>
    /// Creates a new instance of the <c>SubFindTableList</c> class.
    /// </summary>
    public SubFindTableList() { }

    /// <summary>
    /// Creates a new instance of the <c>SubFindTableList</c> class.
    /// </summary>
    public SubFindTableList(IList list)
    {
      // Items are copied in the order of the untyped source list, so the order of that list is
      // kept.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SubFindTableList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call builds a new result list, so the list being searched stays as it was.
      SubFindTableList destList = new SubFindTableList();
      // The base query fills destList with the matches and the wrapper hands it back typed, with
      // no cast.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
