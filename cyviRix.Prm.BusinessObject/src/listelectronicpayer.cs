/*
 * Business object for an electronic payer list row; this part adds only a constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListElectronicPayer : ListElectronicPayerBase
  {
    #region Constructors

    protected internal ListElectronicPayer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #endregion
  }
}
