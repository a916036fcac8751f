using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>Transcriptionist</c> objects.
  /// </summary>
  public class TranscriptionistList : Neo.Framework.EntityObjectList<Transcriptionist>
  {
    /// <summary>
    /// Creates a new instance of the <c>TranscriptionistList</c> class.
    /// </summary>
    public TranscriptionistList() { }

    /// <summary>
    /// Creates a new instance of the <c>TranscriptionistList</c> class.
    /// </summary>
    public TranscriptionistList(IList list)
    {
      // The untyped list is added item by item in its own order, so this list keeps that order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TranscriptionistList Find(string qualifierFormat, params object[] parameters)
    {
      // A fresh result list is made on every call, so the list being searched is not changed.
      TranscriptionistList destList = new TranscriptionistList();
      // The base query writes the matches into destList, and the wrapper returns them typed as
      // TranscriptionistList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
