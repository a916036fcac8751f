using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>TransmissionOutbound</c> objects.
  /// </summary>
  public class TransmissionOutboundList : Neo.Framework.EntityObjectList<TransmissionOutbound>
  {
    /// <summary>
    /// Creates a new instance of the <c>TransmissionOutboundList</c> class.
    /// </summary>
    public TransmissionOutboundList() { }

    /// <summary>
    /// Creates a new instance of the <c>TransmissionOutboundList</c> class.
    /// </summary>
    public TransmissionOutboundList(IList list)
    {
      // The untyped list is added in its own order, so this list keeps the same sequence.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TransmissionOutboundList Find(string qualifierFormat, params object[] parameters)
    {
      // A fresh list is made on each call, so the caller can change the result without changing
      // this one.
      TransmissionOutboundList destList = new TransmissionOutboundList();
      // The base query writes the matches into destList; the wrapper returns them typed as
      // TransmissionOutboundList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
