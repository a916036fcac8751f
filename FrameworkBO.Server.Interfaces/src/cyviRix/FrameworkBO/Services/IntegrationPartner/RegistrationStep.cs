/*
 * Names the registration steps that FhirRegistrationData keeps in its RegistrationSteps list.
 */
namespace cyviRix.FrameworkBO.Services.IntegrationPartner
{
    public enum RegistrationStep
    {
        Completion,
        IntegrationSetupCompleted,
        RegisterCustomerLicense,
        RegistrationCodesSentToNuvem,
        RegistrationCompleted,
        RetrieveCustomerLicense
    }
}
