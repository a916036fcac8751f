/*
 * Tells clients whether the patient responsibility estimator is licensed by asking the injected
 * estimator service on each call.
 */
using FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class PatientResponsibilityEstimatorEndpoint: IPatientResponsibilityEstimatorEndpoint
    {
        private readonly IPatientResponsibilityEstimatorService _patientResponsibilityEstimatorService;

        public PatientResponsibilityEstimatorEndpoint(IPatientResponsibilityEstimatorService patientResponsibilityEstimatorService)
        {
            _patientResponsibilityEstimatorService = patientResponsibilityEstimatorService;
        }
        public bool IsLicensed()
        {
            // The service method is spelled IsLicenced, and its answer is returned unchanged.
            return _patientResponsibilityEstimatorService.IsLicenced();
        }
    }
}
