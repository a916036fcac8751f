/*
 * User group list entity whose members are either users or nested groups. The add methods create a
 * membership row through a factory and attach it to the group's membership relation, and the
 * remove methods find a membership by key and delete it. HasUserInGroup walks the membership tree
 * depth first, carrying a table of visited groups so that nested and cyclic groups still end.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace cyviRix.Prm.BusinessObject
{
    public class ListUserGroup : ListUserGroupBase
    {
        public ListUserGroup(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public int AddUser(UserPRM parmUser)
        {
            UserGroupMemberFactory umf = new UserGroupMemberFactory(Context);
            UserGroupMember m = umf.CreateObject();
            // The membership points at the user's Person, not at the UserPRM object itself.
            Person user = parmUser.Person;
            m.MemberUser = user;
            return UserGroupMemberUserGroup.Add(m);
        }

        public int AddUser(Guid parmUserGuid)
        {
            UserGroupMemberFactory umf = new UserGroupMemberFactory(Context);
            UserGroupMember m = umf.CreateObject();
            // Only the key is set here, so no lookup checks that the GUID names an existing
            // person.
            m.MemberUserUid = parmUserGuid;
            return UserGroupMemberUserGroup.Add(m);
        }

        /// <summary>
        /// Nothing prevents cycles; HasUserInGroup searches each group at most once per check.
        /// </summary>
        public int AddUserGroup(ListUserGroup parmUserGroup)
        {
            UserGroupMemberFactory umf = new UserGroupMemberFactory(Context);
            UserGroupMember m = umf.CreateObject();
            m.MemberUserGroup = parmUserGroup;
            return UserGroupMemberUserGroup.Add(m);
        }

        public void RemoveUser(UserPRM parmUser)
        {
            RemoveUserOrGroupByUid(parmUser.PersonUid);
        }

        public void RemoveUserGroup(ListUserGroup parmUserGroup)
        {
            RemoveUserOrGroupByUid(parmUserGroup.UserGroupUid);
        }

        /// <summary>
        /// Removes the user or group by their GUID by finding the correct UserGroupMembership and deleting it.
        /// </summary>
        /// <param name="parmGuid">The GUID.</param>
        private void RemoveUserOrGroupByUid(Guid parmGuid)
        {
            UserGroupMember m = null;
            foreach (UserGroupMember item in UserGroupMemberUserGroup)
            {
                // One key is compared against both the user column and the group column, and only
                // the first matching membership is deleted; when none matches, nothing happens.
                if (parmGuid.Equals(item.MemberUserGroupUid) || parmGuid.Equals(item.MemberUserUid))
                {
                    m = item;
                    break;
                }
            }
            if (m != null) m.Delete();        
        }

        public bool HasUserInGroup(Guid UserUid)
        {
            return HasUserInGroup(UserUid, new Hashtable());
        }

        private bool HasUserInGroup(Guid UserUid, Hashtable visited)
        {
            // The Everyone group answers yes for any key, before any membership is read.
            if (UserGroupUid == SystemGuid.Everyone)
                return true;
            // A group already searched in this check returns false, which ends cycles such as A
            // containing B and B containing A.
            if (visited.ContainsKey(UserGroupUid))
                return false;
            visited.Add(UserGroupUid, null);

            foreach (UserGroupMember m in UserGroupMemberUserGroup)
            {
                if (m.MemberUserUid == UserUid)
                    return true;

                // A nested group that reaches the Everyone group makes every key a member.
                if (m.MemberUserGroup != null)
                {
                    if (m.MemberUserGroup.HasUserInGroup(UserUid, visited))
                        return true;
                }
            }

            return false;
        }
    }
}
