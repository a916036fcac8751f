/*
 * Validates an update to a patient dashboard configuration. The base constructor first registers
 * the name, display order and tile rules. This class then requires the command to carry an Id that
 * is not Guid.Empty.
 */
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation.Repositories;
using FluentValidation;
using System;

namespace AppService.DataAccessLayer.Settings
{
    public class UpdatePatientDashboardConfigurationV2Validator : PatientDashboardConfigurationV2Validator<UpdatePatientDashboardConfigurationV2Command>
    {
        public UpdatePatientDashboardConfigurationV2Validator(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory, IDashboardTileRepository dashboardTileRepository) : base(modelMetadataRepository, validatorFactory, dashboardTileRepository)
        {
            RuleFor(e => e.Id).NotEmpty().NotNull().NotEqual<UpdatePatientDashboardConfigurationV2Command, Guid>(Guid.Empty);
        }
    }
}
