using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyResponse</c> objects.
  /// </summary>
  public class SurveyResponseList : Neo.Framework.EntityObjectList<SurveyResponse>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseList</c> class.
    /// </summary>
    public SurveyResponseList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseList</c> class.
    /// </summary>
    public SurveyResponseList(IList list)
    {
      // The untyped list is added in its own order, so the new list has the same sequence.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyResponseList Find(string qualifierFormat, params object[] parameters)
    {
      // A new result list is made for every call, so this list is never changed.
      SurveyResponseList destList = new SurveyResponseList();
      // The base query writes the matches into destList, and the wrapper only gives the result its
      // type.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
