/*
 * Tells whether a group member is a user and, if so, fetches that user through a factory.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class UserGroupMember : UserGroupMemberBase
    {
        public UserGroupMember(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public bool IsUser
        {
            get
            {
                // A database null in MemberUserUid means the member is not a user, so UserPrm
                // yields null.
                return !this.IsDBNullValue("MemberUserUid");
            }
        }

        public UserPRM UserPrm
        {
            get
            {
                UserPRM result = null;
                if (IsUser)
                {
                    // A new factory is built on this member's context on every read.
                    UserPRMFactory uf = new UserPRMFactory(this.Context);
                    result = uf.FindObject(this.MemberUserUid);
                }
                return result;
            }
        }
    }
}
