using System.Collections.Specialized;
using System.Data;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// One data set of a report: its name, its query and parameters, and the shape of its result.
    /// </summary>
    public class ReportQueryInfo
    {
        public DataSet ResultSet { get; } = new DataSet();

        public string ResultSetName { get; set; }

        public string QueryText { get; set; }

        public string QueryType { get; set; }

        public NameValueCollection QueryParameters { get; set; }
    }
}
