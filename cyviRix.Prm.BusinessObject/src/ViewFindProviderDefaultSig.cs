/*
 * Passes its row and context to the base class without adding members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProviderDefaultSig : ViewFindProviderDefaultSigBase
  {
    protected internal ViewFindProviderDefaultSig(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
