/*
 * Declares a WCF contract, configured as IDocumentUploadService, for saving facility and patient
 * documents and for reading a patient for the image tool, a client application's version, and
 * facility or patient document categories with tags. Every operation is a WebInvoke with JSON
 * responses and wrapped bodies, and each declares ServiceFault as its fault contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Models = Dralerex.ServiceContracts.DocumentUploadService.Models;
using Dralerex.ServiceContracts.EMRService;
using Dralerex.ServiceContracts.Service;

namespace Dralerex.ServiceContracts.DocumentUploadService
{
    [ServiceContract(ConfigurationName = "IDocumentUploadService")]
    public interface IDocumentUploadService
    {
        /// <summary>
        /// WebInvoke without a Method uses POST; the wrapped body style expects each parameter as a
        /// named member of the request body and wraps the return value in an element named after
        /// the operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "SaveFacilityDocument")]
        [FaultContract(typeof(ServiceFault))]
        bool SaveFacilityDocument(IncomingDocument document);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "SavePatientDocument")]
        [FaultContract(typeof(ServiceFault))]
        bool SavePatientDocument(IncomingPatientDocument document);

        /// <summary>
        /// Both arguments travel as named members of the wrapped request body: patientID as a
        /// string and customerID as a number.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "GetPatientForImageTool")]
        [FaultContract(typeof(ServiceFault))]
        Patient GetPatientForImageTool(string patientID, int customerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "GetClientApplicationVersion")]
        [FaultContract(typeof(ServiceFault))]
        Models.ClientApplicationVersion GetClientApplicationVersion(int customerID, ClientApplication application);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "GetFacilityDocumentCategoriesAndTags")]
        [FaultContract(typeof(ServiceFault))]
        List<Models.DocumentCategory> GetFacilityDocumentCategoriesAndTags(int customerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "GetPatientDocumentCategoriesAndTags")]
        [FaultContract(typeof(ServiceFault))]
        List<Models.DocumentCategory> GetPatientDocumentCategoriesAndTags(int customerID);
    }
}
