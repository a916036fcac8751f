/*
 * Lists the device kinds a dashboard configuration can target.
 */
namespace AppService.Core.Models.Widgets.V2
{
    public enum DeviceType
    {
        Desktop,
        Phone,
        Tablet
    }
}
