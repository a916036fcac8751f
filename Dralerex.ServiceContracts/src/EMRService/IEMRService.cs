/*
 * Declares the JSON-over-HTTP surface of an EMR service as a WCF contract. It covers patient
 * addresses, phones and demographics, appointment lookup and booking, secure messaging, test
 * results and documents, health and visit summaries, insurance, portal preferences and service
 * endpoint registration. The interface holds no logic: a host class implements it, and WCF turns
 * each JSON request body into one method call and serializes the return value back as JSON. Most
 * operations take customerID, but some take none, such as GetRelationships, GetSupportedFeatures,
 * PortalActionAudit and SyncServiceUser. The model types come from the using namespaces above, so
 * changing one of them changes the JSON of every operation that uses it.
 */
using Dralerex.ServiceContracts.EMRService.Models;
using Dralerex.ServiceContracts.EMRService.Models.Messaging;
using Dralerex.ServiceContracts.EMRService.Models.MyDoctor;
using Dralerex.ServiceContracts.EMRService.Models.Preference;
using Dralerex.ServiceContracts.ExternalGatewayService.Models;
using Dralerex.ServiceContracts.MasterPatientService.Models;
using Dralerex.ServiceContracts.Service;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Dralerex.ServiceContracts.EMRService
{
    /// <summary>
    /// The configuration name ties this contract to the service and endpoint entries in the host's
    /// config file. Renaming the interface does not break that binding, but changing this string
    /// does.
    /// </summary>
    [ServiceContract(ConfigurationName = "IEMRService")]
    public interface IEMRService
    {
        /// <summary>
        /// Every operation uses WebInvoke without a Method, so each is reached by HTTP POST. With
        /// the Wrapped body style, each parameter is read from a JSON member of the same name.
        /// Renaming a parameter therefore changes the wire contract, even where the C# callers
        /// still compile.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AddPatientAddress")]
        [FaultContract(typeof(ServiceFault))]
        string AddPatientAddress(int customerID,string patientID,Address address);

        /// <summary>
        /// The response is wrapped as well as the request. The returned string therefore arrives as
        /// the JSON member AddPatientPhoneResult, not as a bare value, and every operation here
        /// follows the same pattern of operation name plus Result. The ServiceFault fault contract
        /// lets clients catch a typed FaultException&lt;ServiceFault&gt; when the implementation
        /// reports errors that way.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AddPatientPhone")]
        [FaultContract(typeof(ServiceFault))]
        string AddPatientPhone(int customerID, string patientID, Phone phone);

        /// <summary>
        /// WCF requires operation names to be unique within a contract. This overload of
        /// GetAppointmentItems therefore carries the explicit name "SSAppointment", while the other
        /// overload keeps the method name. Removing either name, or giving both the same one,
        /// leaves two operations with one name.
        /// </summary>
        [OperationContract(Name="SSAppointment")]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AppointmentItems")]
        [FaultContract(typeof(ServiceFault))]
        AppointmentWrapper GetAppointmentItems(int customerID, string lastFacilityID, string facilityID, string patientID, bool isRestrictedToPrimaryProvider);

        /// <summary>
        /// The overload without facilityID is exposed under the plain operation name
        /// GetAppointmentItems.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetAppointmentItems")]
        [FaultContract(typeof(ServiceFault))]
        AppointmentWrapper GetAppointmentItems(int customerID, string lastFacilityID, string patientID, bool isRestrictedToPrimaryProvider);

        /// <summary>
        /// The null default for appointmentID is a C# compile-time value that only callers compiled
        /// against this interface see. It is not part of the WCF contract, so a JSON body without
        /// that member does not get its value from this declaration. visitReasons goes over the
        /// wire as a JSON array of VisitReason objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "BookAppointment")]
        [FaultContract(typeof(ServiceFault))]
        AppointmentStatus BookAppointment(int customerID, Appointment appointment, List<VisitReason> visitReasons, string patientID, string appointmentID = null);

        /// <summary>
        /// The template is spelled cancelAppointment with a lowercase first letter, unlike the
        /// method name and the other appointment templates. Clients post to the template path, not
        /// to the method name.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "cancelAppointment")]
        [FaultContract(typeof(ServiceFault))]
        int CancelAppointment(int customerID, string appointmentID);

        /// <summary>
        /// Uses the same parameter names as CancelAppointment. A client can build both bodies,
        /// {"customerID":…,"appointmentID":…}, from one object and change only the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "ConfirmAppointment")]
        [FaultContract(typeof(ServiceFault))]
        int ConfirmAppointment(int customerID, string appointmentID);

        /// <summary>
        /// The path is CreatePatientRepresentative even though the method is CreatePatientRep,
        /// because the URL follows UriTemplate. The true default for isActive reaches C# callers
        /// only, so JSON clients should send isActive explicitly. UpdatePatientRep takes a similar
        /// list, but with patientRepID followed by customerID in place of customerID and patientID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "CreatePatientRepresentative")]
        [FaultContract(typeof(ServiceFault))]
        string CreatePatientRep(int customerID, string patientID, string firstName, string lastName, string email, string representativeRelationshipID, bool isHidden, bool isActive = true);

        /// <summary>
        /// Like most patient-scoped operations, it takes customerID and then patientID. The third
        /// member, deleteNotification, is read as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "DeleteNotification")]
        [FaultContract(typeof(ServiceFault))]
        int DeleteNotification(int customerID, string patientID, string deleteNotification);

        /// <summary>
        /// Reached at Messages/Delete, while the method is named DeleteThread. The criteria
        /// parameter is called messagingCriteria here and in UndoDelete, but
        /// portalMessagingCriteria in GetMessageThread and GetMessages. The same MessagingCriteria
        /// object must therefore be sent under a different JSON member name depending on the
        /// operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/Delete")]
        [FaultContract(typeof(ServiceFault))]
        int DeleteThread(int customerID, MessagingCriteria messagingCriteria);

        /// <summary>
        /// Scoped by loginID rather than patientID. It returns the same Facility list type as
        /// GetFacilities, which takes patientID instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AdminFacilities")]
        [FaultContract(typeof(ServiceFault))]
        List<Facility> GetAdminFacilities(int customerID, string loginID);

        /// <summary>
        /// Returns AppointmentWrapper, the same type as both GetAppointmentItems overloads and
        /// GetAppointments. A change to that type alters all four responses.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AppointmentDetails")]
        [FaultContract(typeof(ServiceFault))]
        AppointmentWrapper GetAppointmentDetails(int customerID, string appointmentID, string patientID);

        /// <summary>
        /// providers is sent as a JSON array of Provider objects.
        /// GetVisitReasonCollectionForSolutionSeries takes the same IList&lt;Provider&gt; shape, so
        /// one provider list can be posted to both.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "AppointmentType")]
        [FaultContract(typeof(ServiceFault))]
        List<AppointmentType> GetAppointmentTypeCollection(int customerID, IList<Provider> providers);

        /// <summary>
        /// dateNoShowReset is nullable, so JSON null is accepted for it. DateTime values in this
        /// contract use the DataContractJsonSerializer form "\/Date(milliseconds)\/", counted from
        /// the Unix epoch, not ISO text.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Appointments")]
        [FaultContract(typeof(ServiceFault))]
        AppointmentWrapper GetAppointments(int customerID, string patientID, int noShowPeriodinMonths, int noShowsAllowed, DateTime? dateNoShowReset);

        /// <summary>
        /// month and year are ints here, while GetAvailableSlotsForSolutionSeries takes
        /// presentMonth and presentYear as strings. A client calling both must send the same values
        /// as JSON numbers to this one and as JSON strings to the other. The visit reason member is
        /// named visitReason here but visitReasonID in the slots operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetAvailableDateForSolutionSeries")]
        [FaultContract(typeof(ServiceFault))]
        Calender GetAvailableDateForSolutionSeries(int customerID, string appointmentTypeID, string visitReason, string facilityID, string resourceID, int month, int year, DateTime leadDateTime, string appointmentID);

        /// <summary>
        /// Takes the same search keys as GetAvailableDateForSolutionSeries, plus date, all as
        /// strings apart from customerID and leadDateTime. Because members bind by name,
        /// visitReasonID here must not be sent under the visitReason name used by the date lookup.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetAvailableSlotsForSolutionSeries")]
        [FaultContract(typeof(ServiceFault))]
        List<AvailableSlots> GetAvailableSlotsForSolutionSeries(int customerID, string appointmentTypeID, string visitReasonID, string facilityID, string resourceID, string presentMonth, string presentYear, string date, DateTime leadDateTime, string appointmentID);

        /// <summary>
        /// Posted to Messages/Get. It takes the DesignatedStaff list and returns a MessageList, as
        /// GetMessageForwardingPorviders does at Messages/GetAccess. Clients address both by path,
        /// so the method names never appear on the wire.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/Get")]
        [FaultContract(typeof(ServiceFault))]
        MessageList GetDesignatedPorviders(int customerID, IList<DesignatedStaff> portalPreferences);

        /// <summary>
        /// GetDocument and GetDocumentDetails have identical parameters and return type, and differ
        /// only in path: TestsResults/Document versus TestsResults/DocumentDetails. A body posted
        /// to the wrong one still binds without error.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "TestsResults/Document")]
        [FaultContract(typeof(ServiceFault))]
        Document GetDocument(int customerID, string orderID, string documentID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "TestsResults/DocumentDetails")]
        [FaultContract(typeof(ServiceFault))]
        Document GetDocumentDetails(int customerID, string orderID, string documentID, string patientID);

        /// <summary>
        /// The path Document is distinct from TestsResults/Document used by GetDocument, so the two
        /// are separate operations. type is a char, which the JSON serializer carries as a
        /// one-character string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Document")]
        [FaultContract(typeof(ServiceFault))]
        List<Document> GetDocumentsforHealthSummary(int customerID, string patientID, char type);

        /// <summary>
        /// Marked Obsolete, so C# code that calls it through this interface gets a compiler
        /// warning. OperationContract still exposes it over HTTP. The JSON serializer writes a
        /// Dictionary&lt;string,string&gt; result as an array of objects with Key and Value
        /// members, not as a JSON object keyed by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetHL7AbnormalFlags")]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete]
        Dictionary<string, string> GetHL7AbnormalFlags(int customerID);

        /// <summary>
        /// Takes the same single customerID input as GetHL7AbnormalFlags, but returns a typed
        /// HL7StatusAndFlagDescriptions object instead of a dictionary.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetHL7StatusAndFlagDescriptions")]
        [FaultContract(typeof(ServiceFault))]
        HL7StatusAndFlagDescriptions GetHL7StatusAndFlagDescriptions(int customerID);

        /// <summary>
        /// Note the parameter order: documentID comes before customerID, unlike most operations
        /// here. Positional callers of the C# interface must follow this order. Over the wire only
        /// the names matter.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetDocumentConvertedToPDF")]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetDocumentConvertedToPDF(string documentID, int customerID, string facilityID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Facilities")]
        [FaultContract(typeof(ServiceFault))]
        List<Facility> GetFacilities(int customerID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetFacilityAddress")]
        [FaultContract(typeof(ServiceFault))]
        FacilityDetails GetFacilityAddress(int customerID, string facilityID);

        /// <summary>
        /// Takes the same customerID and patientID pair as GetFacilities, but returns a single
        /// string instead of a Facility list.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetFacilityID")]
        [FaultContract(typeof(ServiceFault))]
        string GetFacilityID(int customerID, string patientID);

        /// <summary>
        /// The empty-string default for chartnoteID applies only to C# callers. This spelling has a
        /// lowercase n, while GetPastVisit, GetTestResults and GetVisitSummaryXML use chartNoteID.
        /// Since members bind by name, the JSON body must match the spelling of each operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetGeneratedCCDName")]
        [FaultContract(typeof(ServiceFault))]
        string GetGeneratedCCDName(int customerID, string facilityID, string patientID, string chartnoteID="");

        /// <summary>
        /// Shares customerID, patientID, type and an optional facilityID with
        /// GetHealthSummarySection. That operation inserts a HealthSummarySection between type and
        /// facilityID, so positional C# calls to the two differ.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "HealthSummary/Fetch")]
        [FaultContract(typeof(ServiceFault))]
        HealthSummary GetHealthSummary(int customerID, string patientID, char type, string facilityID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "HealthSummary/Section")]
        [FaultContract(typeof(ServiceFault))]
        HealthSummary GetHealthSummarySection(int customerID, string patientID, char type, HealthSummarySection section, string facilityID = null);

        /// <summary>
        /// The facility parameter is named facility here, not facilityID as in GetVisitSummaryXML,
        /// so the JSON member is "facility". The true default for convertToHtml reaches C# callers
        /// only.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "HealthSummary/Download")]
        [FaultContract(typeof(ServiceFault))]
        string GetHealthSummaryXML(int customerID, string facility, string patientID, bool convertToHtml = true);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsuranceByID")]
        [FaultContract(typeof(ServiceFault))]
        InsuranceEdit GetInsuranceByID(int customerID, string patientID, string insuranceID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsuranceList")]
        [FaultContract(typeof(ServiceFault))]
        List<Insurance> GetInsuranceList(int customerID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsuranceLookup")]
        [FaultContract(typeof(ServiceFault))]
        InsuranceLookup GetInsuranceLookup(int customerID);

        /// <summary>
        /// patientsIDs is sent as a JSON array of strings. The result is a Patient list, the same
        /// type that GetPatientsInformation and GetPortalPatientsEmail return.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Patients/MedicalRecordNumber")]
        [FaultContract(typeof(ServiceFault))]
        List<Patient> GetMedicalRecordNumber(int customerID, List<string> patientsIDs);

        /// <summary>
        /// Takes two MessageList values, the type returned by GetDesignatedPorviders and
        /// GetMessageForwardingPorviders. Results from those calls can be posted back here as
        /// providers and accessProviders.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Message/GetCategories")]
        [FaultContract(typeof(ServiceFault))]
        List<MessageCategory> GetMessageCategories(int customerID, string patientID, MessageList providers, MessageList accessProviders);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/GetAccess")]
        [FaultContract(typeof(ServiceFault))]
        MessageList GetMessageForwardingPorviders(int customerID, IList<MessageAccess> messageAccess);

        /// <summary>
        /// GetMessageThread and GetMessages both take the criteria under the member name
        /// portalMessagingCriteria. GetMessages adds an optional facilityID at the end.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/ThreadView")]
        [FaultContract(typeof(ServiceFault))]
        MessageList GetMessageThread(int customerID, MessagingCriteria portalMessagingCriteria);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/GetMessages")]
        [FaultContract(typeof(ServiceFault))]
        MessageList GetMessages(int customerID, MessagingCriteria portalMessagingCriteria, string facilityID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetMyDoctor")]
        [FaultContract(typeof(ServiceFault))]
        MyDoctorDetails GetMyDoctor(int customerID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetNotifications")]
        [FaultContract(typeof(ServiceFault))]
        List<Notification> GetNotifications(int customerID, string patientID);

        /// <summary>
        /// Reached at Order/Notification. It returns a list of OrderNotification, a different type
        /// from the Notification list returned by GetNotifications.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Order/Notification")]
        [FaultContract(typeof(ServiceFault))]
        List<OrderNotification> GetOrderNotification(int customerID, string patientID, string facilityID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "PastVisit")]
        [FaultContract(typeof(ServiceFault))]
        VisitSummary GetPastVisit(int customerID, string patientID, string chartNoteID, char type, string facilityID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "PastVisitsDates")]
        [FaultContract(typeof(ServiceFault))]
        List<PastVisitDate> GetPastVisitDates(int customerID, string patientID, string facilityID);

        /// <summary>
        /// entityID is optional for C# callers. GetPatientEntityID takes a patientID and returns a
        /// string, and GetPatientIDByEntityID takes an entityID and returns a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientDemographics")]
        [FaultContract(typeof(ServiceFault))]
        MasterPatient GetPatientDemographics(int customerID, string patientID, string entityID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientDetails")]
        [FaultContract(typeof(ServiceFault))]
        Insurance GetPatientDetails(int customerID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientEntityID")]
        [FaultContract(typeof(ServiceFault))]
        string GetPatientEntityID(int customerID, string patientID);

        /// <summary>
        /// customerID comes after entityID and defaults to 0. The same trailing customerID = 0
        /// appears on GetPatientsInformation, InsertUserPreferenceValue, SaveFacilityPreferences,
        /// UpdatePatientAsNotPortalUser, UpdatePatientAsPortalUser and
        /// UpdatePatientDemographicsEmail.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientIDByEntityID")]
        [FaultContract(typeof(ServiceFault))]
        string GetPatientIDByEntityID(string entityID, int customerID = 0);

        /// <summary>
        /// Reached at GetPatientRepresentatives. The IEnumerable result is written to JSON as an
        /// array.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientRepresentatives")]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<PatientRepresentative> GetPatientRepsByPatientID(int customerID, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientsEmail")]
        [FaultContract(typeof(ServiceFault))]
        string GetPatientsEmail(int customerID, string entityID);

        /// <summary>
        /// entityIDs comes first, as a JSON array, and customerID comes last. pageNumber and
        /// pageSize are plain ints sent alongside the name filters.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPatientsInformation")]
        [FaultContract(typeof(ServiceFault))]
        List<Patient> GetPatientsInformation(List<string> entityIDs, string firstName, string lastName, int pageNumber, int pageSize,int customerID=0);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Providers/Get")]
        [FaultContract(typeof(ServiceFault))]
        List<Provider> GetPortalAccessNamesFromSolutionSeries(int customerID, string firstName, string lastName, string facilityID);

        /// <summary>
        /// requestedPage is an int, and patientRepresentativeID is sent as a separate string member
        /// next to patientID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPortalAuditDetails")]
        [FaultContract(typeof(ServiceFault))]
        AuditDetailsList GetPortalAuditDetails(int customerID, string patientID, int requestedPage, string patientRepresentativeID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPortalEmail")]
        [FaultContract(typeof(ServiceFault))]
        PortalEmail GetPortalEmail(int customerID, string facilityID, string templateName, string patientFirstName, string bodyUrl);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPortalPatientsEmail")]
        [FaultContract(typeof(ServiceFault))]
        List<Patient> GetPortalPatientsEmail(int customerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "PortalPreferences")]
        [FaultContract(typeof(ServiceFault))]
        PortalPreference GetPortalPreferences(int customerID, string patientID, string facilityID);

        /// <summary>
        /// The path is GetPrimayCareProvider, without the Name suffix of the method. Clients must
        /// post to that exact spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPrimayCareProvider")]
        [FaultContract(typeof(ServiceFault))]
        string GetPrimayCareProviderName(int customerID, string patientID);

        /// <summary>
        /// This operation takes appointmentTypeID and then facilityID.
        /// GetProviderCollectionByVisitReason puts appointmentTypeID last, after visitReasonID and
        /// facilityID, so positional C# callers must mind the order.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetProviderCollectionByAppointmentType")]
        [FaultContract(typeof(ServiceFault))]
        List<Provider> GetProviderCollectionByAppointmentType(int customerID, string appointmentTypeID, string facilityID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetProviderCollectionByVisitReason")]
        [FaultContract(typeof(ServiceFault))]
        List<Provider> GetProviderCollectionByVisitReason(int customerID, string visitReasonID, string facilityID, string appointmentTypeID);

        /// <summary>
        /// Although the name is singular, providerID is a List&lt;string&gt;, so the JSON member
        /// "providerID" carries an array.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Providers/GetByProviderID")]
        [FaultContract(typeof(ServiceFault))]
        List<Provider> GetProviderNamesByProviderID(int customerID, List<string> providerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Providers/GetByFacility")]
        [FaultContract(typeof(ServiceFault))]
        List<Provider> GetProviders(int customerID, string facilityID);

        /// <summary>
        /// Returns a ROSWrapper for one appointment. SaveROS writes segment items for the same
        /// customerID, appointmentID and patientID keys, but is reached at the ScheduleAppointment
        /// path.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetROSByAppointmentID")]
        [FaultContract(typeof(ServiceFault))]
        ROSWrapper GetROSByAppointmentID(int customerID, string patientID, string appointmentID);

        /// <summary>
        /// Has no parameters, so the POST body carries no members. Nothing in this signature varies
        /// the result by customer.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Account/Relationships")]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<Relationship> GetRelationships();

        /// <summary>
        /// Ten positional parameters are sent as named JSON members. Adding one in the middle is
        /// harmless on the wire but breaks positional C# callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetResultAsPDF")]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetResultAsPDF(int customerID, string orderID, string documentID, string referenceDocumentID, string patientID, string externalId, bool isRouted, string tabOnFocus, string facilityID, string orderName);

        /// <summary>
        /// Reached at Demographics/Lookup and takes customerID only, like GetInsuranceLookup.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Demographics/Lookup")]
        [FaultContract(typeof(ServiceFault))]
        DemographicsLookup GetSolutionseriesDemographicLookUp(int customerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetSupportedFeatures")]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetSupportedFeatures();

        /// <summary>
        /// The customer-scoped variant of GetSupportedFeatures, which takes no input. Both return
        /// feature names as a JSON array of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetSupportedFeaturesByCustomer")]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetSupportedFeaturesByCustomer(int customerID);

        /// <summary>
        /// orderDate is a string, not a DateTime, so it is sent as plain text, not in the
        /// \/Date()\/ form. type is a one-character string on the wire.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "TestResult")]
        [FaultContract(typeof(ServiceFault))]
        List<TestResult> GetTestResults(int customerID, string patientID, char type, string orderDate, string chartNoteID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetVisitReasonCollectionForSolutionSeries")]
        [FaultContract(typeof(ServiceFault))]
        List<VisitReason> GetVisitReasonCollectionForSolutionSeries(int customerID, IList<Provider> providers, string facilityID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "VisitSummary/Download")]
        [FaultContract(typeof(ServiceFault))]
        string GetVisitSummaryXML(int customerID, string facilityID, string patientID, string chartNoteID, bool convertToHtml = true);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsertAppointmentRequest/Post")]
        [FaultContract(typeof(ServiceFault))]
        int InsertAppointmentRequest(int customerID, string visitReasonID, string facilityID, string patientID, string appointmentTypeID);

        /// <summary>
        /// Takes the same members as InsertAppointmentRequest plus appointmentNote. The paths of
        /// both end in /Post, although every operation in this contract is POSTed anyway.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsertAppointmentRequestWithNote/Post")]
        [FaultContract(typeof(ServiceFault))]
        int InsertAppointmentRequestWithNote(int customerID, string visitReasonID, string facilityID, string patientID, string appointmentTypeID, string appointmentNote);

        /// <summary>
        /// customerID and custID are two distinct JSON members. Only custID has a C# default of 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsertServiceEndPoint/Post")]
        [FaultContract(typeof(ServiceFault))]
        int InsertServiceEndPoint(string serviceURL, int customerID, string versionInfo, string applicationName, int custID = 0);

        /// <summary>
        /// preferenceStringList is a single string, and userPreferences is an optional JSON array
        /// of UserPreference objects. Both defaults reach C# callers only.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "InsertUserPreferenceValue")]
        [FaultContract(typeof(ServiceFault))]
        int InsertUserPreferenceValue(string preferenceApplicationName, string preferenceCategory, string loginID, string preferenceStringList, List<UserPreference> userPreferences = null, int customerID = 0);

        /// <summary>
        /// Reached at RescheduleAppointmentCheck and returns a bool. availableMonth is an int and
        /// leadDateTime uses the \/Date()\/ form.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "RescheduleAppointmentCheck")]
        [FaultContract(typeof(ServiceFault))]
        bool IsAppointmentRescheduled(int customerID, string appointmentID, string patientID, int availableMonth, DateTime leadDateTime);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "IsSecureMessageCustomerRegistered")]
        [FaultContract(typeof(ServiceFault))]
        bool IsSecureMessageCustomerRegistered(int customerID);

        /// <summary>
        /// Takes a single AuditDetails object and no separate customerID. Under the wrapped body
        /// style, that object must sit inside the member "auditDetails", not at the top level.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "PortalActionAudit")]
        [FaultContract(typeof(ServiceFault))]
        bool PortalActionAudit(AuditDetails auditDetails);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Message/Reply")]
        [FaultContract(typeof(ServiceFault))]
        int ReplyMessage(int customerID, Message message);

        /// <summary>
        /// newAppointmentID and patientID both default to null for C# callers. A JSON client that
        /// needs them should send them explicitly.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "RescheduleAppointment")]
        [FaultContract(typeof(ServiceFault))]
        int RescheduleAppointment(int customerID, string appointmentID, string newAppointmentID = null, string patientID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "SaveFacilityPreferences")]
        [FaultContract(typeof(ServiceFault))]
        bool SaveFacilityPreferences(FacilityPreferences facilityPreferences, int customerID = 0);

        /// <summary>
        /// The path ScheduleAppointment does not match the method name, so a POST to
        /// ScheduleAppointment invokes SaveROS. segmentItem is a JSON array of SegmentItem objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "ScheduleAppointment")]
        [FaultContract(typeof(ServiceFault))]
        int SaveROS(int customerID, string appointmentID, List<SegmentItem> segmentItem, string patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "RequestRefill")]
        [FaultContract(typeof(ServiceFault))]
        int SaveRequestRefill(int customerID, Medication medication, string content, string patientID, string facilityID = null);

        /// <summary>
        /// parms comes before customerID, and customerID has no default here, unlike the other
        /// operations that place customerID last.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "SendAndSaveSecureMessage")]
        [FaultContract(typeof(ServiceFault))]
        bool SendAndSaveSecureMessage(SendAndSaveSecureMessageParms parms, int customerID);

        /// <summary>
        /// The facility member is named selectedFacilityID here, so a body built for operations
        /// that use facilityID will not fill it.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "SendInsuranceRequest")]
        [FaultContract(typeof(ServiceFault))]
        int SendInsuranceRequest(int customerID, string patientID, string subject, string content, string selectedFacilityID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Message/Send")]
        [FaultContract(typeof(ServiceFault))]
        int SendMessage(int customerID, Message message);

        /// <summary>
        /// Takes one request object. Under the wrapped body style it is read from the member
        /// "request", so posting the object's fields at the top level leaves the parameter unbound.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "SyncServiceUser")]
        [FaultContract(typeof(ServiceFault))]
        string SyncServiceUser(ServiceUserRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Messages/UndoDelete")]
        [FaultContract(typeof(ServiceFault))]
        int UndoDelete(int customerID, MessagingCriteria messagingCriteria);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientAsNotPortalUser")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientAsNotPortalUser(string patientID, int customerID = 0);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientAsPortalUser")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientAsPortalUser(string entityID, int customerID = 0);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientDemographicsEmail")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientDemographicsEmail(string externalPatientID, string emailID, int customerID = 0);

        /// <summary>
        /// UpdatePatientDemographicsPreferredContact and
        /// UpdatePatientDemographicsPreferredContactAtUserFirstTimeLogin have identical parameters
        /// and differ only in path.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientDemographicsPreferredContact")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientDemographicsPreferredContact(int customerID, string externalPatientID, int preferredContactID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientDemographicsPreferredContactAtUserFirstTimeLogin")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientDemographicsPreferredContactAtUserFirstTimeLogin(int customerID, string externalPatientID, int preferredContactID);

        /// <summary>
        /// The email member is spelled eMailID here but emailID in UpdatePatientDemographicsEmail.
        /// Each body must use the spelling of its own operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientEmail")]
        [FaultContract(typeof(ServiceFault))]
        int UpdatePatientEmail(int customerID, string externalPatientID, string eMailID);

        /// <summary>
        /// Reached at UpdatePatientPreferedContactMethod. The contact value is named
        /// contactMethodID and the patient key externalID, and the result is a bool, unlike the
        /// int-returning demographics contact updates.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientPreferedContactMethod")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdatePatientPreferredContact(int customerID, string externalID, int contactMethodID);

        /// <summary>
        /// patientRepID comes first and customerID second, the reverse of CreatePatientRep, which
        /// starts with customerID. Positional C# callers must follow this order.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientRepresentative")]
        [FaultContract(typeof(ServiceFault))]
        string UpdatePatientRep(string patientRepID, int customerID, string firstName, string lastName, string email, string representativeRelationshipID, bool isHidden, bool isActive = true);

        /// <summary>
        /// Takes only the URL and customerID, without the version and application name that
        /// InsertServiceEndPoint takes.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdateServiceEndPoint/Post")]
        [FaultContract(typeof(ServiceFault))]
        int UpdateServiceEndPoint(string serviceURL, int customerID);

        /// <summary>
        /// Reached at Order/UpdateReadStatus. It is keyed by customerID and orderID alone, with no
        /// patientID.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Order/UpdateReadStatus")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateTestResultReadStatus(int customerID, string orderID);

        /// <summary>
        /// Takes only customerID and no patient or facility, and returns a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdateScheduledPatientsInsuranceEligibility")]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateScheduledPatientsInsuranceEligibility(int customerID);
    }
}
