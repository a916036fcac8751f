namespace AppService.Core.Models.IMO.ImoProblem.InputDtos
{
    public partial class ImoTermInputDto : global::AppService.Core.Models.IMO.Common.Commands.ImoSearchCommand
    {
        /// <summary>
        /// The text searched for (the search term of the command).
        /// </summary>
        public string SearchQuery
        {
            get { return SearchTerm; }
            set { SearchTerm = value; }
        }
    }
}
