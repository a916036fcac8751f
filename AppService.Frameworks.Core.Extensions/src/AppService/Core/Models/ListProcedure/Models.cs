/*
 * Paging and an untyped Inactive filter for procedure searches.
 */
namespace AppService.Core.Models.ListProcedure
{
    public partial class ListProcedureSearchDto
    {
        public int? CurrentPage { get; set; }
        public object Inactive { get; set; }
        public int? PerPage { get; set; }
    }
}
