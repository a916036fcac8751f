namespace AppService.Core.Models.IMO.ImoProblem.InputDtos
{
    public partial class ImoTermInputDto
    {
        public string FilterByExpression { get; set; }
        public string SearchQuery { get; set; }
    }
}
