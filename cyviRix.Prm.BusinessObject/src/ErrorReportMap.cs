/*
 * Maps ErrorReport entities to the ErrorReport table, giving the key and column name lists and the
 * DataTable schema built from them. These names must match the strings that ErrorReportBase passes
 * to its row accessors.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ErrorReportMap : EntityMap
    {
        private static readonly string[] pkcolumns = { "ErrorReportUid" };
        /// <summary>
        /// Lists the columns in the same order that WriteBasicSchema adds them to the table.
        /// </summary>
        private static readonly string[] columns = { "ErrorReportUid", "ComputerName", "UserName", "Message", "Text", "TextXML", "Version", "Origin", "Notes", "LastModifiedDate" };

        public override Type ObjectType { get { return typeof(ErrorReport); } }
        public override string TableName { get { return "ErrorReport"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }

        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("ErrorReportUid", typeof(System.Guid));
            table.Columns.Add("ComputerName", typeof(string)).AllowDBNull = true;
            table.Columns.Add("UserName", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Message", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Text", typeof(string)).AllowDBNull = true;
            table.Columns.Add("TextXML", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Version", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Origin", typeof(int));
            table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key makes ErrorReportUid unique and non-null, so adding two rows
            // with the same Guid throws. New rows avoid a null key because the entity constructor
            // assigns a fresh Guid.
            table.PrimaryKey = new[] { table.Columns["ErrorReportUid"] };
        }
    }
}

