/*
 * Business object for an eligibility follow-up action code list row; this part adds only a
 * constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEligibilityFollowUpActionCode : ListEligibilityFollowUpActionCodeBase
  {
    #region Constructors

    protected internal ListEligibilityFollowUpActionCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #endregion
  }
}
