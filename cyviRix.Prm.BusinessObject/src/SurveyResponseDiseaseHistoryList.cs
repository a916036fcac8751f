using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyResponseDiseaseHistory</c> objects.
  /// </summary>
  public class SurveyResponseDiseaseHistoryList : Neo.Framework.EntityObjectList<SurveyResponseDiseaseHistory>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseDiseaseHistoryList</c> class.
    /// </summary>
    public SurveyResponseDiseaseHistoryList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseDiseaseHistoryList</c> class.
    /// </summary>
    public SurveyResponseDiseaseHistoryList(IList list)
    {
      // Items are copied in source order, so the new list keeps the order of the untyped list.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyResponseDiseaseHistoryList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call creates a separate result list, so the caller can change it without affecting
      // this one.
      SurveyResponseDiseaseHistoryList destList = new SurveyResponseDiseaseHistoryList();
      // The base query fills destList; this method exists so the matches come back as a
      // SurveyResponseDiseaseHistoryList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
