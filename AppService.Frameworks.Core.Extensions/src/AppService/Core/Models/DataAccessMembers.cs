/*
 * Members added to DTOs of several namespaces. Appointment, charge capture, superbill and visit
 * detail DTOs get nested PatientDto classes, and the visit detail also gets an AppointmentDto.
 * Vaccine information gets a label, and the medication status, device, dosing and macro types get
 * their fields. Each nested PatientDto is its own type, so values move between them only by
 * copying fields; Age is an int in one and a string in two others. DoseRangeInfoDto adds nothing
 * of its own and inherits every DoseRangeDto field.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;

namespace AppService.Core.Models.Appointments
{
    public partial class EventAppointmentDto
    {
        /// <summary>
        /// Qualified with SubTypes, so this is the PhoneNumberDto reached through a SubTypes name,
        /// not the Common PhoneNumberDto imported above.
        /// </summary>
        public SubTypes.PhoneNumberDto PhoneNumber { get; set; }
    }

    public partial class PatientVisitAppointmentDto
    {
        public AccountDto Account { get; set; }

        public partial class PatientDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
            public string Gender { get; set; }
            /// <summary>
            /// Age is an int here, while the superbill and charge capture PatientDto classes keep
            /// it as a string.
            /// </summary>
            public int Age { get; set; }
        }
    }
}

namespace AppService.Core.Models.Superbills
{
    public partial class ChargeCaptureDto
    {
        public partial class PatientDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
            public string Gender { get; set; }
            public string Age { get; set; }
            /// <summary>
            /// BirthDate is a plain DateTime and always present. DeathDate is nullable and stays
            /// null for a patient with no death date.
            /// </summary>
            public DateTime BirthDate { get; set; }
            public DateTime? DeathDate { get; set; }
            public string ExternalId { get; set; }
        }
    }

    public partial class SuperbillDto
    {
        public partial class PatientDto
        {
            /// <summary>
            /// Same members as ChargeCaptureDto.PatientDto, but a separate type.
            /// </summary>
            public Guid Id { get; set; }
            public string Name { get; set; }
            public string Gender { get; set; }
            public string Age { get; set; }
            public DateTime BirthDate { get; set; }
            public DateTime? DeathDate { get; set; }
            public string ExternalId { get; set; }
        }
    }
}

namespace AppService.Core.Models.Visits
{
    public partial class VisitDetailDto
    {
        public partial class PatientDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
        }

        public partial class AppointmentDto
        {
            public Guid Id { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// AppointmentTypeId and PatientId are nullable, so an appointment here may lack
            /// either.
            /// </summary>
            public Guid? AppointmentTypeId { get; set; }
            public Guid? PatientId { get; set; }
        }
    }
}

namespace AppService.Core.Models.History
{
    public partial class VaccineInformationDto
    {
        /// <summary>
        /// Initialized to a new label, so Label is not null on a new object unless set to null.
        /// </summary>
        public VaccineLabelDto Label { get; set; } = new VaccineLabelDto();
    }

    /// <summary>
    /// What a vaccine barcode and the product row found for it say about the vaccine.
    /// </summary>
    public partial class VaccineLabelDto
    {
        /// <summary>
        /// LookUpFailed, CVXFound and MVXFound are separate flags, so a lookup can find one code
        /// and not the other.
        /// </summary>
        public bool LookUpFailed { get; set; }
        public bool CVXFound { get; set; }
        public bool MVXFound { get; set; }
        public string NDC { get; set; }
        public string NDCFormatted { get; set; }
        public string NDC11Formatted { get; set; }
        public string LotNo { get; set; }
        /// <summary>
        /// ExpirationDate is a string and IsExpired a separate bool, and nothing in this class
        /// derives one from the other.
        /// </summary>
        public string ExpirationDate { get; set; }
        public bool IsExpired { get; set; }
        public string VaccinePropName { get; set; }
        public string CVXCode { get; set; }
        public string CVXCodeDescr { get; set; }
        public string MfrCode { get; set; }
        public string MfrFullName { get; set; }
        public Guid MfrId { get; set; }
    }
}

namespace AppService.Core.Models.Medication.Status
{
    public partial class DiscontinueCancelMedicationRequestDto
    {
        /// <summary>
        /// Requests has no initializer, so it is null until filled.
        /// </summary>
        public List<DiscontinueCancelMedicationRequestItemDto> Requests { get; set; }
    }

    /// <summary>
    /// One patient medication to discontinue and/or cancel at its pharmacy.
    /// </summary>
    public partial class DiscontinueCancelMedicationRequestItemDto
    {
        public Guid RelPatientMedicationId { get; set; }
        /// <summary>
        /// DiscontinulanleRiation and CancelMedication are independent flags, so one item can ask
        /// for either or both.
        /// </summary>
        public bool DiscontinulanleRiation { get; set; }
        public bool CancelMedication { get; set; }
        public Guid PharmacyId { get; set; }
        public DateTime? DiscontinueEndDate { get; set; }
        public Guid? DiscontinueReasonId { get; set; }
        public string DiscontinueReasonText { get; set; }
        /// <summary>
        /// Reactions come both as a list of Guids and as free text, and the list stays null until
        /// set.
        /// </summary>
        public List<Guid> DrugReactions { get; set; }
        public string DrugReactionText { get; set; }
    }
}

namespace AppService.Core.Models.ThirdPartyIntegrations
{
    public partial class CreatzenmeRiaDeviceDto
    {
        /// <summary>
        /// Both dates are TimeFrameTypeDto from the Common namespace, whose Date is a string.
        /// UpdatzenmeRiaDeviceDto declares the same two members.
        /// </summary>
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }
    }

    public partial class UpdatzenmeRiaDeviceDto
    {
        public TimeFrameTypeDto DeviceActiveDateTimeFrame { get; set; }
        public TimeFrameTypeDto DeviceInactiveDateTimeFrame { get; set; }
    }
}

namespace AppService.Core.Models.Dosing
{
    public partial class DoseRangeDto
    {
        /// <summary>
        /// Id is an int, unlike the Guid ids of most other DTOs here.
        /// </summary>
        public int Id { get; set; }
        public bool WeightRequired { get; set; }
        public bool BodySurfaceAreaRequired { get; set; }
        /// <summary>
        /// Each amount is a nullable decimal paired with its own units string, and nothing here
        /// converts between units. The Adjusted values have no units fields of their own.
        /// </summary>
        public decimal? LowDose { get; set; }
        public string LowDoseUnits { get; set; }
        public decimal? HighDose { get; set; }
        public string HighDoseUnits { get; set; }
        public decimal? MaximumDosePerDay { get; set; }
        public string MaximumDosePerDayUnits { get; set; }
        public decimal? MaximumSingleDose { get; set; }
        public string MaximumSingleDoseUnits { get; set; }
        public decimal? MaximumLifetimeDose { get; set; }
        public string MaximumLifetimeDoseUnits { get; set; }
        public decimal? NteAmountPerSingleDose { get; set; }
        public string NteAmountPerSingleDoseUnits { get; set; }
        public decimal? LowFrequency { get; set; }
        public decimal? HighFrequency { get; set; }
        public decimal? LowDuration { get; set; }
        public decimal? HighDuration { get; set; }
        public decimal? AdjustedLowDose { get; set; }
        public decimal? AdjustedHighDose { get; set; }
        public decimal? AdjustedMaximumSingleDose { get; set; }
        public decimal? AdjustedMaximumDosePerDay { get; set; }
        public decimal? AdjustedMaximumLifetimeDose { get; set; }
        public decimal? AdjustedNteAmountPerSingleDose { get; set; }
        public decimal? RangeLowDose { get; set; }
        public string RangeLowDoseUnits { get; set; }
        public decimal? RangeHighDose { get; set; }
        public string RangeHighDoseUnits { get; set; }
        public decimal? RangeLowDoseForm { get; set; }
        public string RangeLowDoseFormUnits { get; set; }
        public decimal? RangeHighDoseForm { get; set; }
        public string RangeHighDoseFormUnits { get; set; }
        public decimal? NtePediDailyDoseStrength { get; set; }
        public string NtePediDailyDoseStrengthUnits { get; set; }
        public decimal? NtePediDailyDoseForm { get; set; }
        public string NtePediDailyDoseFormUnits { get; set; }
        public decimal? IngredientStrength { get; set; }
        public string IngredientStrengthUomAbbr { get; set; }
        public string IngredientStrengthUomDesc { get; set; }
        public decimal? IngredientVolume { get; set; }
        public string IngredientVolumeUomAbbr { get; set; }
        public string IngredientVolumeUomDesc { get; set; }
        /// <summary>
        /// WeightKg and BodySurfaceArea are nullable values beside the WeightRequired and
        /// BodySurfaceAreaRequired flags.
        /// </summary>
        public decimal? WeightKg { get; set; }
        public decimal? BodySurfaceArea { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// HasError and ErrorMsg are separate, so error text can be present while HasError is false
        /// unless whatever fills them keeps them together.
        /// </summary>
        public bool HasError { get; set; }
    }
}

namespace AppService.Core.Models.Dosing
{
    public partial class DoseRangeInfoDto : DoseRangeDto
    {
    }
}

namespace AppService.Core.Models.Macros
{
    public partial class InstanceType
    {
        /// <summary>
        /// ClassName and InstanceId are both plain strings.
        /// </summary>
        public string ClassName { get; set; }
        public string InstanceId { get; set; }
    }
}
