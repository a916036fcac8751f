/*
 * Validates the create-dashboard-configuration V2 command by reusing every rule of the generic
 * dashboard configuration validator, passing its three repositories straight to the base
 * constructor.
 */
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation.Repositories;
using FluentValidation;

namespace AppService.DataAccessLayer.Settings;

public class CreatePatientDashboardConfigurationV2Validator(
    IModelMetadataRepository modelMetadataRepository, 
    IValidatorFactory validatorFactory,
    IDashboardTileRepository dashboardTileRepository) : 
    PatientDashboardConfigurationV2Validator<CreatePatientDashboardConfigurationV2Command>(modelMetadataRepository, validatorFactory, dashboardTileRepository)
{    
}
