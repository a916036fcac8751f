/*
 * Row object that reports, per rule number, which measure category this patient falls in, and
 * whether a patient report exists.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDocumentBatchPatient.
    /// </summary>
    public class ViewDocumentBatchPatient : ViewDocumentBatchPatientBase
    {
        protected internal ViewDocumentBatchPatient(DataRow aRow, ObjectContext aContext) : 
            base(aRow, aContext) {}

        public string InNumerator(int ruleNumber)
        {
            // Categories rank Exception, then Exclusion, then Numerator. A missing measure row for
            // the rule, or all three flags at zero or below, counts as "Denominator". For example,
            // InExclusion 1 with InNumerator 1 gives "Exclusion".
            DocumentBatchPatientMeasure dbpm = this.DocumentBatchPatientMeasureDocumentBatchPatient.FindFirst("RuleNumber={0}", new object[] { ruleNumber });

            if (dbpm == null) return "Denominator";
            if (dbpm.InException > 0) return "Exception";
            if (dbpm.InExclusion > 0) return "Exclusion";
            if (dbpm.InNumerator > 0) return "Numerator";
            
            return "Denominator";
        }

        public string ReportStatus
        {
            get
            {
                // Any non-empty PatientReportXml counts as generated; its content is not examined.
                if (!String.IsNullOrEmpty(PatientReportXml)) return "Generated";
                return "Not Generated";
            }
        }
    }
}
