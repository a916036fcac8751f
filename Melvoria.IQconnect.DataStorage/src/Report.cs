/*
 * Holds one stored version of a report. DALFrameworkDB keeps several of these per ReportId and
 * treats the one with the highest Version as current. It filters on PatientId, ReportType and
 * DeviceId, which is compared with a plug-in id, and sorts by CreateDate.
 */
using System;

namespace Melvoria.IQconnect.DataStorage
{
    public class Report
    {
        public Guid ReportId { get; set; }
        public string PatientId { get; set; }
        public Guid DeviceId { get; set; }
        public string ReportType { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ReferredBy { get; set; }
        public string RequestedBy { get; set; }
        public string SupervisedBy { get; set; }
        public string Technician { get; set; }
        public string ReviewedBy { get; set; }
        public Nullable<DateTime> ReviewDate { get; set; }
        public string Location { get; set; }
        public Nullable<bool> Archived { get; set; }
        public Nullable<System.DateTime> UploadDate { get; set; }
        public string DiscreteData { get; set; }
        public string SignOffBy { get; set; }
        public Nullable<DateTime> SignOffDate { get; set; }
        public int Version { get; set; }
        public string Synopsis { get; set; }
    }
}
