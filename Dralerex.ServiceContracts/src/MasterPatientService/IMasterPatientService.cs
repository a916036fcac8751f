using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using Dralerex.ServiceContracts.MasterPatientService.Enums;
using Dralerex.ServiceContracts.MasterPatientService.Models;
using Dralerex.ServiceContracts.MasterPatientService.Models.Types;

namespace Dralerex.ServiceContracts.MasterPatientService
{
    /// <summary>
    /// Master Patient service.
    /// </summary>
    [ServiceContract(ConfigurationName = "IMasterPatientService")]
    public interface IMasterPatientService
    {
        /// <summary>
        /// Returns a <see cref="IList{T}"/> of <see cref="MasterPatient"/>.
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="gender"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="email"></param>
        /// <param name="ssn"></param>
        /// <param name="addressLineOne"></param>
        /// <param name="city"></param>
        /// <param name="postalCode"></param>
        /// <param name="areaCode"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="customerID"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/duplicationcheck")]
        IList<MasterPatient> DuplicateCheck(string firstName, string lastName, string gender, DateTime dateOfBirth, string email, string ssn, string addressLineOne, string city,
            string postalCode, string areaCode, string phoneNumber, int customerID);

        /// <summary>
        /// Returns a <see cref="bool"/> indicating if there are more than 1 records found that match the given pamameters.
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="gender"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="email"></param>
        /// <param name="ssn"></param>
        /// <param name="addressLineOne"></param>
        /// <param name="city"></param>
        /// <param name="postalCode"></param>
        /// <param name="areaCode"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="customerID"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/isduplicate")]
        bool IsDuplicate(string firstName, string lastName, string gender, DateTime dateOfBirth, string email, string ssn, string addressLineOne, string city,
            string postalCode, string areaCode, string phoneNumber, int customerID);

        /// <summary>
        /// Returns a <see cref="MasterPatient"/> that matches the specified ID.
        /// </summary>
        /// <param name="id">Master patient ID.</param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/{id}")]
        MasterPatient Get(string id);

        /// <summary>
        /// Returns the <see cref="MasterPatient"/> details for the specified external patient ID.
        /// </summary>
        /// <param name="id">External patient ID.</param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/details/{id}")]
        MasterPatient GetPatientDetailsByExternalPatientID(string id, int customerID);

        /// <summary>
        /// Returns an <see cref="IList{T}"/> of <see cref="int"/> that match the specified email address.
        /// </summary>
        /// <param name="email">Email address.</param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/byemail/{email}")]
        IList<int> GetPatientIDsByEmailAddress(string email);

        /// <summary>
        /// Returns a <see cref="int"/> that is the newly created master patient id.
        /// </summary>
        /// <param name="masterPatient"></param>
        /// <param name="patientCustomer"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "patient/createandlink")]
        int CreateAndLinkPatient(MasterPatient masterPatient, PatientCustomer patientCustomer);

        /// <summary>
        /// Returns a <see cref="bool"/> indicating if a master patient was linked to the specified customer.
        /// </summary>
        /// <param name="masterPatientID">Master patient ID which is the value returned by <see cref="IMasterPatientService.DuplicateCheck"/>.</param>
        /// <param name="patientCustomer"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
             BodyStyle = WebMessageBodyStyle.Wrapped,
             UriTemplate = "patient/link")]
        bool Link(int masterPatientID, PatientCustomer patientCustomer);

        /// <summary>
        /// Updates the master patient identified by the specified CustomerID and ExternalPatientId.
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="patientID"></param>
        /// <param name="masterPatient"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat =WebMessageFormat.Json, BodyStyle =WebMessageBodyStyle.Wrapped, UriTemplate = "patient/update")]
        bool Update(int customerID, string patientID, MasterPatient masterPatient);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/UpdateContactMethod")]
        bool UpdatePreferredContactMethod(int masterPatientID, ContactMethod contactMethodID);

        /// <summary>
        /// Update patientCustomer settings w/new email address.
        /// </summary>
        /// <param name="patientCustomer"></param>
        /// <param name="oldEmailAddress"></param>
        /// <param name="newEmailAddress"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/savepatientsettings")]
        bool SavePatientSettings(PatientCustomer patientCustomer, string oldEmailAddress, string newEmailAddress);

        /// <summary>
        /// Returns the ExternalPatientID for the patient identified by the passed MasterPatientID and CustomerID.
        /// </summary>
        /// <param name="masterPatientID"></param>
        /// <param name="customerID"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/getexternalid")]
        string GetExternalPatientID(int masterPatientID, int customerID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/getid/{id}")]
        int GetPatientID(int customerID, string id);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Demographics")]
        MasterPatient GetDemographics(int masterPatientID, int? customerID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Demographics/Update")]
        bool UpdateDemographicsDetails(MasterPatient demographics, int patientID, int customerID);
        
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "MasterPatient/Update")]
        bool UpdatePatientLoginDetails(int patientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Demographics/LookUp")]
        DemographicLookUp GetDemographicLookUp();

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Phone/Add")]
        bool AddPhoneNumber(int masterPatientID, Phone phone, int customerID, string phoneID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Address/Add")]
        bool AddAddress(int masterPatientID, Address address, int customerID, string addressID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Email/Add")]
        bool AddEmail(int masterPatientID, Email email, int customerID, string emailID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "Contact/Delete")]
        bool DeleteContact(int masterPatientID, int contactID, ContactType contactType);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "PrimaryContact/Update")]
        bool UpdatePrimaryContact(int masterPatientID, int primaryID, ContactType contactType);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "EmailAddress")]
        string GetEmailAddress(int masterPatientID);

        /// <summary>
        /// Returns the <see cref="PatientCustomer"/> list for the patient.
        /// </summary>
        /// <param name="masterPatientID"></param>
        [OperationContract(Name = "PatientCustomers")]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetCustomers")]
        PatientCustomerWrapper GetCustomers(int masterPatientID);

        /// <summary>
        /// Returns the <see cref="bool"/> value after user Customerupdate.
        /// </summary>
        /// <param name="masterPatientID"></param>
        /// <param name="customerID"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdateUserLastCustomer")]
        bool UpdateUserLastCustomer(int masterPatientID, int customerID);

        /// <summary>
        /// Returns the list of PortalDetails.
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="facilityID"></param>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isMigration"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/GetPatients")]
        List<MasterPatient> SearchPatients(int customerID, string facilityID, string firstName, string lastName, DateTime? dateOfBirth, int pageNumber, int pageSize, DateTime? fromDate, DateTime? toDate, bool isMigration);

        /// <summary>
        /// Update Preferences when preferences are passed
        /// Insert record if the record does not exists
        /// </summary>
        /// <param name="portalPreferences"></param>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/UpdatePatientsPortalPreferences")]
        int UpdatePreferences(List<PortalPreferences> portalPreferences);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/UpdateEmailAddresses")]
        int UpdateEmailAddresses(List<Email> eMails);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/MigrationDate")]
        int UpdatePatientMigrationDate(int customerID, int masterPatientID);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "preference/ScheduleMessageTypes")]
        List<Models.ScheduleMessageType> GetScheduleMessageTypes();

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "patient/preferences")]
        List<PortalPreferences> GetPortalPreferences(int customerID, string patientID, string facilityID = null);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "ValidateIdentity")]
        bool ValidateIdentity(int masterPatientID, string lastname, string gender, DateTime dob, string zipcode);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetLastAccessedCustomer")]
        PatientCustomer GetLastAccessedCustomer(int masterPatientID);


        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePatientDemographicsMasterEmail")]
        int UpdatePatientDemographicsMasterEmail(int customerID, string externalPatientID, string eMailID);


        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "GetPortalStatus")]
        List<PortalPreferences> GetPortalStatus(List<PortalPreferences> portalPreferences);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "DeletePatient")]
        bool DeletePatient(int masterPatientId);


        /// <summary>
        /// Updates Portal Status.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "UpdatePortalStatus")]
        bool UpdatePortalStatus(int customerId, int masterPatientId, PortalStatus portalStatus);
    }
}
