namespace AppService.Core.Models.Models
{
    /// <summary>
    /// Lists menu item kinds; Angular is 0, the default of an unset field.
    /// </summary>
    public enum MenuItemType
    {
        Angular,
        MenuItem,
        Report
    }
}
