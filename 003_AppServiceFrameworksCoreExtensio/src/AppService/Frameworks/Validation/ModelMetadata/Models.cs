namespace AppService.Frameworks.Validation.ModelMetadata
{
    public partial class ChargeCaptureDiagnosis
    {
    }

    public partial class ChargeCaptureProcedure
    {
    }
}
