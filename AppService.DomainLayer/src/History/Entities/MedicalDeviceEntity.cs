using AppService.Core.Models.Common;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.History.Entities
{
    /// <summary>
    /// Mutable history record of one patient's medical device. It holds device identifiers and XML,
    /// active and inactive dates with their time-frame kinds, status, notes and audit fields. It
    /// derives from DomainEntity, and every property has a public setter so callers can fill it
    /// after construction.
    /// </summary>
    public class MedicalDeviceEntity : DomainEntity
    {
        /// <summary>
        /// Lets callers create the entity without an id and set its properties afterwards.
        /// </summary>
        public MedicalDeviceEntity() { }

        /// <summary>
        /// Passes the id to DomainEntity's constructor. The PatientMedicalDeviceId property is not
        /// assigned here and keeps its default until set.
        /// </summary>
        public MedicalDeviceEntity(Guid patientMedicalDeviceId) : base(patientMedicalDeviceId) { }

        public Guid PatientMedicalDeviceId { get; set; }

        public bool IsCurrentHistoryRow { get; set; }

        public Guid PatientId { get; set; }

        public Guid? VisitId { get; set; }

        public DateTime? VisitDate { get; set; }

        public Guid? GroupingId { get; set; }

        public string? DeviceId { get; set; }

        public string? BrandName { get; set; }

        public string? GmdnPtName { get; set; }

        public string? DeviceXml { get; set; }

        public string? UniqueDeviceId { get; set; }

        public string? UniqueDeviceXml { get; set; }

        public DateTime? DeviceActiveDate { get; set; }

        /// <summary>
        /// A required enum value, unlike the nullable date beside it, so it still holds a value
        /// when DeviceActiveDate is null.
        /// </summary>
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }

        public DateTime? DeviceInactiveDate { get; set; }

        /// <summary>
        /// Pairs with DeviceInactiveDate in the same way as the active pair above.
        /// </summary>
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }

        public bool IsDelete { get; set; }

        public bool Inactive { get; set; }

        public string? Notes { get; set; }

        public DateTime? ActiveDate { get; set; }

        public DateTime? InactiveDate { get; set; }

        public DateTime? Sequence { get; set; }

        public Guid? MedicalDeviceStatusId { get; set; }

        public Guid? LastModifiedById { get; set; }

        /// <summary>
        /// Non-nullable, unlike CreatedDateTime, so an unset entity holds DateTime.MinValue here.
        /// </summary>
        public DateTime LastModifiedDate { get; set; }

        public DateTime? CreatedDateTime { get; set; }
    }
}
