/*
 * Declares the validation rules for group visit entities on top of the shared appointment rules.
 * It adds a constant rule for the patient list and dynamic rules for appointment type, service
 * site and provider. Each override calls its base first so the inherited rules stay registered.
 */
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.Validation.Repositories;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities
{
    public class GroupVisitAppointmentEntityModelMetadata : AppointmentEntityBaseModelMetadata<GroupVisitAppointmentEntity>
    {
        public GroupVisitAppointmentEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }
        protected override void LoadConstantFields()
        {
            base.LoadConstantFields();
            // The settings mark the patient list as required but allow it to be empty, so a group
            // visit with no patients still passes this rule.
            AddRule<IEnumerable<GroupVisitPatientValue>, GroupVisitPatientValue>(e => e.Patients).Config(new AppService.Frameworks.Validation.ValidationRules.EnumerableFieldRuleSettings<GroupVisitPatientValue> { IsRequired = true, AllowsEmpty = true });
        }
        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
            base.LoadDynamicFields(requiredFieldsRepository);
            // Each field gets a pair of rules, one on the object and one on its Id. Both rules
            // read the same required-field entry, so they agree on whether the field is required.
            AddRule(e => e.AppointmentType).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "AppointmentTypeUid") });
            // The condition limits the Id rule to entities whose AppointmentType is set. A missing
            // type is then reported only by the object rule above, and its Id is never read
            // through null.
            AddRule(e => e.AppointmentType.Id, e => e.AppointmentType != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "AppointmentTypeUid") });
            // Service site and provider pass an extra true to GetRequiredField, which appointment
            // type does not.
            AddRule(e => e.ServiceSite).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "ServiceSiteUid", true) });
            AddRule(e => e.ServiceSite.Id, e => e.ServiceSite != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "ServiceSiteUid", true) });
            AddRule(e => e.Provider).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "ProviderUid", true) });
            AddRule(e => e.Provider.Id, e => e.Provider != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(Core.Models.Common.RequiredFieldForm.Appointment, "ProviderUid", true) });
        }
    }
}
