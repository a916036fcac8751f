namespace AppService.Core.Models.ExportDefinition
{
    public partial class DpnOrderAction
    {
    }
}
