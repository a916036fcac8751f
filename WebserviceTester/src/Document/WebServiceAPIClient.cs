namespace WebserviceTester.Document {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebServiceAPIClient : System.ServiceModel.ClientBase<WebserviceTester.Document.IWebServiceAPI>, WebserviceTester.Document.IWebServiceAPI {
        
        public WebServiceAPIClient() {
        }
        
        public WebServiceAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string GetFindTableList(string server, string database, string findTableName, string qualifier) {
            return base.Channel.GetFindTableList(server, database, findTableName, qualifier);
        }
        
        public string FindPatient(string server, string database, string qualifier, string format) {
            return base.Channel.FindPatient(server, database, qualifier, format);
        }
        
        public string GetPatient(string server, string database, string patientId) {
            return base.Channel.GetPatient(server, database, patientId);
        }
        
        public string GetPatientHistory(string server, string database, System.Guid patientUid, System.Guid historyGroupUid) {
            return base.Channel.GetPatientHistory(server, database, patientUid, historyGroupUid);
        }
        
        public byte[] GetVisitClinicalSummary(string server, string database, System.Guid visitUid, System.Guid templateUid) {
            return base.Channel.GetVisitClinicalSummary(server, database, visitUid, templateUid);
        }
        
        public byte[] GetPatientCompleteChart(string server, string database, System.Guid patientUid, System.Guid providerUid, System.Guid completeChartUid) {
            return base.Channel.GetPatientCompleteChart(server, database, patientUid, providerUid, completeChartUid);
        }

        public string GetVisits(string server, string database, System.Guid patientUid) {
            return base.Channel.GetVisits(server, database, patientUid);
        }
        
        public string GetFormattingTemplates(string server, string database, string rootObjectType) {
            return base.Channel.GetFormattingTemplates(server, database, rootObjectType);
        }
        
        public string GetPatientMedications(string server, string database, System.Guid patientUid, bool activlanleRiationsOnly) {
            return base.Channel.GetPatientMedications(server, database, patientUid, activlanleRiationsOnly);
        }
        
        public string GetVisitEduForms(string server, string database, System.Guid visitUid) {
            return base.Channel.GetVisitEduForms(server, database, visitUid);
        }
        
        public byte[] GetVisitEduForm(out string extension, string server, string database, System.Guid visitEduFormUid) {
            return base.Channel.GetVisitEduForm(out extension, server, database, visitEduFormUid);
        }
        
        public string Login() {
            return base.Channel.Login();
        }
        
        public string DocumentTypeList() {
            return base.Channel.DocumentTypeList();
        }
        
        public string MessageUrgencyList() {
            return base.Channel.MessageUrgencyList();
        }
        
        public string PRMUsers(string searchData) {
            return base.Channel.PRMUsers(searchData);
        }
        
        public string PatientDemographics(string searchData) {
            return base.Channel.PatientDemographics(searchData);
        }
        
        public string PatientDateOfService(string searchData) {
            return base.Channel.PatientDateOfService(searchData);
        }
        
        public string DocumentUpload(string documentData, byte[] document) {
            return base.Channel.DocumentUpload(documentData, document);
        }
        
        public string GetLogLocation() {
            return base.Channel.GetLogLocation();
        }
    }
}
