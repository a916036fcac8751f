/*
 * Maps Patient business objects into DTOs: demographics from the patient alone, primary insurance
 * with an account period and eligibility date, and external patient data from hospital round and
 * find-patient views.
 */
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientMapperService
    {
        PatientDemographicsDto MapPatientDemographics(Patient patient);

        PatientInsuranceDto MapPrimaryInsurance(Patient patient, AccountPeriod currentAccountPeriod, ViewAccountPeriodEligibilityDate eligibility);

        ExternalPatientDto MapExternalPatientData(ViewHospitalRound viewHospitalRound, ViewFindPatient viewFindPatient, bool hasChargeToday);
    }
}
