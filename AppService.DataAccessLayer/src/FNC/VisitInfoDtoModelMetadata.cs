/*
 * Registers validation metadata for VisitInfoDto by copying rules from the metadata of
 * VisitInfoEntity. It receives that entity metadata as clonedFrom and passes it, with the
 * required-fields and metadata repositories, to the ModelMetadata base. LoadConstantFields pairs
 * each DTO member with the matching entity member. The first lambda selects from the DTO and the
 * second from the entity, as the ReferringProvider/ReferredByProvider pair shows. Members with a
 * nested Id get a second rule for that Id.
 */
using System;
using AppService.Core.Models.FNC;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.FNC
{
    public class VisitInfoDtoModelMetadata : ModelMetadata<VisitInfoDto, VisitInfoEntity>
    {
        public VisitInfoDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository,
            IModelMetadata<VisitInfoEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository,
            clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            CloneRule(e => e.BillingProvider, e => e.BillingProvider);
            // The third lambda is a predicate on the DTO that checks the parent reference is
            // present. It is given only to the nested Id rules, so an Id rule is tied to a
            // non-null parent. This pattern repeats for every reference member below.
            CloneRule(e => e.BillingProvider.Id, e => e.BillingProvider.Id, e => e.BillingProvider != null);

            CloneRule(e => e.RenderingProvider, e => e.RenderingProvider);
            CloneRule(e => e.RenderingProvider.Id, e => e.RenderingProvider.Id, e => e.RenderingProvider != null);

            CloneRule(e => e.SupervisingProvider, e => e.SupervisingProvider);
            CloneRule(e => e.SupervisingProvider.Id, e => e.SupervisingProvider.Id, e => e.SupervisingProvider != null);

            CloneRule(e => e.VisitDate, e => e.VisitDate);

            CloneRule(e => e.ClinicalNoteType, e => e.ClinicalNoteType);
            CloneRule(e => e.ClinicalNoteType.Id, e => e.ClinicalNoteType.Id, e => e.ClinicalNoteType != null);

            CloneRule(e => e.ServiceSite, e => e.ServiceSite);
            CloneRule(e => e.ServiceSite.Id, e => e.ServiceSite.Id, e => e.ServiceSite != null);

            CloneRule(e => e.FinancialCenter, e => e.FinancialCenter);
            CloneRule(e => e.FinancialCenter.Id, e => e.FinancialCenter.Id, e => e.FinancialCenter != null);

            CloneRule(e => e.Appointment, e => e.Appointment);
            CloneRule(e => e.Appointment.Id, e => e.Appointment.Id, e => e.Appointment != null);

            // The names differ here: the DTO's ReferringProvider takes its rules from the entity's
            // ReferredByProvider. VisitInfoMappers uses the same pairing when copying values.
            CloneRule(e => e.ReferringProvider, e => e.ReferredByProvider);
            CloneRule(e => e.ReferringProvider.Id, e => e.ReferredByProvider.Id, e => e.ReferringProvider != null);

            // ReferringDate is the one member that uses the nullable variant of the clone.
            CloneNullableRule(e => e.ReferringDate, e => e.ReferringDate);

            CloneRule(e => e.Account, e => e.Account);
            CloneRule(e => e.Account.Id, e => e.Account.Id, e => e.Account != null);

            CloneRule(e => e.Patient, e => e.Patient);
            CloneRule(e => e.Patient.Id, e => e.Patient.Id, e => e.Patient != null);

            CloneRule(e => e.VisitType, e => e.VisitType);
            CloneRule(e => e.VisitType.Id, e => e.VisitType.Id, e => e.VisitType != null);

            CloneRule(e => e.PatientCase, e => e.PatientCase);
            CloneRule(e => e.PatientCase.Id, e => e.PatientCase.Id, e => e.PatientCase != null);

            CloneRule(e => e.Historian, e => e.Historian);
            CloneRule(e => e.Historian.Id, e => e.Historian.Id, e => e.Historian != null);

            CloneRule(e => e.HistorianName, e => e.HistorianName);

            CloneRule(e => e.AuthorizationCode, e => e.AuthorizationCode);

            CloneRule(e => e.ReasonForVisitType, e => e.ReasonForVisitType);

            // PatientConditions is a collection, so it uses the enumerable variant. It has no
            // nested Id rule.
            CloneEnumerableRule(e => e.PatientConditions, e => e.PatientConditions);
        }
    }
}
