/*
 * Wraps a row and its context and adds no members of its own.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindUserUserGroupFacilityPortalPersonWeb : ViewFindUserUserGroupFacilityPortalPersonWebBase
  {
    protected internal ViewFindUserUserGroupFacilityPortalPersonWeb(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
