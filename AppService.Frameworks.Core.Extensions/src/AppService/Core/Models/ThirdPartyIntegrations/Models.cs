/*
 * Third-party integration DTOs cover creating, updating and searching a patient's medical devices,
 * and device lists grouped as active, deleted and inactive. They also cover NLM device lookup
 * requests and responses, and PDR drug documentation requests answered with HTML.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.ThirdPartyIntegrations
{
    public partial class CreatzenmeRiaDeviceDto
    {
        public Guid? MedicalDeviceStatusId { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public string UniqueDeviceId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class MedicalDeviceSearchCommand
    {
        public Guid PatientId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class MedicalDevicesDto
    {
        /// <summary>
        /// Each entry is a History.MedicalDeviceDto, and one response splits the devices into three
        /// separate lists.
        /// </summary>
        public List<global::AppService.Core.Models.History.MedicalDeviceDto> ActiveDevices { get; set; }
        public List<global::AppService.Core.Models.History.MedicalDeviceDto> DeletedDevices { get; set; }
        public List<global::AppService.Core.Models.History.MedicalDeviceDto> InactiveDevices { get; set; }
    }

    public partial class NlmMedicalDeviceLookupRequestDto
    {
        public string DeviceIdentifier { get; set; }
        public string UniqueDeviceIdentifier { get; set; }
    }

    public partial class NlmMedicalDeviceLookupResponseDto
    {
        public string DeviceInfo { get; set; }
        public string UdiInfo { get; set; }
    }

    public partial class NlmMedicalDeviceUdiParseRequestDto
    {
    }

    /// <summary>
    /// Brief modes are string constants because PdrDocumentationRequestDto.BriefMode is a plain
    /// string; any other string still fits that property, so the request type itself checks
    /// nothing.
    /// </summary>
    public static class PDRBriefMode
    {
        public const string HISTORY_RX = "HISTORY_RX";
        public const string NEW_RX = "NEW_RX";
        public const string REFILL_RX = "REFILL_RX";
        public const string Short = "Short";
        public const string Unknown = "Unknown";
    }

    public partial class PdrDocumentationRequestDto
    {
        public string BriefMode { get; set; }
        /// <summary>
        /// MedId, NDC and PatientId are all optional.
        /// </summary>
        public int? MedId { get; set; }
        public string NDC { get; set; }
        public Guid? PatientId { get; set; }
    }

    public partial class PdrDrugHtmlDto
    {
        public string Html { get; set; }
    }

    public partial class UpdatzenmeRiaDeviceDto
    {
        public DateTime? DeviceActiveDate { get; set; }
        public DateTime? DeviceInactiveDate { get; set; }
        public Guid? GroupingId { get; set; }
        public Guid? MedicalDeviceStatusId { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Plain Guids, so PatientId and the history id always carry a value, while the visit,
        /// status, grouping and both dates can be null.
        /// </summary>
        public Guid PatientMedicalDeviceHistoryId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class NlmMedicalDeviceUdiParseResponseDto
    {
    }
}
