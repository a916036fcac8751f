/*
 * Flat record of one medical device entry for a patient and visit, holding device identifiers and
 * XML, status, notes, audit fields, and active and inactive dates each described by a timeframe
 * id, value, answer and date text.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class PatientMedicalDeviceHistoryEntity
    {
        public PatientMedicalDeviceHistoryEntity()
        {

        }
        public Guid PatientId { get; set; }
        public Guid VisitId { get; set; }
        public string DeviceId { get; set; }
        public string BrandName { get; set; }
        public string GmdnPtName { get; set; }
        public string DeviceXml { get; set; }
        public string UniqueDeviceId { get; set; }
        public string UniqueDeviceXml { get; set; }
        /// <summary>
        /// Nullable so an entry can have no active date, while the timeframe fields after it carry
        /// the way that date was entered.
        /// </summary>
        public DateTime? DeviceActiveDate { get; set; }
        public Guid DeviceActiveDateTimeFrameId { get; set; }
        public string DeviceActiveDateTimeFrameValue { get; set; }
        public string DeviceActiveDateTimeFrameAnswer { get; set; }
        public string DeviceActiveDateTimeFrameDate { get; set; }
        /// <summary>
        /// Null when the device has no inactive date.
        /// </summary>
        public DateTime? DeviceInactiveDate { get; set; }
        public Guid DeviceInactiveDateTimeFrameId { get; set; }
        public string DeviceInactiveDateTimeFrameValue { get; set; }
        public string DeviceInactiveDateTimeFrameAnswer { get; set; }
        public string DeviceInactiveDateTimeFrameDate { get; set; }
        public string Notes { get; set; }
        public Guid MedicalDeviceStatusId { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public DateTime CreatedDateTime { get; set; }
    }
}
