/*
 * Wraps a row and context and publishes two user group type strings as public constants. Nothing
 * in this class reads them.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindUserAndUserGroupAndFacilityPortalGroup : ViewFindUserAndUserGroupAndFacilityPortalGroupBase
  {
    public const string ServiceSiteUserGroupType = "Facility";
    public const string PatientProgramUserGroupType = "Patient Program";

    protected internal ViewFindUserAndUserGroupAndFacilityPortalGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
