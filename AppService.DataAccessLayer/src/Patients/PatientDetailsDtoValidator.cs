/*
 * Declares a FluentValidation-based validator for PatientDetailsDto that adds nothing of its own.
 * The model metadata repository and validator factory pass straight to DralanoAbstractValidator,
 * so its behaviour comes entirely from that base class.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using AppService.Frameworks.Validation.ValidationRules;
using FluentValidation;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientDetailsDtoValidator : DralanoAbstractValidator<PatientDetailsDto>
    {
        public PatientDetailsDtoValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory)
            : base(modelMetadataRepository, validatorFactory)
        {
        }
    }
}
