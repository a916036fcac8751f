/*
 * Defines validation metadata for the patient details DTO, using PatientEntity metadata that the
 * caller passes in as clonedFrom. Most DTO properties are paired with an entity property through
 * CloneRule or CloneNullableRule, and several pairs use different names or types on each side. The
 * four phone number pairs and the insurance fields get their own rules through AddRule. Each of
 * those rules is gated by a static predicate on the DTO, so it only runs when the user has started
 * filling in that group. Fields in the same group share a ValidationGroup name, and each rule sets
 * IsGroupRequired.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.ValidationRules;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientDetailsDtoModelMetadata : ModelMetadata<PatientDetailsDto, PatientEntity>
    {
        /// <summary>
        /// All three dependencies go straight to the base class; LoadConstantFields later reads the
        /// required-fields repository through the inherited _requiredFieldsRepository field.
        /// </summary>
        public PatientDetailsDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PatientEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        /// <summary>
        /// Only registers rules and reads no DTO instance; the predicates passed to AddRule are
        /// what see each DTO.
        /// </summary>
        protected override void LoadConstantFields()
        {
            // Creation fields
            CloneRule<string, string>(dto => dto.FirstName, entity => entity.FirstName);
            CloneRule<string, string>(dto => dto.LastName, entity => entity.LastName);
            // Uses the nullable variant because the DTO property DateOfBirth is paired with an
            // entity property of a different name, BirthDate.
            CloneNullableRule(dto => dto.DateOfBirth, entity => entity.BirthDate);

            // The DTO and entity names differ here, so the pairing is spelled out explicitly.
            CloneRule<string, string>(dto => dto.SocialSecurityNumber, entity => entity.SSN);

            // The phone 1 type and number rules run only when IsPhone1Required returns true, and
            // both belong to the "PhoneNumber1" group. For example, a chosen type with a blank
            // number makes the predicate true, so both rules run and the empty number is checked.
            AddRule(x => x.PhoneNumber1Type, IsPhone1Required)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone1"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber1"
                });
            // Reads the same "Phone1" setting as the type rule above, so the two halves of the
            // pair always agree on IsRequired.
            AddRule(x => x.PhoneNumber1, IsPhone1Required)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone1"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber1"
                });

            // Repeats the phone 1 pattern with the "Phone2" setting and the "PhoneNumber2" group;
            // numbers 3 and 4 follow the same pattern with their own keys.
            AddRule(x => x.PhoneNumber2Type, IsPhone2Required)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone2"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber2"
                });
            AddRule(x => x.PhoneNumber2, IsPhone2Required)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone2"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber2"
                });

            AddRule(x => x.PhoneNumber3Type, IsPhone3Required)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone3"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber3"
                });
            AddRule(x => x.PhoneNumber3, IsPhone3Required)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone3"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber3"
                });

            AddRule(x => x.PhoneNumber4Type, IsPhone4Required)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone4"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber4"
                });
            AddRule(x => x.PhoneNumber4, IsPhone4Required)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone4"),
                    IsGroupRequired = true,
                    ValidationGroup = "PhoneNumber4"
                });

            // Emails
            CloneRule<string, string>(dto => dto.EmailAddress1, entity => entity.Email1);
            CloneRule<string, string>(dto => dto.EmailAddress2, entity => entity.Email2);

            // Address Info
            CloneRule<string, string>(dto => dto.Address1.Address1, entity => entity.Address1.Address1);
            // The address rules follow the nested Address1 object on both sides, one rule per
            // address part.
            CloneRule<string, string>(dto => dto.Address1.Address2, entity => entity.Address1.Address2);
            CloneRule<string, string>(dto => dto.Address1.City, entity => entity.Address1.City);
            CloneRule<string, string>(dto => dto.Address1.State, entity => entity.Address1.State);
            CloneRule<string, string>(dto => dto.Address1.Zip, entity => entity.Address1.Zip);
            CloneRule<string, string>(dto => dto.Address1.Country, entity => entity.Address1.Country);

            // The DTO types and the domain value types differ, so both generic arguments are
            // written out for each pair.
            CloneRule<GenderDto, DomainLayer.Common.Values.GenderValue>(dto => dto.Gender, entity => entity.Gender);
            CloneRule<MaritalStatusDto, DomainLayer.Common.Values.MaritalStatusValue>(dto => dto.MaritalStatus, entity => entity.MaritalStatus);
            CloneRule<RaceDto, DomainLayer.Common.Values.RaceValue>(dto => dto.Race, entity => entity.Race);
            // Ethnicity is paired as a whole collection, not per item.
            CloneRule<System.Collections.Generic.IEnumerable<EthnicityDto>, System.Collections.Generic.IEnumerable<DomainLayer.Common.Values.EthnicityValue>>(dto => dto.Ethnicity, entity => entity.Ethnicity);
            CloneRule<LanguageDto, DomainLayer.Common.Values.LanguageValue>(dto => dto.Language, entity => entity.Language);

            CloneRule<DominantHandDto, DomainLayer.Patients.Values.DominantHandValue>(dto => dto.DominantHand, entity => entity.DominantHand);

            // Driver license

            CloneRule<string, string>(dto => dto.DriversLicenseNumber, entity => entity.DriversLicenseNumber);
            CloneRule<string, string>(dto => dto.DriversLicenseState, entity => entity.DriversLicenseState);


            // Insurance
            AddRule(dto => dto.Insurance.InsuranceCarrier.Id, IsInsuranceRequired)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = false,
                    IsGroupRequired = true,
                    ValidationGroup = "Insurance"
                });
            // The insurance rules, including the carrier Id rule above, all set IsRequired to
            // false but share the "Insurance" group with IsGroupRequired. They run only when
            // IsInsuranceRequired is true, which depends on the plan, not on these fields.
            AddRule(dto => dto.Insurance.PrimaryAccountHolderFirstName, IsInsuranceRequired)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = false,
                    IsGroupRequired = true,
                    ValidationGroup = "Insurance"
                });
            AddRule(dto => dto.Insurance.PrimaryAccountHolderLastName, IsInsuranceRequired)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = false,
                    IsGroupRequired = true,
                    ValidationGroup = "Insurance"
                });
            AddRule(dto => dto.Insurance.AccountHolderRelationship.Id, IsInsuranceRequired)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = false,
                    IsGroupRequired = true,
                    ValidationGroup = "Insurance"
                });
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first null, so a missing Insurance or InsurancePlan
        /// returns false without dereferencing it. For example, an Insurance with a plan whose Id
        /// is Guid.Empty also returns false, and all insurance rules are skipped.
        /// </summary>
        public static bool IsInsuranceRequired(PatientDetailsDto patientCreationDto)
        {
            return patientCreationDto.Insurance != null && patientCreationDto.Insurance.InsurancePlan != null && patientCreationDto.Insurance.InsurancePlan.Id != Guid.Empty;
        }

        public static bool IsPhone1Required(PatientDetailsDto patientCreationDto)
        {
            // True if a type is chosen or the number has any non-whitespace character. For
            // example, a null type with "   " gives false, so a whitespace-only number is treated
            // as not entered.
            return patientCreationDto.PhoneNumber1Type != null || !string.IsNullOrWhiteSpace(patientCreationDto.PhoneNumber1);
        }

        /// <summary>
        /// Same logic as phone 1, applied to the second type and number; phones 3 and 4 below
        /// follow the same logic.
        /// </summary>
        public static bool IsPhone2Required(PatientDetailsDto patientCreationDto)
        {
            return patientCreationDto.PhoneNumber2Type != null || !string.IsNullOrWhiteSpace(patientCreationDto.PhoneNumber2);
        }

        public static bool IsPhone3Required(PatientDetailsDto patientCreationDto)
        {
            return patientCreationDto.PhoneNumber3Type != null || !string.IsNullOrWhiteSpace(patientCreationDto.PhoneNumber3);
        }

        public static bool IsPhone4Required(PatientDetailsDto patientCreationDto)
        {
            return patientCreationDto.PhoneNumber4Type != null || !string.IsNullOrWhiteSpace(patientCreationDto.PhoneNumber4);
        }
    }
}
