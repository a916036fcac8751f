namespace AppService.Core.Models.Documentation
{
    public partial class CCDADummyObject
    {
    }
}
