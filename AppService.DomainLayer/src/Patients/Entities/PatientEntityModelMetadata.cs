/*
 * Declares validation rules for PatientEntity fields. LoadConstantFields marks first and last name
 * as required. LoadDynamicFields asks the required-fields repository, field by field under the
 * Patient form, whether each other field is required. Address parts and the gender id carry an
 * extra condition on their parent object being present.
 */
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using AppService.Core.Models.Common;

namespace AppService.DomainLayer.Patients.Entities
{
    public class PatientEntityModelMetadata : ModelMetadata<PatientEntity>
    {
        public PatientEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <summary>
        /// First and last name are required regardless of what the repository holds.
        /// </summary>
        protected override void LoadConstantFields()
        {
            AddRule(x => x.FirstName).Config(new StringFieldRuleSettings { IsRequired = true });
            AddRule(x => x.LastName).Config(new StringFieldRuleSettings { IsRequired = true });
        }

        /// <summary>
        /// Each rule's required flag comes from the repository under the Patient form and a key
        /// string, and that key is not always the property name: SSN reads SocialSecurityNumber,
        /// and BirthDate reads Birthdate.
        /// </summary>
        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
            // The settings type follows the property: DateTimeFieldRuleSettings for the birth
            // date, StringFieldRuleSettings for text such as SSN and emails, and
            // ObjectFieldRuleSettings for the phones.
            AddRule(x => x.BirthDate).Config(new DateTimeFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Birthdate") });
            AddRule(x => x.SSN).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "SocialSecurityNumber") });
            AddRule(x => x.Phone1).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone1") });
            AddRule(x => x.Phone2).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone2") });
            AddRule(x => x.Phone3).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone3") });
            AddRule(x => x.Phone4).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Phone4") });
            AddRule(x => x.Email1).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Email1") });
            AddRule(x => x.Email2).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Email2") });
            // Each address rule pairs a property path into Address1 with the condition Address1 !=
            // null, so these sub-field rules are tied to an address being present.
            AddRule(x => x.Address1.Address1, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Address1") });
            AddRule(x => x.Address1.Address2, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Address2") });
            AddRule(x => x.Address1.City, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "City") });
            AddRule(x => x.Address1.State, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "State") });
            AddRule(x => x.Address1.Zip, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Zip") });
            AddRule(x => x.Address1.Country, x => x.Address1 != null).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "Country") });

            // Both gender rules read the GenderUid key with the extra true argument, so they share
            // one required setting. The object rule covers Gender itself, and the Guid rule,
            // conditioned on Gender being present, covers its Id.
            AddRule(x => x.Gender).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "GenderUid", true) });
            AddRule(x => x.Gender.Id, x => x.Gender != null).Config(new GuidFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "GenderUid", true) });
            // Marital status, race, ethnicity and language are object rules, each keyed by its Uid
            // name.
            AddRule(x => x.MaritalStatus).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "MaritalStatusUid") });
            AddRule(x => x.Race).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "RaceUid") });
            AddRule(x => x.Ethnicity).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "EthnicityUid") });
            AddRule(x => x.Language).Config(new ObjectFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "LanguageUid") });
            // The driver's license number and state read keys spelled DriverLicense, not the
            // property's DriversLicense.
            AddRule(x => x.DriversLicenseNumber).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "DriverLicenseNumber") });
            AddRule(x => x.DriversLicenseState).Config(new StringFieldRuleSettings() { IsRequired = _requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Patient, "DriverLicenseState") });
        }
    }
}
