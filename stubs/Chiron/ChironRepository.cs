// Stands in for the Chiron telemedicine REST service (practices, users, providers, patients) and its single sign-on,
// outside services that can't be had here: every call answers an error response naming it, and the login address
// can't be had.
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron
{
    public class ChironRepository
    {
        internal const string NotAvailable = "The Chiron telemedicine service is not available in this installation.";

        public ChironRepository(string clientId, string clientSecret, string ssoUrl, string corepointUrl, string environment)
        {
        }

        public ChironResponse<ChironPracticesDto_In> GetPractices(string practiceIdentifier, int page) => Unavailable<ChironPracticesDto_In>();
        public ChironResponse<object> CreatePractice(ChironPracticeDto_Out practice) => Unavailable<object>();
        public ChironResponse<object> CreateUser(ChironUserDto_Out user) => Unavailable<object>();
        public ChironResponse<object> CreateProvider(ChironProviderDto_Out provider) => Unavailable<object>();
        public ChironResponse<ChironProvidersDto_In> GetProviders(string practiceIdentifier, string userIdentifier) => Unavailable<ChironProvidersDto_In>();
        public ChironResponse<ChironPatientsDto_In> GetPatients(string practiceIdentifier, string patientIdentifier, int page) => Unavailable<ChironPatientsDto_In>();

        private static ChironResponse<T> Unavailable<T>()
        {
            var details = new ChironErrorDetails();
            details.errors.Add(new ChironError { message = NotAvailable });
            return new ChironResponse<T> { hasError = true, errorDetails = details };
        }
    }

    public class ChironAuthService
    {
        public ChironAuthService(string clientId, string clientSecret, string ssoUrl, string corepointUrl, string environment)
        {
        }

        public string GenerateSSOLoginUrl(string providerUuid)
        {
            throw new System.NotSupportedException(ChironRepository.NotAvailable);
        }
    }
}
