/*
 * Business object for an eligibility AAA error code list row; this part adds only a constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEligibilityAAAErrorCode : ListEligibilityAAAErrorCodeBase

  {
    #region Constructors

    protected internal ListEligibilityAAAErrorCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

    #endregion
  }
}
