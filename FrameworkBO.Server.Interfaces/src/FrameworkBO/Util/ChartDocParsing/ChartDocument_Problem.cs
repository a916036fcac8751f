/*
 * One problem from a chart document: its coded problem and status, a description, and start and
 * end dates, each as a nullable date and as text.
 */
using System;

namespace FrameworkBO.Util.ChartDocParsing
{
    public class ChartDocument_Problem
    {
        public string Description { get; set; }
        public DateTime? EndDate { get; set; }
        public string EndDateString { get; set; }
        public CodedValue Problem { get; set; }
        public DateTime? StartDate { get; set; }
        public string StartDateString { get; set; }
        public CodedValue Status { get; set; }
    }
}
