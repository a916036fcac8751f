// The database's stored procedure VersionInfo, written for the data-file store (SQL Server runs the database's T-SQL):
// answers, as the logon's version check reads them, the database's version (VersionPRM's row of Status 0), the data
// store's version, the login message, change tracking (none here) and the customer number.
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class VersionInfo : StoredProcedure
    {
        public VersionInfo() : base("VersionInfo")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable version = new DataTable();
            foreach (string column in new[] { "PRMVersion", "PRMBuild", "ReleaseName", "Message" })
                version.Columns.Add(column, typeof(string));
            version.Columns.Add("PRMSeq", typeof(int));
            version.Columns.Add("Status", typeof(int));
            VersionPRM current = new VersionPRMFactory(call.Context).Find("Status = {0}", 0).FirstOrDefault();
            if (current != null)
                version.Rows.Add(current.PRMVersion, current.PRMBuild, current.ReleaseName, null, current.PRMSeq, current.Status);
            call.Return(version);

            // The data store in SQL Server's place: the data file of the Neo stand-in.
            call.Return(Single("SQL Version String", "Neo data-file store " + typeof(ObjectContext).Assembly.GetName().Version));
            call.Return(Single("SQL Version Number", typeof(ObjectContext).Assembly.GetName().Version.ToString()));
            call.Return(Single("LoginMessage", string.Empty));

            // The data-file store tracks no changes.
            DataTable changeTracking = new DataTable();
            changeTracking.Columns.Add("DatabaseName", typeof(string));
            call.Return(changeTracking);

            DataTable customer = new DataTable();
            customer.Columns.Add("CustomerNumber", typeof(string));
            foreach (ListProductParameter p in new ListProductParameterFactory(call.Context).Find("ParameterName = {0}", "RegistrationCustomerNumber"))
                customer.Rows.Add(p.StringValue);
            call.Return(customer);
        }

        private static DataTable Single(string column, string value)
        {
            DataTable table = new DataTable();
            table.Columns.Add(column, typeof(string));
            table.Rows.Add(value);
            return table;
        }
    }
}
