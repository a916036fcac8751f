/*
 * Forwards a row and its context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindRoutedDrug : ViewFindRoutedDrugBase
  {
    protected internal ViewFindRoutedDrug(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

  }
}
