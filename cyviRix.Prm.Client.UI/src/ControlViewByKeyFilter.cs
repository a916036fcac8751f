using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The rows of one view for the given keys (a patient's tracking events, demographics history,
    /// appointments or record disclosures, a claim payment's ERA errors, ...), shown in FormSearch.
    /// A key of Guid.Empty adds no condition; with a date column only the rows from that date on.
    /// </summary>
    public class ControlViewByKeyFilter : ControlFilterBase
    {
        private readonly string[] keyColumns;
        private readonly Guid[] keys;
        private readonly string fromDateColumn;
        private readonly DateTime fromDate;

        public ControlViewByKeyFilter(string viewName, string[] keyColumns, Guid[] keys, string fromDateColumn, DateTime fromDate)
        {
            this.keyColumns = keyColumns;
            this.keys = keys;
            this.fromDateColumn = fromDateColumn;
            this.fromDate = fromDate;
            BusinessObject = viewName;
            ColumnDefinitionName = viewName;
            Name = "ControlViewByKeyFilter" + viewName;
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            for (int i = 0; i < keyColumns.Length; i++)
            {
                if (keys[i] != Guid.Empty)
                    qualifier.AppendCondition(keyColumns[i], keys[i]);
            }
            if (!string.IsNullOrEmpty(fromDateColumn))
                qualifier.AppendCondition(fromDateColumn, DynamicQualifier.ComparisonType.GreaterThanOrEqual, fromDate);
        }

        /// <summary>
        /// Opens the view's rows for one key in a search window of its own; keyColumn null lists all rows.
        /// </summary>
        public static void Open(string caption, string viewName, string keyColumn, Guid key)
        {
            Open(caption, viewName, keyColumn == null ? new string[0] : new[] { keyColumn }, new[] { key }, null, DateTime.MinValue);
        }

        public static void Open(string caption, string viewName, string[] keyColumns, Guid[] keys, string fromDateColumn, DateTime fromDate)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                typeof(ControlViewByKeyFilter).FullName, caption, new object[] { viewName, keyColumns, keys, fromDateColumn, fromDate });
        }
    }
}
