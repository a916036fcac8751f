/*
 * Requires a settable Header string on any message type that implements it.
 */
namespace AppService.Core.Models.Notifications
{
    public interface IMessageBase
    {
        string Header { get; set; }
    }
}
