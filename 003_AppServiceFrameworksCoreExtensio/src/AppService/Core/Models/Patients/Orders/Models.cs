namespace AppService.Core.Models.Patients.Orders
{
    public partial class RelDpnGroupDpnNodeDto
    {
    }
}
