/*
 * Declares a WCF contract with string-returning FindPatient and GetPatient operations. FindPatient
 * is mapped to an HTTP GET that reads its parameters from the query string and answers in bare
 * JSON.
 */
using System;
using System.ServiceModel;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;

namespace PRMIntegrationService
{
    [ServiceContract]
    public interface IPatientSvc
    {
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "GET", ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, UriTemplate = "?qualifier={qualifier}&format={format}")]
        String FindPatient(string qualifier, string format);

        /// <summary>
        /// This operation has no WebInvoke attribute, so no URI template or response format is
        /// declared for it.
        /// </summary>
        [OperationContract]
        String GetPatient(string patientId);
    }
}
