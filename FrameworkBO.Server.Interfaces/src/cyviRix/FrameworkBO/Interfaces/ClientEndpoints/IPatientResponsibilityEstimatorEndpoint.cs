/*
 * A single parameterless check that returns a bool for whether the estimator is licensed.
 */
namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IPatientResponsibilityEstimatorEndpoint
    {
        bool IsLicensed();
    }
}
