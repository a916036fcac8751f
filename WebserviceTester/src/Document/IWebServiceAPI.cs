namespace WebserviceTester.Document {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Document.IWebServiceAPI")]
    public interface IWebServiceAPI {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetFindTableList", ReplyAction="http://tempuri.org/IWebServiceAPI/GetFindTableListResponse")]
        string GetFindTableList(string server, string database, string findTableName, string qualifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/FindPatient", ReplyAction="http://tempuri.org/IWebServiceAPI/FindPatientResponse")]
        string FindPatient(string server, string database, string qualifier, string format);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetPatient", ReplyAction="http://tempuri.org/IWebServiceAPI/GetPatientResponse")]
        string GetPatient(string server, string database, string patientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetPatientHistory", ReplyAction="http://tempuri.org/IWebServiceAPI/GetPatientHistoryResponse")]
        string GetPatientHistory(string server, string database, System.Guid patientUid, System.Guid historyGroupUid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetVisitClinicalSummary", ReplyAction="http://tempuri.org/IWebServiceAPI/GetVisitClinicalSummaryResponse")]
        byte[] GetVisitClinicalSummary(string server, string database, System.Guid visitUid, System.Guid templateUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetPatientCompleteChart", ReplyAction="http://tempuri.org/IWebServiceAPI/GetPatientCompleteChartResponse")]
        byte[] GetPatientCompleteChart(string server, string database, System.Guid patientUid, System.Guid providerUid, System.Guid completeChartUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetVisits", ReplyAction="http://tempuri.org/IWebServiceAPI/GetVisitsResponse")]
        string GetVisits(string server, string database, System.Guid patientUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetFormattingTemplates", ReplyAction="http://tempuri.org/IWebServiceAPI/GetFormattingTemplatesResponse")]
        string GetFormattingTemplates(string server, string database, string rootObjectType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetPatientMedications", ReplyAction="http://tempuri.org/IWebServiceAPI/GetPatientMedicationsResponse")]
        string GetPatientMedications(string server, string database, System.Guid patientUid, bool activlanleRiationsOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetVisitEduForms", ReplyAction="http://tempuri.org/IWebServiceAPI/GetVisitEduFormsResponse")]
        string GetVisitEduForms(string server, string database, System.Guid visitUid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetVisitEduForm", ReplyAction="http://tempuri.org/IWebServiceAPI/GetVisitEduFormResponse")]
        byte[] GetVisitEduForm(out string extension, string server, string database, System.Guid visitEduFormUid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/Login", ReplyAction="http://tempuri.org/IWebServiceAPI/LoginResponse")]
        string Login();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/DocumentTypeList", ReplyAction="http://tempuri.org/IWebServiceAPI/DocumentTypeListResponse")]
        string DocumentTypeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/MessageUrgencyList", ReplyAction="http://tempuri.org/IWebServiceAPI/MessageUrgencyListResponse")]
        string MessageUrgencyList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/PRMUsers", ReplyAction="http://tempuri.org/IWebServiceAPI/PRMUsersResponse")]
        string PRMUsers(string searchData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/PatientDemographics", ReplyAction="http://tempuri.org/IWebServiceAPI/PatientDemographicsResponse")]
        string PatientDemographics(string searchData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/PatientDateOfService", ReplyAction="http://tempuri.org/IWebServiceAPI/PatientDateOfServiceResponse")]
        string PatientDateOfService(string searchData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/DocumentUpload", ReplyAction="http://tempuri.org/IWebServiceAPI/DocumentUploadResponse")]
        string DocumentUpload(string documentData, byte[] document);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebServiceAPI/GetLogLocation", ReplyAction="http://tempuri.org/IWebServiceAPI/GetLogLocationResponse")]
        string GetLogLocation();
    }
}
