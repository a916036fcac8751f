// The database's stored procedure LoadAccessControl, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the AccessControl rows of @UserPRMUid, one for each secured object, with the permissions granted to
// the user and to the user groups the user is in (directly or through groups inside them) combined.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAccessControl : StoredProcedure
    {
        public LoadAccessControl() : base("LoadAccessControl", "@UserPRMUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid userUid = call.Get<Guid>("UserPRMUid");
            HashSet<Guid> groups = Groups(call.Context, userUid);
            DataTable accessControl = ViewTable.Empty(typeof(AccessControl));
            accessControl.PrimaryKey = new DataColumn[0];
            var grants = new SecurityUserGroupFactory(call.Context).FindAllObjects()
                .Where(g => g.UserPRMUid == userUid || groups.Contains(g.UserGroupUid))
                .GroupBy(g => new { g.SecurityUid, g.ParentObjectUid, g.ObjectUid });
            foreach (var grant in grants)
            {
                string name = grant.Select(g => g.ObjectName).FirstOrDefault(n => !string.IsNullOrEmpty(n))
                    ?? new ListSecurityFactory(call.Context).FindObject(grant.Key.SecurityUid)?.Id;
                int permission = grant.Aggregate(SecurityMask.MASK_NONE, (mask, g) => mask | g.Permission.Mask);
                accessControl.Rows.Add(userUid, grant.Key.SecurityUid, Nullable(grant.Key.ParentObjectUid), grant.Key.ObjectUid, name, permission);
            }
            call.Return(accessControl);
        }

        private static object Nullable(Guid uid) => uid == Guid.Empty ? (object)DBNull.Value : uid;

        /// <summary>The groups the user is a member of, directly or through groups inside them.</summary>
        private static HashSet<Guid> Groups(ObjectContext context, Guid userUid)
        {
            UserGroupMemberFactory members = new UserGroupMemberFactory(context);
            HashSet<Guid> groups = new HashSet<Guid>(members.Find("MemberUserUid = {0}", userUid).Select(m => m.UserGroupUid));
            Queue<Guid> pending = new Queue<Guid>(groups);
            while (pending.Count > 0)
                foreach (UserGroupMember parent in members.Find("MemberUserGroupUid = {0}", pending.Dequeue()))
                    if (groups.Add(parent.UserGroupUid))
                        pending.Enqueue(parent.UserGroupUid);
            return groups;
        }
    }
}
