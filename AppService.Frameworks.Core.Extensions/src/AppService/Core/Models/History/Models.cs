/*
 * Holds patient history data for medical devices and vaccines. Two command types carry a device's
 * fields, time frames, status and optional visit, and MedicalDeviceDto rows return devices keyed
 * by PatientMedicalDeviceHistoryId. A barcode and site lead to VaccineInformationDto, which lists
 * TypeofVaccineDto choices with their default data and procedures. VaccineForecastDto gives a
 * vaccine's due and earliest dates.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.History
{
    public partial class CreatzenmeRiaDeviceCommand
    {
        /// <summary>
        /// The create command gives active and inactive times only as time frames; the update
        /// command also carries plain dates.
        /// </summary>
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }
        public string DeviceInfo { get; set; }
        /// <summary>
        /// Nullable, so a device may be sent without a status or a visit.
        /// </summary>
        public Guid? MedicalDeviceStatusId { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public string UdiInfo { get; set; }
        public string UniqueDeviceId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class MedicalDeviceDto
    {
        public DateTime? ActiveDate { get; set; }
        public string BrandName { get; set; }
        public string CompanyName { get; set; }
        public string ContainsNaturalRubberLatex { get; set; }
        public DateTime? CreatedDateTime { get; set; }
        public DateTime? DeviceActiveDate { get; set; }
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }
        public string DeviceDescription { get; set; }
        public string DeviceHctp { get; set; }
        public string DeviceIdentifier { get; set; }
        public DateTime? DeviceInactiveDate { get; set; }
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }
        public string DeviceName { get; set; }
        public string DonationId { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// ExpirationDate and ManufacturingDate are strings, not DateTime, so they keep whatever
        /// text was given.
        /// </summary>
        public string ExpirationDate { get; set; }
        public Guid? GroupingId { get; set; }
        public bool Inactive { get; set; }
        public DateTime? InactiveDate { get; set; }
        public bool IsCurrentHistoryRow { get; set; }
        public bool IsDelete { get; set; }
        public string IssuingAgency { get; set; }
        public string LotNumber { get; set; }
        public string ManufacturingDate { get; set; }
        public Guid? MedicalDeviceStatusId { get; set; }
        public string MedicalDeviceStatusName { get; set; }
        public string ModelNumber { get; set; }
        public string MriSafetyStatus { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public Guid PatientMedicalDeviceHistoryId { get; set; }
        /// <summary>
        /// Sequence is a nullable DateTime rather than a number, so ordering by it orders by time.
        /// </summary>
        public DateTime? Sequence { get; set; }
        public string SerialNumber { get; set; }
        public string UniqueDeviceIdentifier { get; set; }
        public DateTime? VisitDate { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class MedicalDeviceSearchDto
    {
        public Guid PatientId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class MedicalDeviceStatusDto
    {
        public bool Inactive { get; set; }
        public Guid MedicalDeviceStatusUid { get; set; }
        public string Name { get; set; }
    }

    public partial class MedicalDevicesHistoryDto
    {
        /// <summary>
        /// The history comes back as a single string, not a list of rows.
        /// </summary>
        public string HistoryDevices { get; set; }
    }

    public partial class TypeofVaccineDefaultData
    {
        public string Dose { get; set; }
        public Guid FundingSourceId { get; set; }
        public Guid RouteId { get; set; }
        public Guid SiteId { get; set; }
        public Guid VFCEligibilityId { get; set; }
        public DateTime? VISPublishedDate { get; set; }
    }

    public partial class TypeofVaccineDto
    {
        public string CVXCode { get; set; }
        public string CVXCodeDescr { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance can be iterated without a null check;
        /// TypeofVaccineDefault has no initializer and is null until set.
        /// </summary>
        public List<ImmzProcedureDto> ProcedureDto { get; set; } = new List<ImmzProcedureDto>();
        public TypeofVaccineDefaultData TypeofVaccineDefault { get; set; }
        public Guid TypeofVaccineId { get; set; }
    }

    public partial class UpdatzenmeRiaDeviceCommand
    {
        /// <summary>
        /// The update carries no identifier or description fields (UniqueDeviceId, UdiInfo,
        /// DeviceInfo): only dates, time frames, status, grouping and notes for the row named by
        /// PatientMedicalDeviceHistoryId.
        /// </summary>
        public DateTime? DeviceActiveDate { get; set; }
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }
        public DateTime? DeviceInactiveDate { get; set; }
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }
        public Guid? GroupingId { get; set; }
        public Guid? MedicalDeviceStatusId { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public Guid PatientMedicalDeviceHistoryId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class VaccineBarcodeDto
    {
        public string barcode { get; set; }
        public Guid siteId { get; set; }
    }

    public partial class VaccineForecastDto
    {
        public string CVXCode { get; set; }
        public string CVXCodeDescr { get; set; }
        /// <summary>
        /// Non-nullable: an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateImmzRecordReceived { get; set; }
        public DateTime DateVaccineDue { get; set; }
        public DateTime EarliestDateToGive { get; set; }
        public string TypeOfVaccineName { get; set; }
    }

    public partial class VaccineInformationDto
    {
        /// <summary>
        /// FailedReason and InvalidBarcode report a lookup that did not succeed; TypeofVaccines has
        /// no initializer and stays null until set.
        /// </summary>
        public string FailedReason { get; set; }
        public bool InvalidBarcode { get; set; }
        public List<TypeofVaccineDto> TypeofVaccines { get; set; }
        public Guid VaccineId { get; set; }
    }
}
