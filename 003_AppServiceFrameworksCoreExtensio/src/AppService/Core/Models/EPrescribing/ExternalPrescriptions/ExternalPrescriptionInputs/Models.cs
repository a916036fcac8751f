namespace AppService.Core.Models.EPrescribing.ExternalPrescriptions.ExternalPrescriptionInputs
{
    public partial class UdsHealthCenterReportingData
    {
    }
}
