// Stands in for the CommonWell network client: the national CommonWell service can't be reached from here, so
// every call answers with an error (which the CommonWell repository raises) and nothing is sent.
using AppService.Core.Models.IntegrationPartners;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public class CommonWellApiRepository
    {
        private const string Unreachable = "The CommonWell network can't be reached from this server.";

        public CommonWellApiRepository(IDBContext dbContext, bool testMode, string providerName, string orgName, string orgOid, string purpose)
        {
            TestMode = testMode;
            OrgOid = orgOid;
        }

        public bool TestMode { get; }

        public string OrgOid { get; }

        public ErrorDto<PatientResponse> getPatientWithID(string patientId) => Fail<PatientResponse>();
        public ErrorDto<PatientResponse> addPatient(CommonWellPatientResource patient) => Fail<PatientResponse>();
        public ErrorDto<PatientResponse> updatePatient(CommonWellPatientResource patient, string patientId, string reason) => Fail<PatientResponse>();
        public ErrorDto<bool> mergePatient(string patientHref, string newPatientId) => Fail<bool>();
        public ErrorDto<PersonResponse> getPerson(string personHref) => Fail<PersonResponse>();
        public ErrorDto<PersonResponse[]> getPersons(string key, string assigner) => Fail<PersonResponse[]>();
        public ErrorDto<PersonResponse[]> findPersons(string patientHref) => Fail<PersonResponse[]>();
        public ErrorDto<PersonResponse> addNewPerson(CommonWellPerson person) => Fail<PersonResponse>();
        public ErrorDto<PersonResponse> updatePerson(CommonWellPerson person, string personHref) => Fail<PersonResponse>();
        public ErrorDto<PatientLinkChange> addPatientLinkToPerson(string patientHref, string personHref, CommonWellIdentifier identifier) => Fail<PatientLinkChange>();
        public ErrorDto<bool> resetPatientLink(string personHref, string patientId) => Fail<bool>();
        public ErrorDto<PatientLinkChange[]> getPatientLink(string patientLinkHref) => Fail<PatientLinkChange[]>();
        public ErrorDto<LinkChange[]> getPatientNetworkLinks(string patientHref) => Fail<LinkChange[]>();
        public ErrorDto<int> upgradePatientNetworkLink(string upgradeHref) => Fail<int>();
        public ErrorDto<int> downgradePatientNetworkLink(string downgradeHref) => Fail<int>();
        public ErrorDto<DocumentInfo[]> findDocuments(string patientKey) => Fail<DocumentInfo[]>();
        public ErrorDto<byte[]> retrieveDocument(string location) => Fail<byte[]>();

        private static ErrorDto<T> Fail<T>() => new ErrorDto<T> { Error = true, ErrorText = Unreachable };
    }
}
