using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation.Repositories;
using FluentValidation;

namespace AppService.DomainLayer.Patients
{
    /// <summary>
    /// <see cref="PatientEntity"/> validator
    /// </summary>
    /// <remarks>
    /// Base on the FluentValidation framework <seealso href="http://fluentvalidation.net/"/>
    /// </remarks>
    public class PatientEntityValidator : DomainEntityValidator<PatientEntity>
    {
        /// <summary>
        /// Protected constructor: this class can be built only by derived types, not directly or by
        /// a container.
        /// </summary>
        protected PatientEntityValidator(
            IModelMetadataRepository modelMetadataRepository,
            IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {
        }
    }
}
