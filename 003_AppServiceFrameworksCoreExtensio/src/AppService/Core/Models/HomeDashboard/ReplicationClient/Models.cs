namespace AppService.Core.Models.HomeDashboard.ReplicationClient
{
    public partial class ReplicationClientDto
    {
    }
}
