/*
 * Extends the signed-on identity with two questions, both asked of the Server and Database the
 * base identity holds. The first is the user's access list, built once and cached on the instance.
 * The second is group membership, which walks the group tree again on every call and caches
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using Neo.Core;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// A PrmIdentity that also answers the user's permissions and group memberships in its database.
    /// </summary>
    public class PrmIdentitySecurity : PrmIdentity
    {
        /// <summary>
        /// Null until SecurityAccessControl is first read, then kept for the life of the instance.
        /// </summary>
        private SecurityAccessControl securityAccessControl;

        public PrmIdentitySecurity(string username, Guid uid, string sid, bool isAuthenicated, string server, string database, string sessionId)
            : base(username, uid, sid, isAuthenicated, server, database, sessionId)
        {
        }

        /// <summary>The user's access list, loaded on first use.</summary>
        public SecurityAccessControl SecurityAccessControl
        {
            get
            {
                // The ??= pattern loads the list only on the first read, so later reads make no
                // database call.
                return securityAccessControl ?? (securityAccessControl =
                    new SecurityAccessControl(new SecurityAccessControlLoader().GetSAC(new DBContext(Server, Database), Uid, true, false)));
            }
        }

        /// <summary>True when the user is a member of the group, directly or through groups inside it.</summary>
        public bool IsInGroup(Guid userGroupUid)
        {
            using (ObjectContext objectContext = new DBContext(Server, Database).GetObjectContext("PrmIdentitySecurity.IsInGroup", true))
            {
                UserGroupMemberFactory factory = new UserGroupMemberFactory(objectContext);
                // Seeds the walk with the groups that have the user as a direct member.
                HashSet<Guid> groups = new HashSet<Guid>(factory.Find("MemberUserUid = {0}", Uid).Select(m => m.UserGroupUid));
                Queue<Guid> pending = new Queue<Guid>(groups);
                // Breadth-first walk up the group tree. Each dequeued group is checked against the
                // target, then the groups containing it (rows whose MemberUserGroupUid is that
                // group) are queued. The HashSet lets each group in only once, so a cycle of
                // groups still ends. Example: the user is in A, A is in B and B is in C; asking
                // for C dequeues A and queues B, then dequeues B and queues C, then dequeues C and
                // returns true.
                while (pending.Count > 0)
                {
                    Guid group = pending.Dequeue();
                    if (group == userGroupUid)
                        return true;
                    foreach (UserGroupMember parent in factory.Find("MemberUserGroupUid = {0}", group))
                    {
                        if (groups.Add(parent.UserGroupUid))
                            pending.Enqueue(parent.UserGroupUid);
                    }
                }
                // Reached when no group the walk found matches, including for a user with no
                // memberships at all.
                return false;
            }
        }
    }
}
