// The database's stored procedure LoadUserSettings, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the UserPRM of @UserUid (its person, user setting and desktop controls load through its relations).
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadUserSettings : StoredProcedure
    {
        public LoadUserSettings() : base("LoadUserSettings", "@UserUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new[] { new UserPRMFactory(call.Context).FindObject(call.Get<System.Guid>("UserUid")) });
        }
    }
}
