/*
 * Declares a one-member enum whose Inactive has underlying value 0.
 */
namespace AppService.Core.Models.Lists
{
    public enum ListItemWithDisplayOrderBase
    {
        Inactive
    }
}
