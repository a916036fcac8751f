using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>TransmissionData</c> objects.
  /// </summary>
  public class TransmissionDataList : Neo.Framework.EntityObjectList<TransmissionData>
  {
    /// <summary>
    /// Creates a new instance of the <c>TransmissionDataList</c> class.
    /// </summary>
    public TransmissionDataList() { }

    /// <summary>
    /// Creates a new instance of the <c>TransmissionDataList</c> class.
    /// </summary>
    public TransmissionDataList(IList list)
    {
      // Items of the source list are added in order, so the new list keeps the input's order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TransmissionDataList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a separate list owned by the caller, so the list being searched stays as
      // it was.
      TransmissionDataList destList = new TransmissionDataList();
      // The base query fills destList with the matches; the wrapper only gives the result its
      // type.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
