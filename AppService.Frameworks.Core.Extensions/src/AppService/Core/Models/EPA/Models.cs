namespace AppService.Core.Models.EPA
{
    public partial class InitEpaAcceleratorDto
    {
    }
}
