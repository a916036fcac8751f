/*
 * Adds a CCDA bulk export's ID, zip file name, section codes and patient list to a scheduled job.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Job
{
    public class ScheduledJobQueue : ScheduledJob
    {
        public string CCDABulkExportId { get; set; }
        public string ZipFileName { get; set; }
        public string CCDSectionCodes { get; set; }
        public IList<CCDABulkExportPatient> Patients { get; set; }
    }
}
