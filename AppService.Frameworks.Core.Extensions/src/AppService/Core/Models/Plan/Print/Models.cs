namespace AppService.Core.Models.Plan.Print
{
    public partial class PrmCC
    {
    }
}
