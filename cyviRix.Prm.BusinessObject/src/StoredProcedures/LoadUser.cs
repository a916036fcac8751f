// The database's stored procedure LoadUser, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the UserPRM of @uid and its person, as the user editor (my preferences) loads them.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadUser : StoredProcedure
    {
        public LoadUser() : base("LoadUser", "@uid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            UserPRM user = new UserPRMFactory(call.Context).FindObject(call.Get<Guid>("uid"));
            call.Return(new[] { user });
            call.Return(new[] { user == null ? null : new PersonFactory(call.Context).FindObject(user.PersonUid) });
        }
    }
}
