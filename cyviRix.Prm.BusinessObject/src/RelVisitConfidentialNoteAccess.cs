using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Hand-written extension of the generated base; it adds nothing beyond the constructor.
  /// </summary>
  public class RelVisitConfidentialNoteAccess : RelVisitConfidentialNoteAccessBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelVisitConfidentialNoteAccess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
