using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Builds a user's access control list (read by SecurityAccessControl) from the security
    /// grants (SecurityUserGroup) to the user and to the groups the user is in, directly or
    /// through other groups.
    /// </summary>
    public class SecurityAccessControlLoader
    {
        /// <summary>
        /// The list as XML: a Security element per security with the permission granted on it, an
        /// Object element per grant on one object of a security (financial center, note type, ...),
        /// and a Group element per group of the user. Inactive securities grant nothing.
        /// </summary>
        public string GetSAC(IDBContext dbContext, Guid userUid, bool firstLoad, bool includeInactive)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("SecurityAccessControlLoader", true))
            {
                HashSet<Guid> groups = GetGroups(objectContext, userUid);
                List<SecurityUserGroup> grants = new SecurityUserGroupFactory(objectContext).FindAllObjects()
                    .Where(g => g.UserPRMUid == userUid || groups.Contains(g.UserGroupUid)).ToList();

                XmlDocument document = new XmlDocument();
                XmlElement root = document.CreateElement("SecurityAccessControl");
                root.SetAttribute("UserUid", userUid.ToString());
                document.AppendChild(root);
                foreach (Guid group in groups)
                    root.AppendChild(document.CreateElement("Group")).Attributes.Append(Attribute(document, "UserGroupUid", group));
                foreach (ListSecurity security in new ListSecurityFactory(objectContext).FindAllObjects())
                {
                    if (security.Inactive && !includeInactive)
                        continue;
                    XmlElement element = document.CreateElement("Security");
                    element.SetAttribute("SecurityUid", security.SecurityUid.ToString());
                    element.SetAttribute("Id", security.Id);
                    element.SetAttribute("Name", security.Name);
                    element.SetAttribute("SecurityGroupUid", security.SecurityGroupUid.ToString());
                    element.SetAttribute("Permission", Combine(grants.Where(g => g.SecurityUid == security.SecurityUid && g.ParentObjectUid == Guid.Empty)).ToString());
                    foreach (var objectGrants in grants.Where(g => g.SecurityUid == security.SecurityUid && g.ParentObjectUid != Guid.Empty)
                        .GroupBy(g => new { g.ObjectUid, g.ParentObjectUid }))
                    {
                        XmlElement objectElement = document.CreateElement("Object");
                        objectElement.SetAttribute("ObjectUid", objectGrants.Key.ObjectUid.ToString());
                        objectElement.SetAttribute("ParentObjectUid", objectGrants.Key.ParentObjectUid.ToString());
                        objectElement.SetAttribute("ObjectName", objectGrants.First().ObjectName);
                        objectElement.SetAttribute("Permission", Combine(objectGrants).ToString());
                        element.AppendChild(objectElement);
                    }
                    root.AppendChild(element);
                }
                return document.OuterXml;
            }
        }

        private static int Combine(IEnumerable<SecurityUserGroup> grants)
        {
            return grants.Aggregate(SecurityMask.MASK_NONE, (mask, g) => mask | g.Permission.Mask);
        }

        private static XmlAttribute Attribute(XmlDocument document, string name, Guid value)
        {
            XmlAttribute attribute = document.CreateAttribute(name);
            attribute.Value = value.ToString();
            return attribute;
        }

        /// <summary>The groups the user is a member of, directly or through groups inside them.</summary>
        private static HashSet<Guid> GetGroups(ObjectContext objectContext, Guid userUid)
        {
            UserGroupMemberFactory factory = new UserGroupMemberFactory(objectContext);
            HashSet<Guid> groups = new HashSet<Guid>(factory.Find("MemberUserUid = {0}", userUid).Select(m => m.UserGroupUid));
            Queue<Guid> pending = new Queue<Guid>(groups);
            while (pending.Count > 0)
            {
                foreach (UserGroupMember parent in factory.Find("MemberUserGroupUid = {0}", pending.Dequeue()))
                {
                    if (groups.Add(parent.UserGroupUid))
                        pending.Enqueue(parent.UserGroupUid);
                }
            }
            return groups;
        }
    }
}
