/*
 * Answers external-interface queries by building a DynamicQualifier, restricting it to rows that
 * are not inactive, and passing it to the export utilities together with a document name and the
 * DTO type to return. The patient and visit searches convert the caller's search DTO into
 * predicates first, and they return a failed CommandResult when that conversion yields no
 * predicates. Uploads go to the import utilities instead: the binary path decodes base64 and turns
 * exceptions into failures, while the JSON path passes the request straight through.
 */
using AppService.Core.Models.External;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using AppService.PrmUtilities;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.External
{
    public class ExternalRepository : IExternalRepository
    {
        private readonly IInterfaceExportUtilities _interfaceExportUtilities;
        private readonly IInterfaceImportUtilities _interfaceImportUtilities;

        /// <summary>
        /// The JSON importer is kept separate from the binary importer and is used only by
        /// DocumentUploadJson.
        /// </summary>
        private readonly IInterfaceImportUtilitiesJson _interfaceImportUtilitiesJson;


        public ExternalRepository(IInterfaceExportUtilities interfaceExportUtilities, IInterfaceImportUtilities interfaceImportUtilities, IInterfaceImportUtilitiesJson interfaceImportUtilitiesJson)
        {
            _interfaceExportUtilities = interfaceExportUtilities;
            _interfaceImportUtilities = interfaceImportUtilities;
            _interfaceImportUtilitiesJson = interfaceImportUtilitiesJson;
        }

        #region documents
        public IEnumerable<DocumentTypeDto> GetDocumentTypeList()
        {
            var qualifier = new DynamicQualifier();

            // Lists are limited to active entries, so inactive document types never reach callers.
            qualifier.AppendCondition("Inactive", false);
            
            return _interfaceExportUtilities.ExportQualifier<ListAttachmentType, DocumentTypeDto>("Document.DocumentTypeList", qualifier);
        }
        #endregion

        #region messages
        public IEnumerable<MessageUrgencyDto> GetMessageUrgencyList()
        {
            var qualifier = new DynamicQualifier();

            qualifier.AppendCondition("Inactive", false);

            return _interfaceExportUtilities.ExportQualifier<ListMessageUrgency, MessageUrgencyDto>("Document.MessageUrgencyList", qualifier);
        }
        #endregion

        #region user
        public IEnumerable<PrmUserDto> GetPrmUsers(PrmUserSearchDto search)
        {
            // Unlike the patient and visit searches, an empty user search is allowed and returns
            // all active users.
            var qualifier = CommonUtilities.ReformatSearchToSqlQualifier(search);
            
            qualifier.AppendCondition("Inactive", false);

            // The "Person" path is requested because the user mapper reads source.Person.
            return _interfaceExportUtilities.ExportQualifier<UserPRM, PrmUserDto> ("Document.UserPRM", qualifier, "Person");
        }
        #endregion
        #region  patient

        public CommandResult<IEnumerable<PatientDemographicsExternalDto>> GetPatientDemographics(PatientDemographicsSearchExternalDto search)
        {
            var qualifier = CommonUtilities.ReformatSearchToSqlQualifier(search);

            // This check must run before Inactive is appended, because that condition would make
            // Predicates non-empty and let an unfiltered patient search through.
            if (string.IsNullOrEmpty(qualifier.Predicates))
            {
                return CommandResult.Failure<IEnumerable<PatientDemographicsExternalDto>>("One or more search criteria must be provided for patient searches.");
            }

            qualifier.AppendCondition("Inactive", false);

            // "Person" and "Person.Gender" match the navigation paths that the patient mapper
            // reads.
            return CommandResult.Success(_interfaceExportUtilities.ExportQualifier<Patient, PatientDemographicsExternalDto>("Document.Patient", qualifier, "Person", "Person.Gender"));
        }

        #endregion // patient
        #region orders
        public CommandResult<IEnumerable<VisitExternalDto>> GetPatientDateOfService(VisitSearchExternalDto search)
        {
            // These three status UIDs define which referrals count as open when isOpen is
            // requested.
            List<Guid> openStatusUids = new List<Guid>()
            {
                new Guid("FC29EADD-FA10-4430-B6E5-7328F5B74C62"),
                new Guid("D319644D-F44A-4B0E-BEE4-467E5187DEA2"),
                new Guid("CAC39E49-14E8-4045-BC1E-D051C33AE887")
            };

            var qualifier = CommonUtilities.ReformatSearchToSqlQualifier(search);

            if (String.IsNullOrEmpty(qualifier.Predicates))
            {
                return CommandResult.Failure<IEnumerable<VisitExternalDto>>("One or more search criteria must be provided for patient service date searches.");
            }

            // No Inactive condition is added here, so visits are filtered only by the caller's
            // criteria.
            IEnumerable<VisitExternalDto> results = _interfaceExportUtilities.ExportQualifier<Visit, VisitExternalDto>("Document.ServiceDatesAndOrders", qualifier, "Provider.Person", "ObservationOrderVisit.VisitProcedure");

            // Referrals are filtered only when isOpen is true; null or false leaves every referral
            // in place.
            if (search.isOpen != null && search.isOpen == true)
            {
                // Select is lazy, so each visit's Referrals is replaced with a filtered sequence
                // only when the results are enumerated. For example, a visit with referrals in one
                // listed status and one other status keeps only the first.
                results = results.Select(v => { v.Referrals = v.Referrals.Where(r => openStatusUids.Contains(r.ReferralTrackingStatusUid)); return v; });
            }

            return CommandResult.Success(results);
        }

        #endregion // orders
        #region file uploads

        public CommandResult<AttachmentExternalDto> DocumentUpload(DocumentUploadDto documentUpload)
        {
            try
            {
                // A null upload returns null itself, not a CommandResult.
                if (documentUpload is null) { return null; }

                // Invalid base64 throws here, and the catch turns that exception into a failure
                // carrying its message.
                var fileBytes = Convert.FromBase64String(documentUpload.Document);

                return CommandResult.Success(_interfaceImportUtilities.ImportAttachments(fileBytes, documentUpload.DocumentData));
            }
            catch (Exception ex)
            {
                return CommandResult.Failure<AttachmentExternalDto>(ex.Message);
            }
        }


        public AttachmentExternalJsonDto DocumentUploadJson(DocumentUploadJsonDto documentUpload)
        {
            if (documentUpload is null) { return null; }

            // No try/catch surrounds this call, so exceptions from the JSON importer propagate to
            // the caller.
            return _interfaceImportUtilitiesJson.ImportAttachments(documentUpload);

        }

        #endregion // file uploads
    }
}
