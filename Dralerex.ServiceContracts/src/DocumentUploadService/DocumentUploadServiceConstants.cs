/*
 * Relative URI templates for upload-related routes; the scanner patient and client application
 * version templates carry patientId and applicationName placeholders that a UriTemplate binds by
 * name.
 */
namespace Dralerex.ServiceContracts.DocumentUploadService
{
    public static class DocumentUploadServiceConstants
    {
        public const string UploadFacilityDocumentUriTemplate = "facilityDocuments";
        public const string UploadPatientDocumentUriTemplate = "patientDocuments";
        public const string ScannerAppPatientUriTemplate = "scannerpatients/{patientId}";
        public const string GetClientApplicationVersion = "GetClientApplicationVersion/{applicationName}";
        public const string GetFacilityDocumentCategoriesUriTemplate = "facilityCategories";
        public const string GetPatientDocumentCategoriesUriTemplate = "patientCategories";
    }
}
