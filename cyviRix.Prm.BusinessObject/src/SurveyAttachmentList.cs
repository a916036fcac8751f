using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SurveyAttachment</c> objects.
  /// </summary>
  public class SurveyAttachmentList : Neo.Framework.EntityObjectList<SurveyAttachment>
  {
    /// <summary>
    /// Creates a new instance of the <c>SurveyAttachmentList</c> class.
    /// </summary>
    public SurveyAttachmentList() { }

    /// <summary>
    /// Creates a new instance of the <c>SurveyAttachmentList</c> class.
    /// </summary>
    public SurveyAttachmentList(IList list)
    {
      // Items are added in the order of the untyped source, so the new list keeps that order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SurveyAttachmentList Find(string qualifierFormat, params object[] parameters)
    {
      // A new list is created on each call, so the list being searched is never changed.
      SurveyAttachmentList destList = new SurveyAttachmentList();
      // The base query puts the matches into destList; the wrapper exists so the result comes back
      // strongly typed.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
