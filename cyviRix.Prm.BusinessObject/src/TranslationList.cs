using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>Translation</c> objects.
  /// </summary>
  public class TranslationList : Neo.Framework.EntityObjectList<Translation>
  {
    /// <summary>
    /// Creates a new instance of the <c>TranslationList</c> class.
    /// </summary>
    public TranslationList() { }

    /// <summary>
    /// Creates a new instance of the <c>TranslationList</c> class.
    /// </summary>
    public TranslationList(IList list)
    {
      // Items are added in source order, so the new list keeps the order of the untyped list.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TranslationList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call creates its own list, so the caller owns the result and this list is unchanged.
      TranslationList destList = new TranslationList();
      // The base query fills destList; the wrapper only returns the matches as a TranslationList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
