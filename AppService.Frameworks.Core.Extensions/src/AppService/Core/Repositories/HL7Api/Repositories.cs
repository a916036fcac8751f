/*
 * Declares the HL7 message receive contract and the IInterfaceImport message helpers.
 */
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.HL7Api
{
    public interface IHL7ApiService
    {
        /// <summary>
        /// hl7PartnerUid is a string parameter with a default.
        /// </summary>
        CommandResult<bool> ReceivedHL7Messages(string hl7messages, string hl7PartnerUid = "");
    }

    public partial interface IInterfaceImport
    {
        global::System.Collections.Generic.IEnumerable<string> BatchSeparator(string hl7Messages);
        string GetFieldValue(string hl7Message, string field);
    }
}
