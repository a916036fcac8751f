using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// The signed-on user's permissions, from the list SecurityAccessControlLoader builds. A
    /// security is found by its uid or by its id (or name), case-insensitively; one the list does
    /// not hold grants nothing.
    /// </summary>
    public class SecurityAccessControl : ISecurityAccessControl
    {
        private readonly XmlDocument document = new XmlDocument();

        public SecurityAccessControl(string accessList)
        {
            document.LoadXml(string.IsNullOrEmpty(accessList) ? "<SecurityAccessControl/>" : accessList);
        }

        public SecurityMask GetPermission(Guid securityUid)
        {
            return Mask(FindSecurity(securityUid));
        }

        public SecurityMask GetPermission(string securityId)
        {
            return Mask(FindSecurity(securityId));
        }

        /// <summary>The permission on one instance (parent object) of the security; without a grant on it, the one on the security.</summary>
        public SecurityMask GetPermission(Guid objectUid, Guid securityUid)
        {
            return ObjectMask(FindSecurity(securityUid), objectUid);
        }

        public SecurityMask GetFindTablePermission(string findTableName)
        {
            return GetPermission(findTableName);
        }

        /// <summary>The knowledge-base permission of the list, on the clinic center or provider when one is given.</summary>
        public SecurityMask GetSecurityAccessControlKdb(string findTableUid, Guid overrideUid)
        {
            Guid securityUid;
            XmlElement security = Guid.TryParse(findTableUid, out securityUid) ? FindSecurity(securityUid) : FindSecurity(findTableUid);
            return overrideUid == Guid.Empty ? Mask(security) : ObjectMask(security, overrideUid);
        }

        /// <summary>
        /// The user's permission on a message (Complete: may complete it): the security of the message's type
        /// when the type has one, else the grant on that type within the message center security.
        /// </summary>
        public SecurityMask GetMessagePermission(ViewMessageFilter filter)
        {
            return MessageTypePermission(filter.MessageTypeUid);
        }

        public SecurityMask GetMessagePermission(cyviRix.Prm.BusinessObject.Message message)
        {
            return MessageTypePermission(message.MessageTypeUid);
        }

        private SecurityMask MessageTypePermission(Guid messageTypeUid)
        {
            XmlElement security = FindSecurity(messageTypeUid);
            return security != null ? Mask(security) : ObjectMask(FindSecurity("messagecenter"), messageTypeUid);
        }

        /// <summary>What the securities of the security group grant together.</summary>
        public SecurityMask GetSecurityGroupMask(Guid securityGroupUid)
        {
            return new SecurityMask(Securities().Where(s => Attribute(s, "SecurityGroupUid") == securityGroupUid.ToString())
                .Aggregate(SecurityMask.MASK_NONE, (mask, s) => mask | Mask(s).Mask));
        }

        /// <summary>The user's own batches take the batch permission; another user's batches the grant on that owner.</summary>
        public SecurityMask GetARBatchSecurityMask(Guid ownerUid, Guid currentUserGuid)
        {
            XmlElement security = FindSecurity("ARBatch");
            return ownerUid == Guid.Empty || ownerUid == currentUserGuid ? Mask(security) : ObjectMask(security, ownerUid);
        }

        /// <summary>The grants on the objects of the security (Object elements with ParentObjectUid and Permission).</summary>
        public XmlNodeList GetSecurityObjects(Guid securityUid)
        {
            return document.SelectNodes("/SecurityAccessControl/Security[@SecurityUid='" + securityUid + "']/Object");
        }

        public bool IsSecurityAllowed(string permissionDescription)
        {
            return GetPermission(permissionDescription).Allow;
        }

        /// <summary>Whether the user may act for the parent user: the permission granted on that user.</summary>
        public bool IsSecurityAllowed(string permissionDescription, Guid parentUserId)
        {
            return ObjectMask(FindSecurity(permissionDescription), parentUserId).Allow;
        }

        public bool ValidateAllowAccess(IWin32Window prmForm, string securityId)
        {
            return ValidateAllowAccess(prmForm, securityId, false);
        }

        /// <summary>Several ids joined by ';' (e.g. "ClinicalInformation;FNC") must each be allowed.</summary>
        public bool ValidateAllowAccess(IWin32Window parentForm, string securityValue, bool suppressMessage)
        {
            bool allowed = securityValue.Split(';').All(id => GetPermission(id).Allow);
            if (!allowed && !suppressMessage)
                MessageBox.Show(parentForm, "You do not have permission to access " + securityValue + ".", "Security Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return allowed;
        }

        public bool ValidateFindTablePermssion(IWin32Window form, string findTableName, bool checkNew, bool checkModify, bool checkDelete)
        {
            SecurityMask mask = GetFindTablePermission(findTableName);
            bool allowed = mask.Select && (!checkNew || mask.New) && (!checkModify || mask.Modify) && (!checkDelete || mask.Delete);
            if (!allowed)
                MessageBox.Show(form, "You do not have permission for " + findTableName + ".", "Security Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return allowed;
        }

        private System.Collections.Generic.IEnumerable<XmlElement> Securities()
        {
            return document.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Security");
        }

        private XmlElement FindSecurity(Guid securityUid)
        {
            return Securities().FirstOrDefault(s => Attribute(s, "SecurityUid") == securityUid.ToString());
        }

        private XmlElement FindSecurity(string securityId)
        {
            return Securities().FirstOrDefault(s => string.Equals(Attribute(s, "Id"), securityId, StringComparison.OrdinalIgnoreCase))
                ?? Securities().FirstOrDefault(s => string.Equals(Attribute(s, "Name"), securityId, StringComparison.OrdinalIgnoreCase));
        }

        private static SecurityMask Mask(XmlElement security)
        {
            int permission;
            return new SecurityMask(security != null && int.TryParse(Attribute(security, "Permission"), out permission) ? permission : SecurityMask.MASK_NONE);
        }

        private static SecurityMask ObjectMask(XmlElement security, Guid objectUid)
        {
            XmlElement grant = security?.ChildNodes.OfType<XmlElement>().FirstOrDefault(o => Attribute(o, "ParentObjectUid") == objectUid.ToString());
            return grant != null ? Mask(grant) : Mask(security);
        }

        private static string Attribute(XmlElement element, string name)
        {
            return element.GetAttribute(name);
        }
    }
}
