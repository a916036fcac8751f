/*
 * Holds one calibration report as settable properties on a serializable class, with the report
 * content carried as raw bytes in ReportData.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace JallaRex
{
    [Serializable]
    public class CalibrationReport
    {
        public Guid DevicePluginId { get; set; }
        public String SerialNumber { get; set; }
        public String HardwareID { get; set; }
        public String PerformedBy { get; set; }
        /// <summary>
        /// Nullable, so a report can have no creation date.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public byte[] ReportData { get; set; }
    }
}
