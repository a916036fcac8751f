/*
 * Declares dose-range lookups and patient dosing details.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Dosing;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Dosing
{
    public interface IDoseRangeService
    {
        /// <summary>
        /// Only ageInDays is required; every other filter defaults to null, and the next overload
        /// takes a single input DTO instead.
        /// </summary>
        CommandResult<IEnumerable<DoseRangeInfoDto>> GetDoseRangeInformation(int ageInDays, int? medId = null, int? gcnSeqNo = null, decimal? weightKg = null, decimal? heightCm = null, decimal? gestationalAgeInWeeks = null, string doseTypeIndicator = null, string icdCode = null);
        CommandResult<IEnumerable<DoseRangeInfoDto>> GetDoseRangeInformation(DoseRangeInfoInputDto input);
        /// <summary>
        /// Dosing details come by visit, by patient, or from an input DTO.
        /// </summary>
        PatientDosingDetailsDto GetPatientDosingDetailsForVisit(Guid visitId);
        PatientDosingDetailsDto GetPatientDosingDetails(Guid patientId);
        PatientDosingDetailsDto GetComprehensiveDosingDetails(DosingDetailsInputDto input);
        CommandResult<VariableDoseRangesDto> GetVariableDoseRanges(VariableDoseRangesInputDto input);
    }
}
