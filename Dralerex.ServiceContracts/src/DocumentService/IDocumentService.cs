/*
 * Declares a WCF service contract for document work: turning HTML or a URL into a returned stream,
 * converting a file description, merging, splitting and rotating files, counting PDF pages, and
 * adding headers or page numbers. Every operation lists ServiceFault as a fault contract, so a
 * failure the service reports that way reaches clients as a typed fault.
 */
using Dralerex.ServiceContracts.DocumentService.Models;
using Dralerex.ServiceContracts.Service;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.DocumentService
{
    /// <summary>
    /// Endpoint configuration refers to this contract by the name IDocumentServices, not by the
    /// interface name.
    /// </summary>
    [ServiceContract(ConfigurationName = "IDocumentServices")]
    public interface IDocumentService
    {
        /// <summary>
        /// The C# compiler fills default arguments in at the call site, so callers who omit them
        /// send empty margin strings, portrait orientation and zero spacing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Stream Convert(
            string html,
            string header,
            string footer,
            string marginTopInCm = "",
            string marginRightInCm = "",
            string marginBottomInCm = "",
            string marginLeftInCm = "",
            bool isLandscape = false,
            float headerSpacing = 0,
            float footerSpacing = 0);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Stream ConvertUrl(string url,
            string marginTopInCm = "",
            string marginRightInCm = "",
            string marginBottomInCm = "",
            string marginLeftInCm = "",
            bool isLandscape = false);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        FileConvert PerformPdfConvert(FileConvert fileInfo);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool MergeOperation(string[] fileName, string destinationFileName, int count);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int[] SplitOperation(string fileName, int selectedID, int splitLocation, string[] destination);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool Rotate(string sourceFile, string destinationFile, int pageNumber, string rotateType);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetPdfPageCount(string filePath);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string AddHeader(string filePath, string fileName, IEnumerable<PdfHeader> details);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool AddPageNumber(string filePath, string fileName, PdfHeader details);
    }
}
