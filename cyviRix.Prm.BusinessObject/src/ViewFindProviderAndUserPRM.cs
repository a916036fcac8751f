/*
 * Forwards the row and context to the base class and adds nothing.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProviderAndUserPRM : ViewFindProviderAndUserPRMBase
  {
    protected internal ViewFindProviderAndUserPRM(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
