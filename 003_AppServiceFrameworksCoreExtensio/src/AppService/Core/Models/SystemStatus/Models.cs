namespace AppService.Core.Models.SystemStatus
{
    public partial class SystemStatusOutageDetails
    {
    }

    public partial class SystemStatusOutagesDto
    {
    }
}
