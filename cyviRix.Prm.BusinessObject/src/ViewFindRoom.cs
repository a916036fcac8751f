/*
 * Wraps a row and context and adds no members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindRoom : ViewFindRoomBase
  {
    protected internal ViewFindRoom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

  }
}
