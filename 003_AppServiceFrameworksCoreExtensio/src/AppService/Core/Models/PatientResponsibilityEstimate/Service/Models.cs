namespace AppService.Core.Models.PatientResponsibilityEstimate.Service
{
    public partial class AttachEstimatePdfToPatientRequest
    {
    }

    public partial class AttachEstimatePdfToPatientResponse
    {
    }

    public partial class CreateSessionRequest
    {
    }

    public partial class CreateSessionResponse
    {
    }

    public partial class GetGatherDetailsRequest
    {
    }

    public partial class GetGatherDetailsResponse
    {
    }
}
