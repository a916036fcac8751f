/*
 * Looks up detail rows of this print set. Each method calls FindFirst on the
 * PrintSetDetailPrintSet relation with a qualifier format string and a one-element argument array,
 * and returns the first matching detail. The lookups differ only in the field or path they match
 * on.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrintSet : ListPrintSetBase
    {
        #region Constructors

        protected internal ListPrintSet(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        #endregion

        #region Methods

        public PrintSetDetail GetFirstReportPrintSetDetail(ListReport report)
        {
            // Matches on the detail's own ReportUid; report is dereferenced first, so it must not
            // be null.
            PrintSetDetail printSetDetail = this.PrintSetDetailPrintSet.FindFirst("ReportUid = {0}", new Object[] { report.ReportUid });
            return printSetDetail;
        }

        public PrintSetDetail GetFirstCustomNotePrintSetDetail(ListReport report)
        {
            // The qualifier follows the CustomNotePrint relation, so it matches details whose
            // custom note print has the given report's uid.
            PrintSetDetail printSetDetail = PrintSetDetailPrintSet.FindFirst("CustomNotePrint.ReportUid = {0}", new Object[] { report.ReportUid });
            return printSetDetail;
        }

        public PrintSetDetail GetFirstEduFormsPrintSetDetail()
        {
            // Matches the first detail flagged UseEducationForm, whatever report it has.
            PrintSetDetail printSetDetail = PrintSetDetailPrintSet.FindFirst("UseEducationForm = {0}", new Object[] {true} );
            return printSetDetail;
        }

        #endregion
    }
}
