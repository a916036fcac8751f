// Stands in for the database's stored procedure MFAGetUserSetting (SQL Server runs the database's T-SQL, which is not in
// the tree): whether multi-factor authentication is on for the user @PersonUid, one cell. Nothing in the tree keeps a
// user's MFA choice (the user editor's MFA options are saved nowhere), so MFA is off for every user.
// MFARepository.MFACheckUser asks it before it starts an MFA session.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class MFAGetUserSetting : StoredProcedure
    {
        public MFAGetUserSetting() : base("MFAGetUserSetting", "@PersonUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable setting = new DataTable();
            setting.Columns.Add("EnableMFA", typeof(bool));
            setting.Rows.Add(false);
            call.Return(setting);
        }
    }
}
