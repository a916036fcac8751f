/*
 * Wraps a row and context without adding any members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindTranscriptionist : ViewFindTranscriptionistBase
  {
    protected internal ViewFindTranscriptionist(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
