// The database's stored procedure MFAGetUserSetting, written for the data-file store (SQL Server runs the database's T-SQL): answers whether multi-factor authentication is on for the user @PersonUid, one cell.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The source names no place where a user's choice or the system's setting of MFA is kept (the database's own
    /// procedure is not in the tree), so MFA is off for every user. MFARepository.MFACheckUser asks it before it starts
    /// an MFA session.
    /// </summary>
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
