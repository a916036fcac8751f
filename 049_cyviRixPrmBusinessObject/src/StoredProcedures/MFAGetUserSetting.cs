// The database's stored procedure MFAGetUserSetting, written for the data-file store (SQL Server runs the database's T-SQL): answers whether multi-factor authentication is on for the user @PersonUid, one cell.
using System;
using System.Data;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The user's own choice (the MFA element of the user's settings, Enabled="true"/"false") decides; a user who
    /// made none follows the system setting, the product parameter MFA.Enabled (off when it is not set).
    /// MFARepository.MFACheckUser asks it before it starts an MFA session.
    /// </summary>
    public class MFAGetUserSetting : StoredProcedure
    {
        public MFAGetUserSetting() : base("MFAGetUserSetting", "@PersonUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            UserPRM user = new UserPRMFactory(call.Context).FindObject(call.Get<Guid>("@PersonUid"));
            XmlElement mfa = user == null ? null : XmlUtil.GetElement(user.SettingsXml, "//Settings/MFA");
            DataTable setting = new DataTable();
            setting.Columns.Add("EnableMFA", typeof(bool));
            setting.Rows.Add(mfa != null && mfa.HasAttribute("Enabled")
                ? mfa.GetAttributeValue("Enabled", false)
                : ListProductParameter.GetBoolValueWithDefault(call.Context, "MFA.Enabled", false));
            call.Return(setting);
        }
    }
}
