/*
 * Lists one patient included in a CCDA bulk export, with name, record number and the last date
 * that patient was processed.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Job
{
    public class CCDABulkExportPatient
    {
        public string LinkID { get; set; }
        public string CCDABulkExportId { get; set; }
        public string PatientID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public DateTimeOffset LastProcessedDate { get; set; }
    }
}
