/*
 * Pairs a patient uid with a visit date and time.
 */
using System;

namespace FrameworkBO.Util.ChartDocParsing
{
    public class PatientVisitIdentifier
    {
        public Guid PatientUid { get; set; }
        public DateTime VisitDate { get; set; }
    }
}
