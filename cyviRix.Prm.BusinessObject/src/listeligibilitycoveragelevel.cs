/*
 * Business object for an eligibility coverage level list row; this part adds only a constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEligibilityCoverageLevel : ListEligibilityCoverageLevelBase
  {
    #region Constructors

    protected internal ListEligibilityCoverageLevel(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #endregion
  }
}
