using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using System;
using System.Security.Principal;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Builds the document request for the generated pdf service
    /// </summary>
    public interface IBillingDocumentManager
    {
        /// <summary>
        /// Retrieves the values to build the statement requested document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the ledger</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetStatement(DocumentRequestSettings documentRequestSettings, Guid patientId);

        /// <summary>
        /// Retrieves the values to build the statement history item requested document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the ledger</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetStatementHistoryItem(DocumentRequestSettings documentRequestSettings, Guid patientId);

        /// <summary>
        /// Retrieves the values to build the patient ledger requested Ledger document url. 
        ///	Does not actually 'push' the pushes the dynamic document request to the generated pdf service.
        /// </summary>
        /// <param name="documentRequestSettings">Settings that will be converted into url parameters for the request</param>
        /// <param name="patientId">Patient's id (GUID) for the ledger</param>
        /// <returns>The command results containing the attachment</returns>
        CommandResult<AttachmentDto> GetLedger(DocumentRequestSettings documentRequestSettings, Guid patientId);
    }
}
