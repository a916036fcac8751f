/*
 * Applies cross-field business rules to a SigEntity with FluentValidation, declaring them in the
 * constructor on top of the DomainEntityValidator base, which receives the metadata repository and
 * validator factory. Most rules turn on the IsAdministered or IsSampleGiven flags. When a flag is
 * true, the rules restrict pharmacy, instruction count and the duration, refill,
 * dispense-as-written and maintenance settings.
 */
using System.Linq;
using FluentValidation;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Medications.Entities.ModelMetadatas
{
    public class SigEntityValidator : DomainEntityValidator<SigEntity>
    {
        public SigEntityValidator(IModelMetadataRepository modelMetadataRepository,
            IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {
          
            // The two flags cannot both be true: IsSampleGiven must be false whenever
            // IsAdministered is true.
            RuleFor(x => x.IsSampleGiven).NotEqual(true).When(x => x.IsAdministered).WithMessage("Samples Given RX cannot be administered");
            RuleFor(x => x.Pharmacy).Must(x => x == null).When(x => (x.IsAdministered || x.IsSampleGiven)).WithMessage("Pharmacy must be null when Administered or Samples Given");
            // With the next two rules, an administered sig needs exactly one instruction, and that
            // instruction has no Duration or Refills. All returns true on an empty list, but Count
            // == 1 has already excluded that case.
            RuleFor(x => x.Instructions).Must(x => x.Count == 1).When(x => x.IsAdministered || x.IsSampleGiven).WithMessage("Complex/Custom SIG not allowed when Administered or Samples Given");
            RuleFor(x => x.Instructions).Must(x => x.All(y=> !y.Duration.HasValue)).When(x => (x.IsAdministered)).WithMessage("Administered drug cannot have a duration");
            RuleFor(x => x.Instructions).Must(x => x.All(y=> !y.Refills.HasValue)).When(x => (x.IsAdministered)).WithMessage("Administered drug cannot have a refills");
            RuleFor(x => x.DispenseAsWritten).Must(x => !x).When(x => (x.IsAdministered)).WithMessage("Administered drug cannot be Dispensed as Written");
            RuleFor(x => x.IsMaintenanceDrug).Must(x => !x).When(x => (x.IsAdministered)).WithMessage("Administered drug cannot be a Maintentance Drug");

        }

    }
}
