/*
 * Business object for an eligibility fund list row; this part adds only a constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEligibilityFund : ListEligibilityFundBase
  {
    #region Constructors

    protected internal ListEligibilityFund(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #endregion
  }
}
