/*
 * Declares the WCF contract that exposes this service's operations over HTTP with JSON replies.
 * The operations cover appointments, questionnaires, messaging, facilities and providers, drugs
 * and prescribers, documents, faxes, record migration and patient demographics. Each operation is
 * a POST route whose request and response bodies are wrapped JSON objects. Most operations take an
 * int customerID as their first argument. The interface holds no state, and nothing in it requires
 * calls to be made in a set order; any such order would come from the implementation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Web;
using Dralerex.ServiceContracts.EMRService.Models;
using Dralerex.ServiceContracts.ExternalGatewayService.Models;
using Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics;
using Dralerex.ServiceContracts.MasterPatientService.Models;
using Dralerex.ServiceContracts.MasterPatientService.Models.Types;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Document;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Organization;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Person;
using Dralerex.ServiceContracts.Service;

namespace Dralerex.ServiceContracts.EMRService
{
    /// <summary>
    /// ConfigurationName is the name that endpoint elements in configuration use to refer to this
    /// contract. If it changes, those config entries no longer bind to the interface.
    /// </summary>
    [ServiceContract(ConfigurationName = "ICloudCustomerService")]
    public interface ICloudCustomerService
    {
        /// <summary>
        /// Every operation here follows this attribute pattern. WebInvoke with no Method means
        /// POST. Wrapped means the request body is a JSON object keyed by parameter names, and the
        /// reply is an object keyed by method name plus "Result". FaultContract allows a
        /// FaultException of ServiceFault to reach callers as a typed fault. This operation takes
        /// no parameters and replies with {"GetCloudCustomerServiceSupportedFeaturesResult":[...]}.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate="GetCloudCustomerServiceSupportedFeatures")]
        [FaultContract(typeof(ServiceFault))]
        List<CloudCustomerServiceSupportedFeatures> GetCloudCustomerServiceSupportedFeatures();

        /// <summary>
        /// The request body looks like {"customerID":7,"patientID":"p1","email":{...}}, with the
        /// Email type serialized as a nested object under the key "email". The reply is a single
        /// string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate="AddPatientEmail")]
        [FaultContract(typeof(ServiceFault))]
        string AddPatientEmail(int customerID, string patientID, Email email);

        /// <summary>
        /// A boolean reply comes back wrapped, for example
        /// {"CheckIsQuestionnaireStartedResult":true}.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "CheckIsQuestionnaireStarted")]
        [FaultContract(typeof(ServiceFault))]
        bool CheckIsQuestionnaireStarted(int customerID,string patientID);

        /// <summary>
        /// The whole Appointment is posted as a nested JSON object under the key "appointment", and
        /// the reply is a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate="CreateAppointment")]
        [FaultContract(typeof(ServiceFault))]
        string CreateAppointment(int customerID, Appointment appointment);

        /// <summary>
        /// The reply is an int, wrapped as {"CreateQuestionnaireResult":n}.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "CreateQuestionnaire")]
        [FaultContract(typeof(ServiceFault))]
        int CreateQuestionnaire(int customerID, string patientID);

        /// <summary>
        /// The JSON key for the appointment is the parameter name "waitlistAppointment", not
        /// "appointment" as in CreateAppointment. Renaming the parameter changes the wire format.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "CreateWaitlistAppointment")]
        [FaultContract(typeof(ServiceFault))]
        int CreateWaitlistAppointment(int customerID, string patientID, Appointment waitlistAppointment);

        /// <summary>
        /// DataContractJsonSerializer sends the ContactType enum as its underlying number, not its
        /// name.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "DeleteContact")]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteContact(int customerID, string patientID, string externalContactID, ContactType contactType);

        /// <summary>
        /// The route is "DeleteOnHoldAppointments", but the reply key comes from the method name:
        /// {"DeletePatientsOnHoldAppointmentsResult":n}.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "DeleteOnHoldAppointments")]
        [FaultContract(typeof(ServiceFault))]
        int DeletePatientsOnHoldAppointments(int customerID, string patientID);

        /// <summary>
        /// This operation takes only the customer ID and returns a boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "DeregisterSecureMessageProviders")]
        [FaultContract(typeof(ServiceFault))]
        bool DeregisterSecureMessageProviders(int customerID);

        /// <summary>
        /// The route string "AdditionalVisitReason" differs from the method name, and clients must
        /// post to the route. The free-text reason is passed as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AdditionalVisitReason")]
        [FaultContract(typeof (ServiceFault))]
        List<VisitReason> GetAdditionalVisitReason(int customerID, string reason);

        /// <summary>
        /// This operation returns every Prescriber the implementation yields for the customer, as a
        /// JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetAllPrescribers")]
        [FaultContract(typeof (ServiceFault))]
        List<Prescriber> GetAllPrescribers(int customerID);

        /// <summary>
        /// The reply is a single Appointment object rather than a list. Callers identify it by
        /// customer, facility and patient.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetAppointmentByPatientID")]
        [FaultContract(typeof(ServiceFault))]
        Appointment GetAppointmentByPatientID(int customerID, string facilityID, string patientID);

        /// <summary>
        /// Here month and year are JSON numbers, for example "month":3. GetAvailableSlots takes the
        /// same kind of values as strings, so a client cannot reuse one body shape for both. The
        /// return type Calender is used as it is declared.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AvailableDate")]
        [FaultContract(typeof (ServiceFault))]
        Calender GetAvailableDate(int customerID, string appointmentTypeID, string visitReason, string facilityID, string resourceID, int month, int year,
                      bool isReschedule, string appointmentID);

        /// <summary>
        /// This is the widest request in the contract, with ten keys. presentMonth, presentYear and
        /// date are strings, so their text format is set by the implementation, not by this
        /// contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AvailableSlot")]
        [FaultContract(typeof (ServiceFault))]
        List<AvailableSlots> GetAvailableSlots(int customerID, string appointmentTypeID,
                                string visitReasonID, string facilityID, string resourceID,
                                string presentMonth, string presentYear, string date, string appointmentID, string patientID);

        /// <summary>
        /// This operation returns a string for the given customer and facility.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetAvailableWaitingRoom")]
        [FaultContract(typeof (ServiceFault))]
        string GetAvailableWaitingRoom(int customerID, string facilityID);

        /// <summary>
        /// The slash in "Message/Categories" makes the route a two-segment path under the endpoint
        /// address.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "Message/Categories")]
        [FaultContract(typeof(ServiceFault))]
        List<MessageCategory> GetCategories(int customerID, string facilityID, string patientID);

        /// <summary>
        /// Clients must post to the template text exactly as written here. The reply key still
        /// follows the method name: "GetCategoryCountByPatientIDResult".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetCatagoryCountByPatientID")]
        [FaultContract(typeof(ServiceFault))]
        PageSequence GetCategoryCountByPatientID(int customerID, string patientID, string currentCategoryID);

        /// <summary>
        /// The reply is one Category object, chosen by categoryID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetCategoryQuestions")]
        [FaultContract(typeof(ServiceFault))]
        Category GetCategoryQuestions(int customerID, string patientID, string categoryID);

        /// <summary>
        /// synonymIDs arrives as a JSON array of strings, for example ["a","b"]. An empty array is
        /// valid JSON for this parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetChildSynonymsByParentSynonymIDs")]
        [FaultContract(typeof (ServiceFault))]
        List<ChildSynonym> GetChildSynonymsBySynonymIDs(int customerID, string patientID, List<string> synonymIDs);

        /// <summary>
        /// The IEnumerable return is written out as a JSON array. Its element type,
        /// FacilityInformation, is also the input type of UpdateFacilityEPrescribingStatus.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetCustomerFacilities")]
        [FaultContract(typeof (ServiceFault))]
        IEnumerable<FacilityInformation> GetCustomerFacilities(int customerID);

        /// <summary>
        /// DataContractJsonSerializer writes a byte[] as a JSON array of numbers, not as base64. A
        /// 3-byte file becomes [1,2,3], so the reply grows to roughly up to four characters per
        /// byte.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetDocumentFileBinary")]
        [FaultContract(typeof (ServiceFault))]
        byte[] GetDocumentFileBinary(int customerID, string documentFileID);

        /// <summary>
        /// This operation takes the same key pair as GetDocumentFileBinary but returns structured
        /// data instead of raw bytes.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetDaaSDocumentProcessingData")]
        [FaultContract(typeof(ServiceFault))]
        DaaSDocumentProcessingData GetDaaSDocumentProcessingData(int customerID, string documentFileID);

        /// <summary>
        /// userID comes before customerID here. The capitalized parameter names (DocumentID,
        /// CategoryAndSub_IDs, AssignedPersonID, PatientID) become the JSON keys with that exact
        /// casing.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "DaaSSaveDocumentSelections")]
        [FaultContract(typeof(ServiceFault))]
        bool DaaSSaveDocumentSelections(string userID, int customerID, string DocumentID, List<string> CategoryAndSub_IDs, string AssignedPersonID, string PatientID);

        /// <summary>
        /// Obsolete without a message gives callers that compile against this interface a warning.
        /// The operation stays exposed as the route "GetDrugByNameAndClass".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetDrugByNameAndClass")]
        [FaultContract(typeof (ServiceFault))]
        [Obsolete]
        List<RoutedMedication> GetDrugByNameOrClass(int customerID, string patientID, string searchText);


        /// <summary>
        /// This is a name search by searchText for a customer. Unlike GetDrugByNameOrClass, it
        /// takes no patientID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetDrugsByName")]
        [FaultContract(typeof(ServiceFault))]
        List<DrugName> GetDrugsByName(int customerID, string searchText);

        /// <summary>
        /// The route "FacilitiesWithContacts" is scoped to one patient and returns Facility
        /// objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "FacilitiesWithContacts")]
        [FaultContract(typeof (ServiceFault))]
        List<Facility> GetFacilitiesWithContacts(int customerID, string patientID);

        /// <summary>
        /// This operation returns a list of Facility for the customer at the route
        /// "InternalMedicalFacilitiesByCustomer".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "InternalMedicalFacilitiesByCustomer")]
        [FaultContract(typeof(ServiceFault))]
        List<Facility> GetInternalMedicalFacilitiesByCustomer(int customerID);

        /// <summary>
        /// This is a single-Facility lookup by internalMedicalFacilityID, posted to
        /// "InternalMedicalFacilityByID".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "InternalMedicalFacilityByID")]
        [FaultContract(typeof(ServiceFault))]
        Facility GetInternalMedicalFacility(int customerID, string internalMedicalFacilityID);

        /// <summary>
        /// This is a single-Facility lookup by facilityCode, posted to "FacilityByCode".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "FacilityByCode")]
        [FaultContract(typeof(ServiceFault))]
        Facility GetFacilityByFacilityCode(int customerID, string facilityCode);

        /// <summary>
        /// This is a single-Facility lookup by facilityName, posted to "FacilityByName".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "FacilityByName")]
        [FaultContract(typeof(ServiceFault))]
        Facility GetFacilityByName(int customerID, string facilityName);

        /// <summary>
        /// This operation returns Facility objects, the same element type as the other facility
        /// lookups, for a whole customer.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetFacilityOrganizationNames")]
        [FaultContract(typeof (ServiceFault))]
        List<Facility> GetFacilityOrganizationNames(int customerID);

        /// <summary>
        /// The route "PortalPreferences" differs from the method name. The reply is wrapped as
        /// {"GetFacilityPrivacyPracticesResult":"..."}.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "PortalPreferences")]
        [FaultContract(typeof (ServiceFault))]
        string GetFacilityPrivacyPractices(int customerID, string facilityID);

        /// <summary>
        /// The IEnumerable of UserInformation is serialized as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetFacilityUsers")]
        [FaultContract(typeof (ServiceFault))]
        IEnumerable<UserInformation> GetFacilityUsers(int customerID, string facilityID);
   

        /// <summary>
        /// The reply uses MessageCategory, the same element type GetCategories returns.
        /// preferenceName is passed through as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetHealthCareWorkerIDs")]
        [FaultContract(typeof(ServiceFault))]
        List<MessageCategory> GetHealthCareWorkerIDs(int customerID, string facilityID, string preferenceName, string patientID);

        /// <summary>
        /// The parameter is named "facility" here, so the JSON key is "facility", not "facilityID".
        /// The zipped bytes come back as a JSON number array, like GetDocumentFileBinary.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "HealthSummary/DownloadZipFile")]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetHealthSummaryZippedFiles(int customerID, string facility, string patientID);

        /// <summary>
        /// The route "GetPatientDetailsByAppointment" differs from the method name. dateofBirth
        /// uses the DataContractJsonSerializer date form, such as "\/Date(0)\/" for the Unix epoch
        /// in milliseconds, optionally with an offset like "+0000".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetPatientDetailsByAppointment")]
        [FaultContract(typeof (ServiceFault))]
        SearchKioskPatient GetKioskPatient(int customerID, string facilityID, string firstName, string lastName, System.DateTime dateofBirth);

        /// <summary>
        /// The route "GetLocation" returns Facility objects for the customer.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetLocation")]
        [FaultContract(typeof (ServiceFault))]
        List<Facility> GetLocationCollection(int customerID);

        /// <summary>
        /// This route adds orderID to the reference document lookup. It returns the same
        /// PatientEducationDetail type as the PatientEducation/Document route.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "PatientEducation")]
        [FaultContract(typeof (ServiceFault))]
        PatientEducationDetail GetPatientEducation(int customerID, string referenceDocumentID, string orderID);

        /// <summary>
        /// This is a separate two-segment route that takes only referenceDocumentID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "PatientEducation/Document")]
        [FaultContract(typeof (ServiceFault))]
        PatientEducationDetail GetPatientEducationDocument(int customerID, string referenceDocumentID);

        /// <summary>
        /// Education items are listed by one synonymID. The route "MultiplePatientEducation"
        /// differs from the method name.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "MultiplePatientEducation")]
        [FaultContract(typeof (ServiceFault))]
        List<PatientEducation> GetPatientEducationList(int customerID, string synonymID);

        /// <summary>
        /// This operation returns one Prescriber, matched on both entityID and
        /// internalMedicalFacilityID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetPrescriberByEntityIntMedFacilityID")]
        [FaultContract(typeof (ServiceFault))]
        Prescriber GetPrescriberByEntityIntMedFacilityID(int customerID, string entityID, string internalMedicalFacilityID);

        /// <summary>
        /// This operation returns one Prescriber, matched on the prescriberSPI string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetPrescriberBySPI")]
        [FaultContract(typeof (ServiceFault))]
        Prescriber GetPrescriberBySPI(int customerID, string prescriberSPI);

        /// <summary>
        /// The route "GetProvider" returns the customer's providers. The result can be posted back
        /// as the providers argument of GetVisitReasonCollection.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetProvider")]
        [FaultContract(typeof (ServiceFault))]
        List<Provider> GetProviderCollection(int customerID);

        /// <summary>
        /// The route says VisitReason while the method filters by facility; clients post to the
        /// route string. isRestrictedToPrimaryProvider is a JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetProviderCollectionByVisitReason")]
        [FaultContract(typeof (ServiceFault))]
        List<Provider> GetProviderCollectionByfacility(int customerID, string facilityID, bool isRestrictedToPrimaryProvider, string patientID);

        /// <summary>
        /// The route "GetROSObservation" returns SegmentItem objects, the same element type
        /// SaveROSUpdate accepts. healthCareWorkerSpecialtyIDs is a JSON array of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetROSObservation")]
        [FaultContract(typeof (ServiceFault))]
        List<SegmentItem> GetROS(int customerID, string patientID, string providerID, List<string> healthCareWorkerSpecialtyIDs);

        /// <summary>
        /// routedDrugID is a JSON number, not a string, and the reply is a plain string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Wrapped,
                UriTemplate = "GetRoutedDrugNameByID")]
        [FaultContract(typeof(ServiceFault))]
        string GetRoutedDrugNameByID(int customerID, string patientID, int routedDrugID);

        /// <summary>
        /// drugNameID is a JSON number, and the reply is the name as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Wrapped,
                UriTemplate = "GetDrugName")]
        [FaultContract(typeof(ServiceFault))]
        string GetDrugName(int customerID, int drugNameID);

        /// <summary>
        /// The route "SummaryResults" returns UpcomingOrder objects. The reply key is
        /// "GetUpcomingOrdersResult".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SummaryResults")]
        [FaultContract(typeof(ServiceFault))]
        List<UpcomingOrder> GetUpcomingOrders(int customerID, string patientID);

        /// <summary>
        /// The full Provider objects travel in the request body as a JSON array. Their element type
        /// matches what GetProviderCollection and GetProviderCollectionByfacility return.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetVisitReason")]
        [FaultContract(typeof (ServiceFault))]
        List<VisitReason> GetVisitReasonCollection(int customerID, IList<Provider> providers);

        /// <summary>
        /// directAddress comes before customerID in this signature. That order affects callers that
        /// compile against the interface, not the keys in the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "IsDirectAddressRegistered")]
        [FaultContract(typeof(ServiceFault))]
        bool IsDirectAddressRegistered(string directAddress, int customerID);

        /// <summary>
        /// This takes the same parameters as IsDirectAddressRegistered but posts to its own route
        /// and returns its own boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "IsDirectAddressRegisteredWithColo")]
        [FaultContract(typeof(ServiceFault))]
        bool IsDirectAddressRegisteredWithColo(string directAddress, int customerID);

        /// <summary>
        /// The route "CheckQuestionnaireCompleted" differs from the method name, and the reply key
        /// is "IsQuestionnaireCompletedResult".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "CheckQuestionnaireCompleted")]
        [FaultContract(typeof (ServiceFault))]
        bool IsQuestionnaireCompleted(int customerID, string patientID);

        /// <summary>
        /// The route "OnQuestionnaireComplete" returns an int, wrapped under
        /// "MarkQuestionnaireCompleteResult".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "OnQuestionnaireComplete")]
        [FaultContract(typeof(ServiceFault))]
        int MarkQuestionnaireComplete(int customerID, string patientID);

        /// <summary>
        /// messageJson is a JSON string inside the JSON body, so its quotes must be escaped, for
        /// example "messageJson":"{\"a\":1}".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "PushInboundRoutingMessage")]
        [FaultContract(typeof(ServiceFault))]
        bool PushInboundRoutingMessage(int customerID, string messageJson);

        /// <summary>
        /// messageXml travels as an escaped string. Both routing IDs are long values written as
        /// JSON numbers, and relatesToRoutingMessageID may be sent as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "MatchRoutingPrescriptionRequest")]
        [FaultContract(typeof(ServiceFault))]
        bool MatchRoutingPrescriptionRequest(int customerID, string facilityID, string messageXml, long routingMessageID, long? relatesToRoutingMessageID);

        /// <summary>
        /// This operation takes the same inputs as MatchRoutingPrescriptionRequest, except that it
        /// has one string messageID in place of the two numeric routing IDs.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "MatchPrescriptionRequest")]
        [FaultContract(typeof (ServiceFault))]
        bool MatchPrescriptionRequest(int customerID, string facilityID, string messageXml, string messageID);

        /// <summary>
        /// This is a boolean check keyed by clinicOID and personEntityID for a customer.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "CrosswalkPatientExists")]
        [FaultContract(typeof (ServiceFault))]
        bool CrosswalkPatientExists(int customerID, string clinicOID, string personEntityID);

        /// <summary>
        /// There is no separate customerID parameter; the single argument is wrapped under the key
        /// "request".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "CrosswalkInternalMedicalFacilityExists")]
        [FaultContract(typeof(ServiceFault))]
        MigrationResponse CrosswalkInternalMedicalFacilityExists(OrganizationMigrationRequest request);

        /// <summary>
        /// The chart note is wrapped under the key "document", and the reply is a
        /// MigrationResponse.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "QueueUploadedChartNote")]
        [FaultContract(typeof(ServiceFault))]
        MigrationResponse QueueUploadedChartNote(UploadedChartNote document);

        /// <summary>
        /// The document is wrapped under "document", the same key that QueueUploadedChartNote uses,
        /// even though the type differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "QueueUploadedDocument")]
        [FaultContract(typeof(ServiceFault))]
        MigrationResponse QueueUploadedDocument(UploadedDocument document);

        /// <summary>
        /// The JSON key is the full parameter name "facilityMigrationRequest".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "MigrateInternalMedicalFacility")]
        [FaultContract(typeof(ServiceFault))]
        MigrationResponse MigrateInternalMedicalFacility(FacilityMigrationRequest facilityMigrationRequest);

        /// <summary>
        /// The C# defaults of "" are inserted at compile time by callers that use this interface.
        /// They are not part of the message contract, so raw JSON clients that omit the keys do not
        /// get them.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ReQueueFailedMessage")]
        [FaultContract(typeof(ServiceFault))]
        bool ReQueueFailedMessage(int customerID,string messageID="", string errorMessageXml="");


        /// <summary>
        /// The inbound message is the only argument and carries no top-level customerID. It is
        /// wrapped under the key "message".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ReceiveSecureMessage")]
        [FaultContract(typeof(ServiceFault))]
        bool ReceiveSecureMessage(SecureMessageInbound message);

        /// <summary>
        /// The list parameter is named "answer", so the JSON key is singular even though it holds
        /// an array of Answer.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SaveAnswers")]
        [FaultContract(typeof (ServiceFault))]
        int SaveAnswers(int customerID, string patientID, string currentCategoryID, List<Answer> answer);

        /// <summary>
        /// Both the old and the new numbers are strings, which lets the implementation tell which
        /// stored number to replace.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SaveFacilityFaxServiceNumber")]
        [FaultContract(typeof (ServiceFault))]
        bool SaveFacilityFaxServiceNumber(int customerID, string facilityID, string oldPhoneNumber, string newPhoneNumber);

        /// <summary>
        /// segmentItem takes the SegmentItem list shape that GetROS returns. The set is identified
        /// by answerSetID, not by patientID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SaveROSUpdate")]
        [FaultContract(typeof (ServiceFault))]
        int SaveROSUpdate(int customerID, string answerSetID, List<SegmentItem> segmentItem);

        /// <summary>
        /// This is a two-segment route under "Message". loginID, subject and message are all plain
        /// strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "Message/SendACMEMessage")]
        [FaultContract(typeof(ServiceFault))]
        bool SendACMEMessage(int customerID, string loginID, string subject, string message);

        /// <summary>
        /// The route "UpdatePatientStatus" differs from the method name. All three identifiers,
        /// including statusID, are strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "UpdatePatientStatus")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateAppointmentStatus(int customerID, string appointmentID, string waitingRoomID, string statusID);

        /// <summary>
        /// EnterpriseRequestActionStatus is serialized as its underlying number.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdateEnterpriseRequestActionCustomerStatus")]
        [FaultContract(typeof (ServiceFault))]
        bool UpdateEnterpriseRequestActionCustomerStatus(int customerID, string requestActionCustomerID, EnterpriseRequestActionStatus newStatus);

        /// <summary>
        /// EnterpriseRequestStatus is serialized as its underlying number, and the request is
        /// identified by the string requestID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdateEnterpriseRequestStatus")]
        [FaultContract(typeof (ServiceFault))]
        bool UpdateEnterpriseRequestStatus(int customerID, string requestID, EnterpriseRequestStatus newStatus);

        /// <summary>
        /// This takes a whole FacilityInformation object, the same type GetCustomerFacilities
        /// returns, wrapped under "facility".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdateFacilityEPrescribingStatus")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateFacilityEPrescribingStatus(int customerID, FacilityInformation facility);

        /// <summary>
        /// The single request object is wrapped under "request". The reply is a FaxSaveResponse,
        /// shared with the other fax updates.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SaveInboundFax")]
        [FaultContract(typeof (ServiceFault))]
        FaxSaveResponse SaveInboundFax(FaxSaveRequest request);

        /// <summary>
        /// Obsolete without a message warns callers that compile against this interface. The route
        /// itself remains exposed.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetPendingFaxes")]
        [FaultContract(typeof (ServiceFault))]
        [Obsolete]
        List<PendingFax> GetPendingFaxes(int customerID);

        /// <summary>
        /// This parameter is spelled customerId, so its JSON key differs in case from the
        /// customerID used elsewhere. It is marked Obsolete like GetPendingFaxes.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdateFaxStatus")]
        [FaultContract(typeof (ServiceFault))]
        [Obsolete]
        FaxSaveResponse UpdateFaxStatus(int customerId, string sentFaxId, string faxId, 
            string faxStatus, string faxFailureMessage);

        /// <summary>
        /// This operation returns QueuedFax items for the customer at its own route, separate from
        /// GetPendingFaxes.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetQueuedFaxes")]
        [FaultContract(typeof (ServiceFault))]
        List<QueuedFax> GetQueuedFaxes(int customerID);

        /// <summary>
        /// The attempt status is posted as one nested object, and the reply is the shared
        /// FaxSaveResponse type.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdateOutboundFaxStatus")]
        [FaultContract(typeof (ServiceFault))]
        FaxSaveResponse UpdateOutboundFaxStatus(int customerID, FaxAttemptStatus faxAttemptStatus);

        /// <summary>
        /// This takes the same parameter list as DeleteContact, including the numeric ContactType
        /// enum.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "UpdatePatientPrimaryContact")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdatePatientPrimaryContact(int customerID, string patientID, string externalContactID, ContactType contactType);

        /// <summary>
        /// serviceLevel is nullable, so JSON null is a valid value alongside integers.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdatePrescriber")]
        [FaultContract(typeof (ServiceFault))]
        string UpdatePrescriber(int customerID, string spi, int? serviceLevel);

        /// <summary>
        /// The C# defaults spi = null and tryCorrectEmptySPIUpdate = false are applied only by
        /// compiled callers of this interface. The route string is spelled the same as the method
        /// name.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "UpdatePrescriberByPrividerFacilityID")]
        [FaultContract(typeof (ServiceFault))]
        string UpdatePrescriberByPrividerFacilityID(int customerID, string providerID, string facilityID, int? serviceLevel, string spi = null, bool tryCorrectEmptySPIUpdate = false);

        /// <summary>
        /// The person is wrapped under the key "person", and the reply is a MigrationResponse like
        /// the other migration operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "MigratePerson")]
        [FaultContract(typeof(ServiceFault))]
        MigrationResponse MigratePerson(MigrationPerson person);

        /// <summary>
        /// No FaultContract is declared on this operation, so ServiceFault is not a typed fault in
        /// its contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "OptOutOfDaaSService")]
        bool OptOutOfDaaSService(int customerID);

        /// <summary>
        /// The same PersonSearch type is both the input and the reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "FindPersonMatch")]
        [FaultContract(typeof(ServiceFault))]
        PersonSearch FindPersonMatch(PersonSearch personSearch);

        /// <summary>
        /// This operation takes only customerID and returns a boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SendEPCSAuditReport")]
        [FaultContract(typeof (ServiceFault))]
        bool SendEPCSAuditReport(int customerID);

        /// <summary>
        /// The JSON keys are lastnName and DOB exactly as spelled. DOB uses the "\/Date(ms)\/" JSON
        /// date form.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "VerifyIdentity")]
        [FaultContract(typeof (ServiceFault))]
        bool VerifyIdentity(int customerID,string patientID, string lastnName, System.DateTime DOB, string gender);

        /// <summary>
        /// The IEnumerable of string comes back as a JSON array of IDs, for example ["a","b"].
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetPatientIDsByEmail")]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<string> GetPatientIDsByEmail(int customerID, string emailAddress);

        /// <summary>
        /// The attributes are written on one line, but the settings match the other operations:
        /// POST, JSON, wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetDemographics")]
        [FaultContract(typeof(ServiceFault))]
        MasterPatient GetPatientDemographics(int customerID, string patientID, string entityID);

        /// <summary>
        /// The lookup data is returned per customer only.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetDemographicLookup")]
        [FaultContract(typeof(ServiceFault))]
        DemographicLookUp GetDemographicLookup(int customerID);

        /// <summary>
        /// This has the same signature and return type as GetPatientDocumentCategoriesAndTags; only
        /// the route and the method name differ.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetFacilityDocumentCategoriesAndTags")]
        [FaultContract(typeof(ServiceFault))]
        List<DocumentCategory> GetFacilityDocumentCategoriesAndTags(int customerID);

        /// <summary>
        /// This mirrors GetFacilityDocumentCategoriesAndTags, and the reply key is
        /// "GetPatientDocumentCategoriesAndTagsResult".
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientDocumentCategoriesAndTags")]
        [FaultContract(typeof(ServiceFault))]
        List<DocumentCategory> GetPatientDocumentCategoriesAndTags(int customerID);
    }
}
