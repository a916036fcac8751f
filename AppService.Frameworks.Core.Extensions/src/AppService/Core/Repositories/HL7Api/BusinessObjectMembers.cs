/*
 * Adds to IInterfaceImport a message submit that takes a cyviRix IDBContext.
 */
namespace AppService.Core.Repositories.HL7Api
{
    public partial interface IInterfaceImport
    {
        string SubmitHL7Message(global::cyviRix.Framework.Interfaces.IDBContext dbContext, string externalId, string messageCode, string messageEvent, string message);
    }
}
