/*
 * Converts patient records from the persistence layer into the DTOs the service returns.
 * MapPatientDemographics flattens a Patient and its person, provider, insurance and related lists
 * into one demographics DTO, and hands contacts, conditions and programs to the private Map
 * overloads. MapPrimaryInsurance builds an insurance DTO from the first insurance of an account
 * period, and MapExternalPatientData builds an external-patient DTO from hospital-round and
 * find-patient view rows. The only shared state is the three injected type mappers, which every
 * public method uses for addresses, phone numbers or conditions.
 */
using AppService.DataAccessLayer.Common.Mappers;
using System;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace AppService.DataAccessLayer.Patients.Mappers;

/// <summary>
/// Stateless apart from its injected mappers, so one instance can serve repeated mapping calls.
/// </summary>
public class PatientMapperService : IPatientMapperService
{
    /// <summary>
    /// Turns stored addresses into AddressDto, for the patient's two addresses and the insurance
    /// plan address.
    /// </summary>
    private readonly IAutoTypeMapper<Address, AddressDto>               _addressMapper;
    /// <summary>
    /// Turns stored phones into PhoneNumberDto, for patient, contact and insurance plan phone
    /// numbers.
    /// </summary>
    private readonly IAutoTypeMapper<Phone, PhoneNumberDto>             _phoneNumberMapper;
    /// <summary>
    /// Builds the ConditionDto of an external patient from its find-patient view row.
    /// </summary>
    private readonly IAutoTypeMapper<ViewFindPatient, ConditionDto>_conditionMapper;

    /// <summary>
    /// Stores the three mappers as given; the fields are read-only and keep these instances
    /// afterwards.
    /// </summary>
    public PatientMapperService(IAutoTypeMapper<Address, AddressDto> addressMapper, IAutoTypeMapper<Phone, PhoneNumberDto> phoneNumberMapper, IAutoTypeMapper<ViewFindPatient, ConditionDto> conditionMapper)
    {
        _addressMapper = addressMapper;
        _phoneNumberMapper = phoneNumberMapper;
        _conditionMapper = conditionMapper;
    }

    /// <summary>
    /// Returns null for a null patient; otherwise copies scalar fields directly and sets the
    /// insurance, provider and list fields in later steps.
    /// </summary>
    public PatientDemographicsDto MapPatientDemographics(Patient patient)
    {
        if (patient is null)
            return null;

        // Takes the status link with the latest LastModifiedDate, so a row modified later wins
        // over an earlier one; with no links FirstOrDefault gives null and PatientStatus falls
        // back to an empty string.
        var statusResult = patient.RelPatientStatusPatient.Cast<RelPatientStatus>().OrderByDescending(e => e.LastModifiedDate).FirstOrDefault();

        // Missing lookups become an empty string for marital status, race, language, ethnicity and
        // provider names, but null for gender and dominant hand. The driver's licence is set only
        // when both state and number are present, joined as state, a space, then number.
        // Pharmacies are ordered by DisplayOrder before mapping.
        var result = new PatientDemographicsDto
        {
            Id                          = patient.PersonUid,
            LastName                    = patient.Person.LastName,
            FirstName                   = patient.Person.FirstName,
            AkaFirstName                = patient.Person.AkaFirstName,
            AkaLastName                 = patient.Person.AkaLastName,
            ExternalId                  = patient.ExternalID,
            MedicalRecordNumber         = patient.MedicalRecordNumber,
            DateOfBirth                 = (DateTime)patient.Person.Birthdate,
            Gender                      = patient.Person.Gender == null ? null : patient.Person.Gender.Name,
            SocialSecurityNumber        = patient.Person.SocialSecurityNumber,
            Phone1Type                  = patient.Person.Phone1.PhoneType,
            Phone1Number                = patient.Person.Phone1.PhoneNumber,
            Address                     = _addressMapper.Map(patient.Person.Address1.CheckForEmptyAddress()),
            Address2                    = _addressMapper.Map(patient.Person.Address2.CheckForEmptyAddress()),
            PrimaryProviderName         = patient.Provider != null ? patient.Provider.Person.Name : "",
            PhoneNumber1                = _phoneNumberMapper.Map(patient.Person.Phone1.CheckForEmptyPhone()),
            PhoneNumber2                = _phoneNumberMapper.Map(patient.Person.Phone2.CheckForEmptyPhone()),
            PhoneNumber3                = _phoneNumberMapper.Map(patient.Person.Phone3.CheckForEmptyPhone()),
            PhoneNumber4                = _phoneNumberMapper.Map(patient.Person.Phone4.CheckForEmptyPhone()),

            EmailAddress1               = patient.Person.Email1,
            EmailAddress2               = patient.Person.Email2,
            MaritalStatus               = patient.Person.MaritalStatus != null ? patient.Person.MaritalStatus.Name : "",
            Race                        = patient.Person.PrimaryRace != null ? patient.Person.PrimaryRace.Name : "",
            Language                    = patient.Person.Language != null ? patient.Person.Language.Name : "",
            Ethnicity                   = patient.Person.PrimaryEthnicity != null ? patient.Person.PrimaryEthnicity.Name : "",
            DriversLicenseNumber        = patient.Person.DriverLicenseNumber != null && patient.Person.DriverLicenseState != null
                ? $"{patient.Person.DriverLicenseState} {patient.Person.DriverLicenseNumber}"
                : null,
            DominantHand                = patient.Person.DominantHand != null ? patient.Person.DominantHand.Name : null,
            ReleaseSignedDate           = patient.ReleaseDate,
            OriginalChartScanned        = patient.ScannedChartDate,
            PatientStatus               = statusResult != null && statusResult.PatientStatus != null ? statusResult.PatientStatus.Name : "",
            Age                         = patient.Age,
            Pharmacies                  = patient.PatientPharmacyPatient.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<PatientPharmacy>().MapType<PharmacyDto>().ToList(),

        };
        // Carrier and plan names are filled only when a primary insurance exists; otherwise both
        // keep the DTO's defaults.
        var primaryInsurance = patient.GetPrimaryInsurance();

        if (primaryInsurance != null)
        {
            result.PrimaryInsuranceCarrier          = primaryInsurance.InsuranceCarrierName;
            result.PrimaryInsurancePlan             = primaryInsurance.InsurancePlanName;
        }

        // Current primary care and referring providers are read as persons; an absent one yields
        // an empty name.
        var primaryCareProvider                     = patient.CurrentPrimaryCareProviderPerson;
        var referringProvider                       = patient.CurrentReferringProviderPerson;

        result.PrimaryCareProviderName              = primaryCareProvider != null ? primaryCareProvider.Name : "";
        result.ReferringProviderName                = referringProvider != null ? referringProvider.Name : "";


        // Contacts are sorted by ascending DisplayOrder before each goes through the PersonContact
        // overload of Map, so the list keeps that order.
        var patientContact                          = patient.Person.PersonContactPerson.GetSortedList("DisplayOrder", SortDirection.Ascending);
        result.Contacts                             = patientContact.Select(Map).ToList();

        // True when at least one linked web person record has Inactive equal to false; the record
        // is found by a filtered FindFirst.
        result.HasPortalAccount                     = patient.Person.RelPatientPersonWebPerson.FindFirst("Inactive={0}", false) != null;

        // Conditions keep ascending DisplayOrder and are converted by the RelPatientCondition
        // overload of Map.
        var conditionResult                         = patient.RelPatientConditionPatient.GetSortedList("DisplayOrder", SortDirection.Ascending);
        result.Condition                            = conditionResult.Select(Map).ToList();

        // Programs are ordered by the related program's name, not by a display order.
        var patientProgramResult                    = patient.RelPatientProgramPatient.GetSortedList("PatientProgram.Name");
        result.Programs                             = patientProgramResult.Select(Map).ToList();

        return result;
    }

    /// <summary>
    /// Null input gives null output. Relationship stays null when the contact has no relationship.
    /// Each phone is passed through CheckForEmptyPhone before it is mapped.
    /// </summary>
    private ContactPersonDto Map(PersonContact source)
    {
        if (source is null)
            return null;

        return new ContactPersonDto
        {
            Id                              = source.PersonContactUid,
            AuthorizedToMakzenmeRiaDecisions= source.AuthorizedToMakzenmeRiaDecisions,
            DisplayOrder                    = source.DisplayOrder,
            EmergencyContact                = source.EmergencyContact,
            LastName                        = source.ContactPerson.LastName,
            FirstName                       = source.ContactPerson.FirstName,
            PhoneNumber1                    = _phoneNumberMapper.Map(source.ContactPerson.Phone1.CheckForEmptyPhone()),
            PhoneNumber2                    = _phoneNumberMapper.Map(source.ContactPerson.Phone2.CheckForEmptyPhone()),
            PhoneNumber3                    = _phoneNumberMapper.Map(source.ContactPerson.Phone3.CheckForEmptyPhone()),
            PhoneNumber4                    = _phoneNumberMapper.Map(source.ContactPerson.Phone4.CheckForEmptyPhone()),
            PowerOfAttorney                 = source.PowerOfAttorney,
            Relationship                    = source.ContactRelationship?.Name,
        };
    }

    /// <summary>
    /// Copies only the program link's id and the related program's name.
    /// </summary>
    private PatientDemographicsDto.PatientProgramDto Map(RelPatientProgram source)
    {
        if (source is null)
            return null;

        return new PatientDemographicsDto.PatientProgramDto
        {
            Id                          = source.PatientProgramUid,
            Name                        = source.PatientProgram.Name
        };
    }

    /// <summary>
    /// Copies the condition link's id and name, and turns the condition's Color into text with
    /// ToString.
    /// </summary>
    private PatientDemographicsDto.PatientConditionDto Map(RelPatientCondition source)
    {
        if (source is null)
            return null;

        return new PatientDemographicsDto.PatientConditionDto
        {
            Id                          = source.PatientConditionUid,
            Color                       = source.PatientCondition.Color.ToString(),
            Name                        = source.PatientCondition.Name
        };
    }

    /// <summary>
    /// Only the account period and eligibility view feed the result. Every navigation step uses
    /// null-conditional access, so a null account period, an empty insurance list or a missing plan
    /// link all end in a null DTO.
    /// </summary>
    public PatientInsuranceDto MapPrimaryInsurance(Patient patient, AccountPeriod currentAccountPeriod, ViewAccountPeriodEligibilityDate eligibility)
    {
        // Picks the insurance with the lowest DisplayOrder: with orders 2 and 1, the one at 1 is
        // used.
        var currentInsurance                                        = currentAccountPeriod?.AccountInsuranceAccountPeriod.Cast<AccountInsurance>().OrderBy(x => x.DisplayOrder).FirstOrDefault();
        var personInsurancePlan                                     = currentInsurance?.PersonInsurancePlan;
        var person                                                  = personInsurancePlan?.Person;
        var insurancePlan                                           = personInsurancePlan?.InsurancePlan;
        var insuranceCarrier                                        = insurancePlan?.InsuranceCarrier;

        // The DTO is built only when a person insurance plan exists. Copays, deductible and
        // remaining amounts come from the nullable *Null properties, and the eligibility date is
        // taken from the separate eligibility view, which is null when no view row is passed.
        PatientInsuranceDto dto                                     = personInsurancePlan is null ? null : new()
        {
            CopayOther                                              = personInsurancePlan.CopayOtherNull,
            CopayPrimary                                            = personInsurancePlan.CopayPrimaryNull,
            CopaySpecialist                                         = personInsurancePlan.CopaySpecialistNull,
            EligibilityDate                                         = eligibility?.EligibilityDateNull,
            EligibilityEffectiveDate                                = personInsurancePlan.EligibilityEffectiveDate,
            EligibilityStatus                                       = personInsurancePlan.EligibilityStatus?.Name,
            InNetworkDeductible                                     = personInsurancePlan.InNetworkDeductibleNull,
            InNetworkRemaining                                      = personInsurancePlan.InNetworkRemainingNull,

            Plan = new PatientInsuranceDto.InsurancePlanDto
            {
                GroupId                                             = personInsurancePlan.PlanGroupID,
                MemberId                                            = personInsurancePlan.PlanMemberID,
                PayerName                                           = insuranceCarrier?.Corporation?.Name,
                Phone                                               = _phoneNumberMapper.Map((insurancePlan?.Phone).CheckForEmptyPhone()),
                PlanName                                            = insurancePlan?.Name
            },

            Subscriber = new PatientInsuranceDto.InsuranceSubscriberDto
            {
                PatientRelation                                     = currentInsurance?.Relationship?.Name,
                SubscriberDateOfBirth                               = (DateTime)(person != null ? person.Birthdate : (NeoDate)(DateTime?)null),
                SubscriberName                                      = person?.Name
            }
        };

        // The address is resolved only for a built DTO. When the plan has UseCarrierAddress set,
        // the carrier corporation's address is used, otherwise the plan's own. Without a plan, or
        // when the chosen address is null, Plan.Address keeps its default.
        if (dto != null)
        {
            var insurancePlanAddress                                = insurancePlan != null ? insurancePlan.UseCarrierAddress ? insuranceCarrier?.Corporation?.Address : insurancePlan.Address : null;
            if (insurancePlanAddress != null)
                dto.Plan.Address                                    = _addressMapper.Map(insurancePlanAddress.CheckForEmptyAddress());
        }

        return dto;
    }

    /// <summary>
    /// Returns null when there is no hospital round row. Otherwise it copies the view's fields,
    /// splits the packed diagnosis and provider id strings, and maps the find-patient row into the
    /// condition.
    /// </summary>
    public ExternalPatientDto MapExternalPatientData(
        ViewHospitalRound viewHospitalRound,
        ViewFindPatient viewFindPatient,
        bool hasChargeToday)
    {
        if (viewHospitalRound == null)
            return null;

        // MapperUtilities splits the packed diagnosis uid string into parallel Ids and Codes,
        // which fill the two DTO fields below.
        var diagnosisIds = MapperUtilities.SplitDiagnosisIds(viewHospitalRound.DiagnosisUids);

        // Admit and discharge dates become DateTime only when HasValue is true and stay null
        // otherwise. Provider ids are split from their packed string. ChargeCaptureExistsToday is
        // the caller's flag passed through unchanged.
        var result = new ExternalPatientDto
        {
            AdmitDate                   = viewHospitalRound.AdmitDate.HasValue ? viewHospitalRound.AdmitDate.DateTime : null,
            DiagnosisNames              = viewHospitalRound.DiagnosisNames,
            DiagnosisIds                = diagnosisIds.Ids,
            DiagnosisCodes              = diagnosisIds.Codes,
            DischargeDate               = viewHospitalRound.DischargeDate.HasValue ? viewHospitalRound.DischargeDate.DateTime : null,
            ExternalType                = viewHospitalRound.ExternalType,
            ExternalTypeId              = viewHospitalRound.ExternalTypeUid,
            HospitalRoundId             = viewHospitalRound.HospitalRoundUid,
            Inactive                    = viewHospitalRound.Inactive,
            Location                    = viewHospitalRound.Location,
            Notes                       = viewHospitalRound.Notes,
            PatientName                 = viewHospitalRound.PatientName,
            PatientId                   = viewHospitalRound.PatientUid,
            ProviderNames               = viewHospitalRound.ProviderNames,
            ProviderIds                 = MapperUtilities.SplitGuids(viewHospitalRound.ProviderUids),
            ServiceSiteName             = viewHospitalRound.ServiceSiteName,
            ServiceSiteId               = viewHospitalRound.ServiceSiteUid,
            Condition                   = _conditionMapper.Map(viewFindPatient),
            ChargeCaptureExistsToday    = hasChargeToday
        };

        return result;
    }
}
