/*
 * Validates a charge capture. The nested validators check every diagnosis and procedure, and the
 * capture as a whole must carry at least one diagnosis or procedure. The metadata repository and
 * validator factory go to the base validator.
 */
using System;
using System.Linq;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels.Rules;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation.Repositories;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Superbills.Commands;
using AppService.DomainLayer.Superbills.Interfaces;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using FluentValidation;
using FluentValidation.Results;

namespace AppService.DomainLayer.Superbills
{
    public class ChargeCaptureEntityValidator : DomainEntityValidator<ChargeCaptureEntity>
    {
        public ChargeCaptureEntityValidator(IModelMetadataRepository modelMetadataRepository,
                            IValidatorFactory validatorFactory,
                            ICurrentUserContext currentUser)
            : base(modelMetadataRepository, validatorFactory)
        {
            RuleForEach(e => e.Diagnoses).SetValidator(new DiagnosisValidator());
            RuleForEach(e => e.Procedures).SetValidator(new ProcedureValidator());

            // In FluentValidation a When clause applies by default to every earlier rule in its
            // chain. The empty and null checks on Diagnoses therefore run only when Procedures is
            // null or empty. With the mirrored rule below, a capture fails only if both lists are
            // missing or empty.
            RuleFor(e => e.Diagnoses)
                .NotEmpty()
                .NotNull().When(e => e.Procedures == null || !e.Procedures.Any())
                .WithMessage("At least one Diagnosis or Procedure must be provided");

            RuleFor(e => e.Procedures)
                .NotEmpty()
                .NotNull().When(e => e.Diagnoses == null || !e.Diagnoses.Any())
                .WithMessage("At least one Diagnosis or Procedure must be provided");
        }

        public class DiagnosisValidator : AbstractValidator<DiagnosisValue>
        {
            public DiagnosisValidator()
            {
                // Code9 is required only when Code10 is blank or whitespace, and the reverse holds
                // for Code10, so a diagnosis passes with either code set.
                RuleFor(e => e.Code9)
                    .NotEmpty()
                    .NotNull().When(e => string.IsNullOrWhiteSpace(e.Code10))
                    .WithMessage("Code 9 or Code 10 must be provided");

                RuleFor(e => e.Code10)
                    .NotEmpty()
                    .NotNull().When(e => string.IsNullOrWhiteSpace(e.Code9))
                    .WithMessage("Code 9 or Code 10 must be provided");

                // Description is required on every diagnosis whatever codes it has.
                RuleFor(e => e.Description).NotEmpty().NotNull();
            }
        }

        public class ProcedureValidator : AbstractValidator<ProcedureValue>
        {
            public ProcedureValidator()
            {
                // A procedure must reference a procedure id; Guid.Empty is rejected.
                RuleFor(e => e.ProcedureId).NotEqual(Guid.Empty);
                RuleFor(e => e.DisplayOrder).NotNull();
            }
        }
    }
}
