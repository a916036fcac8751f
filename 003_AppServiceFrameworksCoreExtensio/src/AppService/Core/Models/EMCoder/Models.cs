namespace AppService.Core.Models.EMCoder
{
    public partial class EMInitialConfigurationDto
    {
    }

    public partial class EMSelectedCodesDto
    {
    }

    public partial class EMValidateSelectedResultsDto
    {
    }
}
