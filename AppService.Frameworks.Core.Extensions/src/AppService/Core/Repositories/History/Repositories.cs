/*
 * Declares two history contracts: one maps a VaccineBarcodeDto to a VaccineInformationDto, and the
 * other lists VaccineForecastDto rows for a patient Guid.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.History;

namespace AppService.Core.Repositories.History
{
    public interface IVaccineAdminRepository
    {
        VaccineInformationDto ParseBarcode(VaccineBarcodeDto vaccineBarcodeDto);
    }

    public interface IVaccineForecastRepository
    {
        List<VaccineForecastDto> FindForecastDetail(Guid patientUid);
    }
}
