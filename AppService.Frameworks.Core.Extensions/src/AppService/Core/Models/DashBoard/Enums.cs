/*
 * Two sort directions; Asc has underlying value 0, Desc 1.
 */
namespace AppService.Core.Models.DashBoard
{
    public enum SortDirectionEnum
    {
        Asc,
        Desc
    }
}
