/*
 * Declares just one constructor, which forwards a DataRow and an ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewFindUserAndUserGroupAndPremiumPortalPerson : ViewFindUserAndUserGroupAndPremiumPortalPersonBase
    {
        protected internal ViewFindUserAndUserGroupAndPremiumPortalPerson(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
