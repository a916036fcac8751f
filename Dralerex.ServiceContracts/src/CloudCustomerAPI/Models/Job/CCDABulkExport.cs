using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Job
{
    /// <summary>
    /// One bulk CCDA export definition tied to a scheduled job; the output goes to ZipFileName.
    /// </summary>
    public class CCDABulkExport
    {
        public string CCDABulkExportID { get; set; }
        public string ScheduledJobID { get; set; }
        public string ZipFileName { get; set; }
        /// <summary>
        /// If true, no patient details are in CCDA_BULKEXPORT_PATIENT, instead it's based on
        /// changes since the LastCompletedDate.
        /// </summary>
        public bool UseAllPatients { get; set; }
        /// <summary>
        /// Section codes are held as one string; the same value is copied onto ScheduledJobQueue.
        /// </summary>
        public string CCDSectionCodes { get; set; }
        public string DocumentFileID { get; set; }
        /// <summary>
        /// Null while the export is active; a set date marks it deleted.
        /// </summary>
        public DateTimeOffset? DateDeleted { get; set; }
    }
}
