using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Contract for fetching a document as PDF, picking the printer and acting on the result of
    /// printing.
    /// </summary>
    public interface IPdfPrintPerformerActions
    {

        /// <summary>
        /// Implementation of this interface should return the client default
        /// printer name. If return is empty or the printer wasn't found, 
        /// then the intended implementor will bring up a "page setup" 
        /// dialog box
        /// </summary>
        string GetPrinterName();

        /// <summary>
        /// Implementation of this interface should return a 
        /// PrintablePdfDto of the desired document.
        /// </summary>
        PrintablePdfDto GetDocumentAsPdf(ObjectContext objectContext, Guid uid);

        /// <summary>
        /// Implementor can freely act on 
        /// the result of the PdfPrintOperation
        /// </summary>
        void PrintCompleted(Guid uid);

        /// <summary>
        /// Implementor can freely act on 
        /// the result of the PdfPrintOperation
        /// </summary>
        void PrintFailed(Guid uid, ActionResult actionRequest);
    }
}
