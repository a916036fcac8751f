/*
 * Filter settings for listing message log entries: optional sent-time bounds, message names,
 * diagnostic keywords, transmission status, result limit, sort direction and a time zone
 * adjustment.
 */
using System;

namespace cyviRix.FrameworkBO.DravaTo
{
    public class IcMessageLogSelectionCriteria
    {
        public bool Descending { get; set; }
        public string[] DiagnosticMessageKeyWords { get; set; }
        public int InTimeZoneAdj { get; set; }
        public string[] MessageNames { get; set; }
        public int ResultSetLimit { get; set; }
        public DateTime? SentMaximumDateTime { get; set; }
        public DateTime? SentMinimumDateTime { get; set; }
        public TransmissionStatusEnum TransmissionStatus { get; set; }
    }
}
