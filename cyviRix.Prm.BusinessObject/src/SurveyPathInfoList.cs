using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyPathInfo</c> objects.
  /// </summary>
  public class SurveyPathInfoList : Neo.Framework.EntityObjectList<SurveyPathInfo>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyPathInfoList</c> class.
    /// </summary>
    public SurveyPathInfoList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyPathInfoList</c> class.
    /// </summary>
    public SurveyPathInfoList(IList list)
    {
      // The items of the source list are added in order, so this list keeps the input's order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyPathInfoList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a fresh list owned by the caller, and the list being searched stays the
      // same.
      SurveyPathInfoList destList = new SurveyPathInfoList();
      // The base query fills destList; the wrapper returns it typed as SurveyPathInfoList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
