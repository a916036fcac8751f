// What the database's LoadBatchProcessDetail* procedures share, written for the data-file store (SQL Server runs the
// database's T-SQL): a batch's details with their patient (the detail's Uid) and the values their detail XML holds.
using System;
using System.Data;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    internal static class BatchProcessDetailRows
    {
        /// <summary>
        /// The detail's row: its uids and error; the columns the view has of HasError (it has an error), Generated (it
        /// has its detail XML), IsSelectable (generated without an error), Selected, and of the person Uid names (its
        /// uid, full, last and first name).
        /// </summary>
        public static DataRow Row(DataTable rows, BatchProcessDetail detail, string personColumn)
        {
            DataRow row = rows.NewRow();
            bool hasError = !string.IsNullOrEmpty(detail.Error), generated = !string.IsNullOrEmpty(detail.DetailXml);
            row["BatchProcessDetailUid"] = detail.BatchProcessDetailUid;
            row["BatchProcessUid"] = detail.BatchProcessUid;
            Set(row, "Error", detail.Row["Error"]);
            Set(row, "HasError", rows.Columns.Contains("HasError") && rows.Columns["HasError"].DataType == typeof(bool) ? (object)hasError : hasError ? 1 : 0);
            Set(row, "Generated", generated ? 1 : 0);
            Set(row, "IsSelectable", !hasError && generated);
            Set(row, "Selected", detail.Selected);
            Person person = detail.Uid == Guid.Empty ? null : detail.Context.GetObjectFromTable<Person>(detail.Uid);
            if (person != null)
            {
                Set(row, personColumn, person.PersonUid);
                Set(row, "PatientName", person.FullName);
                Set(row, "LastName", person.LastName);
                Set(row, "FirstName", person.FirstName);
            }
            return row;
        }

        /// <summary>The text of the detail XML's element of the name under its root; null when it has none.</summary>
        public static string Value(BatchProcessDetail detail, string element)
        {
            if (string.IsNullOrEmpty(detail.DetailXml))
                return null;
            return XElement.Parse(detail.DetailXml).Element(element)?.Value;
        }

        public static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
                row[column] = value == null || (value is Guid g && g == Guid.Empty) ? DBNull.Value : value;
        }
    }
}
