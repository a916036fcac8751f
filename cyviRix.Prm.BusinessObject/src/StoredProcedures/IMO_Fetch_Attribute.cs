// The database's stored procedure IMO_Fetch_Attribute, written for the data-file store (SQL Server runs the database's T-SQL): answers the problem-list attributes (IMO_ProblemIT_Attribute) that apply to an ICD-10 code.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// An attribute row's Range is a code (which covers the codes it begins), or two codes "from-to" (which cover the
    /// codes between them); of the active rows covering @code10, the first by DisplayOrder is answered.
    /// </summary>
    public class IMO_Fetch_Attribute : StoredProcedure
    {
        public IMO_Fetch_Attribute() : base("IMO_Fetch_Attribute", "@code10")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string code10 = Normalize(call.Get<string>("@code10"));
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.IMO_Fetch_Attribute));
            IMO_ProblemIT_Attribute attribute = code10.Length == 0 ? null : new IMO_ProblemIT_AttributeFactory(call.Context).Find("Inactive = {0}", false)
                .Where(a => Covers(a.Range, code10))
                .OrderBy(a => a.DisplayOrder)
                .FirstOrDefault();
            if (attribute != null)
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in rows.Columns)
                    row[column] = attribute.Row[column.ColumnName];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static bool Covers(string range, string code10)
        {
            string[] bounds = (range ?? string.Empty).Split('-').Select(Normalize).ToArray();
            if (bounds.Length == 2 && bounds[0].Length > 0 && bounds[1].Length > 0)
            {
                return string.CompareOrdinal(code10, bounds[0]) >= 0
                    && (string.CompareOrdinal(code10, bounds[1]) <= 0 || code10.StartsWith(bounds[1], StringComparison.Ordinal));
            }
            return bounds.Length == 1 && bounds[0].Length > 0 && code10.StartsWith(bounds[0], StringComparison.Ordinal);
        }

        private static string Normalize(string code)
        {
            return (code ?? string.Empty).Replace(".", string.Empty).Trim().ToUpperInvariant();
        }
    }
}
