/*
 * Paging and an untyped Inactive filter for negation reason searches.
 */
namespace AppService.Core.Models.ListNegationReasonSearchDto
{
    public partial class ListNegationReasonSearchDto
    {
        public int? CurrentPage { get; set; }
        public object Inactive { get; set; }
        public int? PerPage { get; set; }
    }
}
