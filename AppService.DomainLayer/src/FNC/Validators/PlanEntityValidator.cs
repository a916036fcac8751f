/*
 * Validates PlanEntity instances using only the shared DomainEntityValidator base, with no rules
 * of its own. Its constructor is protected, so only a derived class can create it.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.Repositories;
using FluentValidation;

namespace AppService.DomainLayer.FNC.Validators;

public class PlanEntityValidator : DomainEntityValidator<PlanEntity>
{
  protected PlanEntityValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory) : base(modelMetadataRepository, validatorFactory)
  {
  }
}
