/*
 * Forwards a row and context and adds no members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindUserGroup : ViewFindUserGroupBase
  {
    protected internal ViewFindUserGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
