/*
 * Permission lookups that return a SecurityMask keyed by security uid or id, find table, message,
 * group or owner. IsSecurityAllowed answers yes or no by permission description. The
 * ValidateAllowAccess and ValidateFindTablePermssion members take a Windows Forms IWin32Window
 * owner, with flags that choose which find-table rights to check and whether to suppress a
 * message.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ISecurityAccessControl
    {
        SecurityMask GetARBatchSecurityMask(Guid ownerUid, Guid currentUserGuid);
        SecurityMask GetFindTablePermission(string findTableName);
        SecurityMask GetMessagePermission(ViewMessageFilter filter);
        SecurityMask GetMessagePermission(cyviRix.Prm.BusinessObject.Message message);
        SecurityMask GetPermission(Guid securityUid);
        SecurityMask GetPermission(string securityId);
        SecurityMask GetPermission(Guid objectUid, Guid securityUid);
        SecurityMask GetSecurityAccessControlKdb(string findTableUid, Guid overrideUid);
        SecurityMask GetSecurityGroupMask(Guid securityGroupUid);
        XmlNodeList GetSecurityObjects(Guid securityUid);
        bool IsSecurityAllowed(string permissionDescription);
        bool IsSecurityAllowed(string permissionDescription, Guid parentUserId);
        bool ValidateAllowAccess(IWin32Window prmForm, string securityId);
        bool ValidateAllowAccess(IWin32Window parentForm, string securityValue, bool suppressMessage);
        bool ValidateFindTablePermssion(IWin32Window form, string findTableName, bool checkNew, bool checkModify, bool checkDelete);
    }
}
