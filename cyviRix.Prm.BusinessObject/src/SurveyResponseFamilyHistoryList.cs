using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyResponseFamilyHistory</c> objects.
  /// </summary>
  public class SurveyResponseFamilyHistoryList : Neo.Framework.EntityObjectList<SurveyResponseFamilyHistory>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseFamilyHistoryList</c> class.
    /// </summary>
    public SurveyResponseFamilyHistoryList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyResponseFamilyHistoryList</c> class.
    /// </summary>
    public SurveyResponseFamilyHistoryList(IList list)
    {
      // The untyped items are added in their source order, so that order carries over to this
      // list.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyResponseFamilyHistoryList Find(string qualifierFormat, params object[] parameters)
    {
      // A fresh list is made for each call, so the caller owns the result and this list is
      // unchanged.
      SurveyResponseFamilyHistoryList destList = new SurveyResponseFamilyHistoryList();
      // The base query puts the matches into destList; the wrapper returns them typed as
      // SurveyResponseFamilyHistoryList, with no cast.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
