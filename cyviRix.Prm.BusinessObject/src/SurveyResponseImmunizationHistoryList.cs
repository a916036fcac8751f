using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyResponseImmunizationHistory</c> objects.
  /// </summary>
  public class SurveyResponseImmunizationHistoryList : Neo.Framework.EntityObjectList<SurveyResponseImmunizationHistory>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseImmunizationHistoryList</c> class.
    /// </summary>
    public SurveyResponseImmunizationHistoryList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseImmunizationHistoryList</c> class.
    /// </summary>
    public SurveyResponseImmunizationHistoryList(IList list)
    {
      // Items are added in the order of the untyped source list, so the input's sequence is kept.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyResponseImmunizationHistoryList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call builds a new list, so changing the result never changes the list being searched.
      SurveyResponseImmunizationHistoryList destList = new SurveyResponseImmunizationHistoryList();
      // The base query fills destList with the matches; the wrapper hands back a
      // SurveyResponseImmunizationHistoryList so callers need no cast.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
