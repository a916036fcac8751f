using System;

namespace fyiReporting.RdlDesign
{
    /// <summary>
    /// One non report designer db view, written as an element of the find list's XML.
    /// </summary>
    public class NonReportDbViewParameter
    {
        public string DbViewUid;
        public string ExternalId;
        public string Name;
        public string TableCatalog;
        public string TableSchema;
        public string TableType;
        public string Inactive;

        public NonReportDbViewParameter()
        {
            // Guid.Empty marks the default entry.
            DbViewUid = Guid.Empty.ToString();
            ExternalId = string.Empty;
            Name = string.Empty;
            TableCatalog = string.Empty;
            TableSchema = string.Empty;
            TableType = string.Empty;
            Inactive = "false";
        }
    }
}
