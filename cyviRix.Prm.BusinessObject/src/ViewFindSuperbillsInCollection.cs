/*
 * Passes the data row and object context to the base class unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindSuperbillsInCollection : ViewFindSuperbillsInCollectionBase
  {
    protected internal ViewFindSuperbillsInCollection(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
