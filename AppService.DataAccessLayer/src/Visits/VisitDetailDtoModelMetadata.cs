/*
 * Declares how the visit detail DTO borrows field metadata from the visit entity's metadata. The
 * constructor hands the required-fields repository, a lazily created metadata repository and the
 * entity metadata to clone from straight to the ModelMetadata base. The overridden
 * LoadConstantFields then registers one pairing per member, each linking a selector on one model
 * to the same-named selector on the other. Plain members use CloneRule, members handled as
 * nullable use CloneNullableRule, and the Prescriptions collection uses CloneEnumerableRule.
 */
using System;
using System.Linq.Expressions;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Visits
{
    public class VisitDetailDtoModelMetadata : ModelMetadata<VisitDetailDto, VisitEntity>
    {
        /// <summary>
        /// Adds no state of its own; wrapping the metadata repository in Lazy defers creating it
        /// until its Value is first read.
        /// </summary>
        public VisitDetailDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<VisitEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        #region Methods

        /// <summary>
        /// Each reference member is registered twice in a row, once for the reference itself and
        /// once for its Id, so both the object and its key are covered.
        /// </summary>
        protected override void LoadConstantFields()
        {
            // BillingProvider
            this.CloneRule(e => e.BillingProvider, d => d.BillingProvider);
            // The third argument tests that BillingProvider is non-null, tying the Id pairing to a
            // present parent, since reading BillingProvider.Id on a null reference would throw a
            // NullReferenceException. The same guard shape repeats for every nested Id below.
            this.CloneRule(e => e.BillingProvider.Id, d => d.BillingProvider.Id, e => e.BillingProvider != null);

            // RenderingProvider
            this.CloneRule(e => e.RenderingProvider, d => d.RenderingProvider);
            this.CloneRule(e => e.RenderingProvider.Id, d => d.RenderingProvider.Id, e => e.RenderingProvider != null);

            this.CloneRule(e => e.Date, d => d.Date);

            this.CloneRule(e => e.IsCompleted, d => d.IsCompleted);

            // ClinicalNoteType
            this.CloneRule(e => e.ClinicalNoteType, d => d.ClinicalNoteType);
            this.CloneRule(e => e.ClinicalNoteType.Id, d => d.ClinicalNoteType.Id, e => e.ClinicalNoteType != null);

            // ServiceSite
            this.CloneRule(e => e.ServiceSite, d => d.ServiceSite);
            this.CloneRule(e => e.ServiceSite.Id, d => d.ServiceSite.Id, e => e.ServiceSite != null);

            // FinancialCenter
            this.CloneRule(e => e.FinancialCenter, d => d.FinancialCenter);
            this.CloneRule(e => e.FinancialCenter.Id, d => d.FinancialCenter.Id, e => e.FinancialCenter != null);

            // Appointment
            this.CloneRule(e => e.Appointment, d => d.Appointment);
            this.CloneRule(e => e.Appointment.Id, d => d.Appointment.Id, e => e.Appointment != null);

            // ProviderCareType
            this.CloneRule(e => e.ProviderCareType, d => d.ProviderCareType);
            this.CloneRule(e => e.ProviderCareType.Id, d => d.ProviderCareType.Id, e => e.ProviderCareType != null);

            // ReferredByProvider
            this.CloneRule(e => e.ReferredByProvider, d => d.ReferredByProvider);
            this.CloneRule(e => e.ReferredByProvider.Id, d => d.ReferredByProvider.Id, e => e.ReferredByProvider != null);

            // ReferringDate, SavedByBillingProvider, SavedByRenderingProvider and CompletedDate go
            // through CloneNullableRule instead of CloneRule and need no guard, as they have no
            // nested member.
            this.CloneNullableRule(e => e.ReferringDate, d => d.ReferringDate);

            // Account
            this.CloneRule(e => e.Account, d => d.Account);
            this.CloneRule(e => e.Account.Id, d => d.Account.Id, e => e.Account != null);

            this.CloneNullableRule(e => e.SavedByBillingProvider, d => d.SavedByBillingProvider);

            this.CloneNullableRule(e => e.SavedByRenderingProvider, d => d.SavedByRenderingProvider);

            // Patient
            this.CloneRule(e => e.Patient, d => d.Patient);
            this.CloneRule(e => e.Patient.Id, d => d.Patient.Id, e => e.Patient != null);

            // VisitType
            this.CloneRule(e => e.VisitType, d => d.VisitType);
            this.CloneRule(e => e.VisitType.Id, d => d.VisitType.Id, e => e.VisitType != null);

            // PatientCase
            this.CloneRule(e => e.PatientCase, d => d.PatientCase);
            this.CloneRule(e => e.PatientCase.Id, d => d.PatientCase.Id, e => e.PatientCase != null);            
       
            this.CloneNullableRule(e => e.CompletedDate, d => d.CompletedDate);

            // Prescriptions is the only collection member here, so it alone goes through
            // CloneEnumerableRule.
            this.CloneEnumerableRule(e => e.Prescriptions, d => d.Prescriptions);
        }

        #endregion
    }
}
