/*
 * Serves portal patient details in two directions. Reads load a patient entity through the entity
 * repository and map it, or its immunizations, to DTOs. Writes turn an edited PatientDetailsDto
 * into a DemographicsRequestCommand, which the entity service executes, and map the service's
 * result back. Command building copies identity, contact, demographic, license, pharmacy and
 * insurance fields. Simple value objects are built in place, and the rest go through the Map and
 * MapType extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Utilities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.DomainLayer.Patients.Commands;
using AppService.DomainLayer.Patients.Values;
using DominantHandValue = AppService.DomainLayer.Patients.Values.DominantHandValue;
using GenderValue = AppService.DomainLayer.Common.Values.GenderValue;
using InsuranceImageValue = AppService.DomainLayer.Messages.DemographicsMessage.Values.DemographicsMessageSurveyValue.InsuranceImageValue;
using LanguageValue = AppService.DomainLayer.Common.Values.LanguageValue;
using MaritalStatusValue = AppService.DomainLayer.Common.Values.MaritalStatusValue;
using PhoneNumberValue = AppService.DomainLayer.Common.Values.PhoneNumberValue;
using PharmacyValue = AppService.DomainLayer.Common.Values.PharmacyValue;
using RaceValue = AppService.DomainLayer.Common.Values.RaceValue;
using AddressValue = AppService.DomainLayer.Common.Values.AddressValue;

namespace AppService.DataAccessLayer.Patients.PatientDetails;

public class PatientDetailsRepository : IPatientDetailsRepository
{
    /// <summary>
    /// Source of the portal patient entities read by GetPatientDetails and GetPatientImmunizations.
    /// </summary>
    private readonly IPatientEntityRepository _patientEntityRepository;
    /// <summary>
    /// Executes the demographics request commands built from incoming DTOs.
    /// </summary>
    private readonly IPatientEntityService _patientEntityService;
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IProviderRepository _providerRepository;

    public PatientDetailsRepository(
        IPatientEntityRepository patientEntityRepository,
        IPatientEntityService patientEntityService,
        IAppServerDbContext dbContextProvider,
        IProviderRepository providerRepository)
    {
        _patientEntityRepository = patientEntityRepository;
        _patientEntityService = patientEntityService;
        _dbContextProvider = dbContextProvider;
        _providerRepository = providerRepository;
    }

    /// <summary>
    /// Wraps the mapped entity in a success result unconditionally. No branch here reports a
    /// missing patient as a failure.
    /// </summary>
    public CommandResult<PatientDetailsDto> GetPatientDetails(Guid id)
    {
        var patientDetails = _patientEntityRepository.GetPatientEntityForPortal(id).Map<PatientDetailsDto>();
        return CommandResult.Success(patientDetails);
    }

    /// <summary>
    /// Success or failure comes from the entity service's result, which is mapped back to a
    /// PatientDetailsDto result rather than wrapped here.
    /// </summary>
    public CommandResult<PatientDetailsDto> CreateUpdateDemographicsRequest(PatientDetailsDto patientDetails)
    {
        var command = BuildCreateCommand(patientDetails);
        var result = _patientEntityService.CreateUpdateDemographicsRequest(command);
        return result.Map<PatientDetailsDto>();
    }
    
    /// <summary>
    /// vaccineAdminUid is passed to the entity lookup together with the patient id. When no entity
    /// comes back, immunizations stays null and that null is handed to MapType, so the outcome then
    /// depends on that extension.
    /// </summary>
    public IEnumerable<VaccineDto> GetPatientImmunizations(Guid id, Guid vaccineAdminUid)
    {
        IEnumerable<VaccineValue> immunizations = null;
        var patientEntity = _patientEntityRepository.GetPatientEntityForPortal(id, vaccineAdminUid);
        if (patientEntity != null)
        {
            immunizations = patientEntity.Immunizations.Value;
        }
        var vaccineDtoList = immunizations.MapType<VaccineDto>().ToList();
        return vaccineDtoList;
    }

    #region Helpers

    /// <summary>
    /// Starts from a fresh command and lets BuildCommand fill every field, keeping construction
    /// separate from copying.
    /// </summary>
    private DemographicsRequestCommand BuildCreateCommand(PatientDetailsDto patientDetails)
    {
        var command = new DemographicsRequestCommand();
        BuildCommand(command, patientDetails);
        return command;
    }

    /// <summary>
    /// The DTO is dereferenced directly and must be non-null. Gender and MaritalStatus become null
    /// when absent, and other sub-objects are converted through Map for single values or MapType
    /// for collections.
    /// </summary>
    private void BuildCommand(DemographicsRequestCommand command, PatientDetailsDto patientDetials)
    {
        command.PatientId = patientDetials.Id;
        command.FirstName = patientDetials.FirstName;
        command.LastName = patientDetials.LastName;
        command.Gender = patientDetials.Gender != null
            ? new GenderValue(patientDetials.Gender.Id, patientDetials.Gender.Name,
                patientDetials.Gender.ExternalId, patientDetials.Gender.AnsiCode)
            : null;
        // A missing date of birth is sent as the default value of the Birthdate type rather than
        // being left unset.
        command.Birthdate = patientDetials.DateOfBirth ?? default;
        command.Address1 = patientDetials.Address1.Map<AddressValue>();
        // A phone is sent only when both its number and its type are present. For example,
        // PhoneNumber2 with no PhoneNumber2Type drops phone 2 entirely.
        command.Phone1 = patientDetials.PhoneNumber1 != null && patientDetials.PhoneNumber1Type != null
            ? new PhoneNumberValue(patientDetials.PhoneNumber1, patientDetials.PhoneNumber1Type.Id,
                patientDetials.PhoneNumber1Type.Description)
            : null;
        command.Phone2 = patientDetials.PhoneNumber2 != null && patientDetials.PhoneNumber2Type != null
            ? new PhoneNumberValue(patientDetials.PhoneNumber2, patientDetials.PhoneNumber2Type.Id,
                patientDetials.PhoneNumber2Type.Description)
            : null;
        command.Phone3 = patientDetials.PhoneNumber3 != null && patientDetials.PhoneNumber3Type != null
            ? new PhoneNumberValue(patientDetials.PhoneNumber3, patientDetials.PhoneNumber3Type.Id,
                patientDetials.PhoneNumber3Type.Description)
            : null;
        command.Phone4 = patientDetials.PhoneNumber4 != null && patientDetials.PhoneNumber4Type != null
            ? new PhoneNumberValue(patientDetials.PhoneNumber4, patientDetials.PhoneNumber4Type.Id,
                patientDetials.PhoneNumber4Type.Description)
            : null;
        command.MaritalStatus = patientDetials.MaritalStatus != null
            ? new MaritalStatusValue(patientDetials.MaritalStatus.Id, patientDetials.MaritalStatus.Description,
                patientDetials.MaritalStatus.ExternalId)
            : null;
        command.Race = patientDetials.Race.Map<RaceValue>();
        // Ethnicity and Pharmacies are collections, hence MapType, while the neighbouring single
        // values use Map.
        command.Ethnicity = patientDetials.Ethnicity.MapType<EthnicityValue>();
        command.Language = patientDetials.Language.Map<LanguageValue>();
        command.DominantHand = patientDetials.DominantHand.Map<DominantHandValue>();
        command.SocialSecurityNumber = patientDetials.SocialSecurityNumber;
        command.Email1 = patientDetials.EmailAddress1;
        command.Email2 = patientDetials.EmailAddress2;
        command.DriversLicenseNumber = patientDetials.DriversLicenseNumber;
        command.DriversLicenseState = patientDetials.DriversLicenseState;
        command.Pharmacies = patientDetials.Pharmacies.MapType<PharmacyValue>();
        // The insurance details and the insurance image are mapped separately, so each can be
        // present without the other.
        command.Insurance = patientDetials.Insurance.Map<PatientInsuranceValue>();
        command.InsuranceImage = patientDetials.InsuranceImage.Map<InsuranceImageValue>();
    }


    #endregion
}
