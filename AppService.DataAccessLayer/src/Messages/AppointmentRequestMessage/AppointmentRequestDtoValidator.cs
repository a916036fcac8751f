/*
 * Validates PatientAppointmentRequestDto by handing the metadata repository and validator factory
 * to the DralanoAbstractValidator base. It adds no rules of its own, so every check it applies
 * comes from that base.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.Validators;
using FluentValidation;

namespace AppService.DataAccessLayer.Messages.AppointmentRequestMessage
{
    public class AppointmentRequestDtoValidator : DralanoAbstractValidator<PatientAppointmentRequestDto>
    {
        public AppointmentRequestDtoValidator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory) : base(modelMetadataRepository, validatorFactory)
        { }
    }
}
