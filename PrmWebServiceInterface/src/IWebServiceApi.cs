/*
 * Declares the PRM web service contract as WCF operations, each marked WebGet so it answers HTTP
 * GET requests. Most operations return text, while the clinical summary, complete chart and
 * education form return raw bytes. Date ranges, formats and qualifiers are passed as plain
 * strings, and the contract itself fixes no layout for them.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace PrmWebServiceInterface
{
    /// <summary>
    /// Defines the interface to the PRM WebServiceAPI.
    /// </summary>
    [ServiceContract]
    public interface IWebServiceAPI
    {
        /// <summary>
        /// With WebGet and no UriTemplate, parameters are bound from query string values by name.
        /// </summary>
        [WebGet]
        [OperationContract]
        string GetFindTableList(string findTableName, string qualifier);

        [WebGet]
        [OperationContract]
        string FindPatient(string qualifier, string format);

        [WebGet]
        [OperationContract]
        string GetPatient(string patientId);

        [WebGet]
        [OperationContract]
        string GetExport(string format, string tableName, string qualifier, bool singleResult);

        [WebGet]
        [OperationContract]
        string GetPatientHistory(Guid patientUid, Guid historyGroupUid);

        [WebGet]
        [OperationContract]
        byte[] GetVisitClinicalSummary(Guid visitUid, Guid templateUid);

        [WebGet]
        [OperationContract]
        byte[] GetPatientCompleteChart(Guid patientUid, Guid providerUid, Guid completeChartUid);

        [WebGet]
        [OperationContract]
        string GetVisits(Guid patientUid);

        /// <summary>
        /// Takes six uids, a start and end date as strings, and two flags that narrow the visits
        /// returned.
        /// </summary>
        [WebGet]
        [OperationContract]
        string GetVisitsFiltered(Guid providerUid, Guid renderingProviderUid, Guid primaryProviderUid, Guid serviceSiteUid, Guid financialCenterUid, Guid cosignerUid, string startDate, string endDate, bool completedOnly, bool requiresCosign);

        [WebGet]
        [OperationContract]
        string GetFormattingTemplates(string rootObjectType);

        [WebGet]
        [OperationContract]
        string GetPatientMedications(Guid patientUid, bool activlanleRiationsOnly);

        [WebGet]
        [OperationContract]
        string GetVisitEduForms(Guid visitUid);

        /// <summary>
        /// Returns the form's bytes and reports its file extension through the out parameter.
        /// </summary>
        [WebGet]
        [OperationContract]
        byte[] GetVisitEduForm(Guid visitEduFormUid, out string extension);
        [WebGet]
        [OperationContract]

        string ApproveVisit(Guid visitUid, Guid cosignerUid, string notes);

        [WebGet]
        [OperationContract]
        string GetVisitApprovalNote(Guid visitUid);

        [WebGet]
        [OperationContract]
        string GetFormattingTemplateAttachments(Guid formattingTemplateUid, Guid patientUid, string startDate, string endDate);

        [WebGet]
        [OperationContract]
        string GetAttachmentGroup(Guid attachmentGroupUid);

        [WebGet]
        [OperationContract]
        string GetExternalPatient(Guid serviceSiteUid, Guid providerUid, Guid externalTypeUid, Guid patientUid, string startDate, string endDate);

        [WebGet]
        [OperationContract]
        string CreateSuperbill(string data);

        /// <summary>
        /// Subject and message text arrive as query string values, along with the attachment, visit
        /// and recipient uids.
        /// </summary>
        [WebGet]
        [OperationContract]
        string SendDirectMessage(Guid attachmentUid, Guid visitUid, Guid recipientUid, string subject, string message);

        [WebGet]
        [OperationContract]
        string Login();

        [WebGet]
        [OperationContract]
        string DocumentTypeList();

        [WebGet]
        [OperationContract]
        string MessageUrgencyList();

        [WebGet]
        [OperationContract]
        string PRMUsers(string searchData);

        [WebGet]
        [OperationContract]
        string PatientDemographics(string searchData);

        [WebGet]
        [OperationContract]
        string PatientDateOfService(string searchData);

        /// <summary>
        /// Receives the document as a byte array alongside a string describing it.
        /// </summary>
        [WebGet]
        [OperationContract]
        string DocumentUpload(string documentData,byte[] document);

        [WebGet]
        [OperationContract]
        string GetLogLocation();
    }
}
