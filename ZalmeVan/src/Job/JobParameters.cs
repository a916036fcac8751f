/*
 * Parses a semicolon-separated job parameter string into a warehouse URL, collector id, collector
 * server name, database and database server, plus two optional numeric tuning values. An empty
 * string or fewer than five parts throws at once. Otherwise each required part is checked, and all
 * failure messages are gathered and thrown together at the end.
 */
using System;
using System.Text;

namespace ZalmeVan.Job
{
    //
    // DralanoDW SqlServerEndpoint Parameters
    //

    public class JobParameters
    {
        public JobParameters(string parameters)
        {
            int expectedArgumentCount = 5;
            if (string.IsNullOrEmpty(parameters))
            {
                throw new Exception("Invalid parameter string: " + parameters);
            }

            // Empty parts between semicolons still count toward the length, so ";;;;" has five
            // parts and passes this check.
            var parameterArgs = parameters.Split(';');
            if (parameterArgs.Length < expectedArgumentCount)
            {
                throw new Exception($"Invalid parameter string - insufficient arguments (separated by ; expected {expectedArgumentCount}): {parameters}");
            }

            var validationResultMessages = new StringBuilder();

            if (string.IsNullOrEmpty(parameterArgs[0]))
            {
                validationResultMessages.Append("BaseWarehouseUrl (arg0) not properly defined: " + parameterArgs[0]);
            }
            else
            {
                BaseWarehouseUrl = parameterArgs[0];
            }

            // The parsed value is discarded here; it is parsed again below once it is known to be
            // valid.
            if (!Guid.TryParse(parameterArgs[1], out var _))
            {
                validationResultMessages.Append("CollectorUid (arg1) not castable to Guid: " + parameterArgs[1]);
            }
            else
            {
                CollectorUid = Guid.Parse(parameterArgs[1]);
            }
            if (string.IsNullOrEmpty(parameterArgs[2]))
            {
                validationResultMessages.Append("ServerName (arg2) not properly defined: " + parameterArgs[2]);
            }
            else
            {
                CollectorServerName = parameterArgs[2];
            }

            if (string.IsNullOrEmpty(parameterArgs[3]))
            {
                validationResultMessages.Append("Database (arg3) not properly defined: " + parameterArgs[3]);
            }
            else
            {
                Database = parameterArgs[3];
            }

            if (string.IsNullOrEmpty(parameterArgs[4]))
            {
                validationResultMessages.Append("DatabaseServer (arg4) not properly defined: " + parameterArgs[4]);
            }
            else
            {
                DatabaseServer = parameterArgs[4];
            }

            // The sixth part is kept only as an integer from 1 to 25. For example, ";8" gives 8,
            // while ";30" leaves null without any error.
            if (parameterArgs.Length > 5
                && !string.IsNullOrEmpty(parameterArgs[5])
                && int.TryParse(parameterArgs[5], out int mdop_data)
                && mdop_data > 0 && mdop_data < 26)
                MDOP_DATA = mdop_data;

            // The seventh part is kept only from 1001 to 99999; out-of-range or non-numeric text
            // leaves null.
            if (parameterArgs.Length > 6
                && !string.IsNullOrEmpty(parameterArgs[6])
                && int.TryParse(parameterArgs[6], out int data_partition_size)
                && data_partition_size > 1000 && data_partition_size < 100000)
                DATA_PARTITION_SIZE = data_partition_size;


            // Thrown only after all five checks, so a single exception lists every bad required
            // part.
            if (validationResultMessages.Length > 0)
            {
                throw new Exception($"Failed Validation {validationResultMessages}: {parameters}");
            }
        }

        public string BaseWarehouseUrl { get; }
        public Guid CollectorUid { get; }
        public string CollectorServerName { get; }
        public string Database { get; }
        public string DatabaseServer { get; }
        public int? MDOP_DATA { get; }
        public int? DATA_PARTITION_SIZE { get; }

        public string UserId { get; }
        public string Password { get; }

    }
}
