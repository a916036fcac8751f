/*
 * Logging contract with four severity methods, each taking a message string and an untyped values
 * object.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public interface IEventLogHandler
    {
        void Error(string message, object values);

        void Warning(string message, object values);

        void Info(string message, object values);

        void Debug(string message, object values);
    }
}
