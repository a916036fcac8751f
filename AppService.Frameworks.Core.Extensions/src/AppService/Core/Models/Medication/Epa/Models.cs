namespace AppService.Core.Models.Medication.Epa
{
    public partial class EPAInitiationMessage
    {
    }

    public partial class EpaResultDto
    {
    }
}
