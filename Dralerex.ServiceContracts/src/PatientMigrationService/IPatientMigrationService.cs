/*
 * WCF SOAP contract for bringing data into the system: checks whether patients and facilities
 * exist, uploads chart notes and documents, migrates persons and facilities, and looks up document
 * categories, insurance companies, OIDs and customer IDs. Six of its eleven operations return
 * MigrationResponse, and the rest return lookup data.
 */
using Dralerex.ServiceContracts.ClusterService.Enums;
using Dralerex.ServiceContracts.PatientMigrationService.Models;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Document;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Insurance;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Organization;
using Dralerex.ServiceContracts.PatientMigrationService.Models.Person;
using System.Collections.Generic;
using System.ServiceModel;


namespace Dralerex.ServiceContracts.PatientMigrationService
{
    [ServiceContract(ConfigurationName = "IPatientMigrationService")]
    public interface IPatientMigrationService
    {
        [OperationContract]
        MigrationResponse PatientExists(MigrationRequest request);

        [OperationContract]
        MigrationResponse FacilityExists(OrganizationMigrationRequest request);

        [OperationContract]
        MigrationResponse UploadChartNote(ChartNoteMigrationRequest note);

        [OperationContract]
        MigrationResponse UploadDocument(DocumentMigrationRequest document);

        [OperationContract]
        DocumentCategories GetDocumentCategories();

        /// <summary>
        /// An IList return is sent as a serialized collection, so generated client proxies may
        /// expose it as an array.
        /// </summary>
        [OperationContract]
        IList<InsuranceCompany> GetInsuranceCompanies();

        /// <summary>
        /// Paging and sort are passed as separate plain arguments, so adding one changes the
        /// operation's message shape for every client.
        /// </summary>
        [OperationContract]
        InsuranceSearchResults SearchInsuranceCompanies(string description, int pageNumber, int pageLimit, string sortOrder);

        /// <summary>
        /// The suffix comes from the ClusterService OIDSuffixes enum, and the OID is returned as a
        /// string.
        /// </summary>
        [OperationContract]
        string GetNextAvailableOID(OIDSuffixes suffix);

        [OperationContract]
        int GetCustomerIDByLicense(string license);

        [OperationContract]
        MigrationResponse MigratePerson(MigrationPerson person);

        [OperationContract]
        MigrationResponse MigrateFacility(FacilityMigrationRequest facility);
    }
}
