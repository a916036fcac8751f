/*
 * Wraps a row and its context and declares nothing more.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindSnomedDescription : ViewFindSnomedDescriptionBase
  {
    protected internal ViewFindSnomedDescription(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
