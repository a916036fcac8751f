/*
 * Checks a visit info entity with FluentValidation rules and with permission checks made through
 * the visit info facade. The constructor registers field rules on referring dates, the financial
 * center's active state, whether the account, appointment and case belong to the patient, the
 * strike-out visit type permission, the required visit reason and the rendering provider's EMR
 * license. Most rules are guarded by When conditions, so a missing related object or patient skips
 * them. Validate runs all these rules and then appends two permission failures that do not depend
 * on the entity's contents.
 */
using AppService.Core.Models.Providers;
using AppService.Core.Security;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using FluentValidation;
using FluentValidation.Validators;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DomainLayer.FNC.Validators
{
    public class VisitInfoEntityValidator : DomainEntityValidator<VisitInfoEntity>
    {
        private readonly IVisitInfoFacade _facade;

        public VisitInfoEntityValidator(
            IModelMetadataRepository modelMetadataRepository,
            IValidatorFactory validatorFactory,
            IVisitInfoFacade facade
        ) : base(modelMetadataRepository, validatorFactory)
        {
            _facade = facade;

            // With a visit date set, the referring date may equal it but not be later; a referring
            // date one day after the visit fails.
            RuleFor(x => x.ReferringDate)
                .LessThanOrEqualTo(x => x.VisitDate)
                .When(x => x.VisitDate != default(DateTime))
                .WithMessage("Referring Date can't be after visit date.");

            // With no visit date, today is the upper bound instead; the two When conditions
            // exclude each other, so only one of these date rules applies.
            RuleFor(x => x.ReferringDate)
                .LessThanOrEqualTo(x => DateTime.Today)
                .When(x => x.VisitDate == default(DateTime))
                .WithMessage("Referring Date can't be after visit date.");

            // Applies only to entities in the Existing state with a financial center set; every
            // other state skips the active check.
            RuleFor(x => x.FinancialCenter)
                .Must(x => !x.Inactive)
                .When(x => x.FinancialCenter != null && x.State == EntityState.Existing)
                .WithMessage("Financial Center must be active.");

            // This rule and the two after it compare against Patient.Id and are skipped when
            // Patient is null, so a visit with no patient gets no ownership check.
            RuleFor(x => x.Account)
                .Must((x, y) => y.PersonId == x.Patient.Id)
                .When(x => x.Account != null && x.Patient != null)
                .WithMessage("Account does not belong to patient.");

            RuleFor(x => x.Appointment)
                .Must((x, y) => y.PatientId == x.Patient.Id)
                .When(x => x.Appointment != null && x.Patient != null)
                .WithMessage("Appointment is not associated with the patient.");

            RuleFor(x => x.PatientCase)
                .Must((x, y) => y.PatientId == x.Patient.Id)
                .When(x => x.PatientCase != null && x.Patient != null)
                .WithMessage("PatientCase does not belong to patient.");

            // The visit type's value is not inspected; the rule only asks the facade for the
            // override permission when the id is the strike-out system guid, and a null VisitType
            // skips it through the null-conditional access.
            RuleFor(x => x.VisitType)
                .Must(x => _facade.IsAllowed(Permission.VisitStatusOverride))
                .When(x => x.VisitType?.Id == SystemGuid.VisitType_StrikeOut)
                .WithMessage(Permission.VisitStatusOverride.NotAuthorized());

            // The visit reason becomes required only once a visit type is chosen.
            RuleFor(x => x.ReasonForVisitType)
                .NotEmpty()
                .When(x => x.VisitType != null);

            // License is tested as a flag set: a null License fails, and so does a license that
            // has other flags but not the Emr bit.
            RuleFor(x => x.RenderingProvider)
                .Must(x => x.License != null && (x.License & ProviderLicenses.Emr) == ProviderLicenses.Emr)
                .When(x => x.RenderingProvider != null)
                .WithMessage(x => $"License Error: The provider '{x.RenderingProvider?.FullName}' is not licensed to use the EMR.");
        }

        /// <summary>
        /// Both permission failures use an empty property name, so they attach to no field, and
        /// they are checked on every call after the rule results, so either or both can be added to
        /// a result that already holds rule errors.
        /// </summary>
        public override FluentValidation.Results.ValidationResult Validate(FluentValidation.ValidationContext<VisitInfoEntity> context)
        {
            var result = base.Validate(context);

            if (!_facade.IsAllowed(Permission.ViewVisitInfoHistory))
            {
                result.Errors.Add(new FluentValidation.Results.ValidationFailure(String.Empty, Permission.ViewVisitInfoHistory.NotAuthorized()));
            }

            if (!_facade.IsAllowed(Permission.WriteVisitInfo))
            {
                result.Errors.Add(new FluentValidation.Results.ValidationFailure(String.Empty, Permission.WriteVisitInfo.NotAuthorized()));
            }

            return result;
        }
    }
}
