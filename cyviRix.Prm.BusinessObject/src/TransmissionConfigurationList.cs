using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>TransmissionConfiguration</c> objects.
  /// </summary>
  public class TransmissionConfigurationList : Neo.Framework.EntityObjectList<TransmissionConfiguration>
  {
    /// <summary>
    /// Creates a new instance of the <c>TransmissionConfigurationList</c> class.
    /// </summary>
    public TransmissionConfigurationList() { }

    /// <summary>
    /// Creates a new instance of the <c>TransmissionConfigurationList</c> class.
    /// </summary>
    public TransmissionConfigurationList(IList list)
    {
      // The untyped items are copied in their order, so the new list has the same sequence as the
      // source.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TransmissionConfigurationList Find(string qualifierFormat, params object[] parameters)
    {
      // A new list is built for every call, so this list is never changed by a search.
      TransmissionConfigurationList destList = new TransmissionConfigurationList();
      // The base query puts the matches into destList; the wrapper returns them typed as
      // TransmissionConfigurationList, with no cast.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
