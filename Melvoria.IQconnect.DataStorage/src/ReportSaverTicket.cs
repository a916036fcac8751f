/*
 * Links a report saver and a report to a saved document id, which is looked up by both ids.
 */
using System;

namespace Melvoria.IQconnect.DataStorage
{
    public class ReportSaverTicket
    {
        public Guid ReportSaverId { get; set; }
        public Guid ReportId { get; set; }
        public string ReportFormat { get; set; }
        public string DocumentId { get; set; }
    }
}
