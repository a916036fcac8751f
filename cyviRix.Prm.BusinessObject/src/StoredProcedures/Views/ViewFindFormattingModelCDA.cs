// The database's view ViewFindFormattingModelCDA, written for the data-file store (SQL Server computes the database's view): the document templates (ListFormattingTemplate) and the CDA documents (ListCDASection, IsCDASection) together, each by its uid (PKUid), as generate documents finds them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFindFormattingModelCDA : StoredProcedure
    {
        public ViewFindFormattingModelCDA() : base("ViewFindFormattingModelCDA")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindFormattingModelCDA));
            foreach (ListFormattingTemplate template in new ListFormattingTemplateFactory(call.Context).FindAllObjects())
                rows.Rows.Add(Row(rows, template.Row, template.FormattingTemplateUid, false));
            foreach (ListCDASection section in new ListCDASectionFactory(call.Context).FindAllObjects())
                rows.Rows.Add(Row(rows, section.Row, section.CDASectionUid, true));
            call.Return(rows);
        }

        private static DataRow Row(DataTable rows, DataRow source, Guid uid, bool isCDASection)
        {
            DataRow row = rows.NewRow();
            foreach (DataColumn column in rows.Columns.Cast<DataColumn>().Where(c => source.Table.Columns.Contains(c.ColumnName)))
                row[column] = source[column.ColumnName];
            row["PKUid"] = uid;
            row["IsCDASection"] = isCDASection;
            return row;
        }
    }
}
