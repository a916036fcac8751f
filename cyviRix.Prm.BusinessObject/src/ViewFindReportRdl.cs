/*
 * Only hands the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindReportRdl : ViewFindReportRdlBase
  {
    protected internal ViewFindReportRdl(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
