/*
 * Business object for a discontinue reason list row, built only from a row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDiscontinueReason : ListDiscontinueReasonBase
  {
    protected internal ListDiscontinueReason(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
