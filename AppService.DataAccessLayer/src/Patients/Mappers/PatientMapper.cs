/*
 * Maps patient-related records to transfer objects and incoming requests to commands. Visits
 * become facility search results, attachment and photo requests become commands with decoded image
 * bytes, stored eRx eligibility becomes its DTO, and responsible-party views become billing data.
 * Only the visit mapping needs an instance, because it uses the two injected mappers for the
 * service site and the patient's programs. The other mappings are static, share no state and can
 * be called in any order. The eligibility mapping also takes an object context, which it uses to
 * judge whether the last download has expired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using AppService.Core;
using AppService.Core.Models.Billing;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Commands;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using AppService.Core.Models;
using AppService.Core.Models.Common;
using StructureMap;
using AppService.Frameworks.Core;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Implementing ITypeMapper exposes Map to callers that hold the interface. The static methods
    /// are reached through the class name instead.
    /// </summary>
    public class PatientMapper : ITypeMapper<Visit, FacilityPatientSearchResultDto>
    {
        /// <summary>
        /// Map hands this mapper the patient's program links as a list copied from the patient's
        /// collection.
        /// </summary>
        private readonly IAutoTypeMapper<List<RelPatientProgram>, List<PatientProgramDto>> _relPatientProgramsMapper;
        /// <summary>
        /// Map passes the patient's service site with no null check of its own, so a patient
        /// without a site depends on how this mapper handles that value.
        /// </summary>
        private readonly IAutoTypeMapper<ListServiceSite, ServiceSiteDto> _serviceSiteMapper;

        /// <summary>
        /// Both mappers are stored as given and are used only by Map.
        /// </summary>
        public PatientMapper(
            IAutoTypeMapper<List<RelPatientProgram>, List<PatientProgramDto>> relPatientProgramsMapper,
            IAutoTypeMapper<ListServiceSite, ServiceSiteDto> serviceSiteMapper)
        {
            _relPatientProgramsMapper = relPatientProgramsMapper;
            _serviceSiteMapper = serviceSiteMapper;
        }

        /// <summary>
        /// Returns null for a null visit. Patient, Person, Birthdate and VisitDate are dereferenced
        /// without checks, so a visit missing any of them throws here. Only the practice provider
        /// is optional and maps to null when absent.
        /// </summary>
        public FacilityPatientSearchResultDto Map(Visit result)
        {
            if (result == null)
            {
                return null;
            }

            // Each DTO comes from one visit, so a patient with several visits appears once per
            // visit, with VisitId and VisitDate telling the rows apart. The ?. guards only the
            // provider itself, so a provider that has no Person still throws.
            return new FacilityPatientSearchResultDto
            {
                PatientId = result.PatientUid,
                ExternalId = result.Patient.ExternalID,
                FirstName = result.Patient.Person.FirstName,
                LastName = result.Patient.Person.LastName,
                BirthDate = result.Patient.Person.Birthdate.Value,
                VisitDate = result.VisitDate.Value,
                VisitId = result.VisitUid,
                IsCompletedVisit = result.IsCompleted,
                PracticeProvider = result.Patient.Provider?.Person.FullName,
                ServiceSite = _serviceSiteMapper.Map(result.Patient.ServiceSite),

                PatientPrograms =  _relPatientProgramsMapper.Map(result.Patient.RelPatientProgramPatient.ToList())
            };
        }

        /// <summary>
        /// Returns null for a null request. The image must be valid base64; a malformed string
        /// throws FormatException, and a null image throws ArgumentNullException. A missing
        /// extension defaults to ".jpg".
        /// </summary>
        public static AddPatientAttachmentCommand MapToCommand(AddPatientAttachmentDto addPatientAttachmentDto)
        {
            if (addPatientAttachmentDto == null)
            {
                return null;
            }

            // The base64 decode runs while the initializer is evaluated, so a bad image throws
            // before any command is returned. The ?? replaces only a null extension and keeps an
            // empty one as it is. For example, a null extension with a valid image gives a command
            // with ".jpg" and the decoded bytes.
            return new AddPatientAttachmentCommand
            {
                PatientId = addPatientAttachmentDto.PatientId,
                AttachmentTypeId = addPatientAttachmentDto.AttachmentTypeId,
                Name = addPatientAttachmentDto.Name,
                Notes = addPatientAttachmentDto.Notes,
                Extension = addPatientAttachmentDto.Extension ?? ".jpg",
                ImageBytes = Convert.FromBase64String(addPatientAttachmentDto.Image)
            };
        }

        /// <summary>
        /// Same null, base64 and extension rules as the attachment command. A missing file name
        /// defaults to a fixed descriptive name.
        /// </summary>
        public static UpdatePatientPhotoCommand MapToCommand(UpdatePatientPhotoDto updatePatientPhotoDto)
        {
            if (updatePatientPhotoDto == null)
            {
                return null;
            }

            // Only null file names and extensions are replaced. Empty strings pass through
            // unchanged, so the command can carry an empty name or extension.
            return new UpdatePatientPhotoCommand
            {
                Id = updatePatientPhotoDto.Id,
                FileName = updatePatientPhotoDto.FileName ?? "Photo of patient",
                Extension = updatePatientPhotoDto.Extension ?? ".jpg",
                ImageBytes = Convert.FromBase64String(updatePatientPhotoDto.Image)
            };
        }

        /// <summary>
        /// Returns null for a null eligibility record. Date fields map to null when they compare
        /// equal to a null NeoDate, and Guid.Empty org identifiers map to null, so callers see
        /// "absent" rather than a default value.
        /// </summary>
        public static PatienteRxElgibilityDto MapeRxElgibility(PatienteRxEligibility eligibility, ObjectContext objectContext)
        {
            // The positive test wraps the whole mapping, so the single null return sits at the end
            // rather than at the top as in the other mappers.
            if (eligibility != null)
            {
                // Coverage details come from parsing the stored coverage XML, not from the
                // record's columns; every field below that reads from benefitsProcessor depends on
                // that XML.
                var benefitsProcessor = new eRxRXBenefitsCoverage(eligibility.CoverageXML);

                // Each date test !(d != null NeoDate) is true when the date equals the null
                // NeoDate and then yields null. Otherwise the date's DateTime is read, so an unset
                // date never reaches .DateTime. IsExpired is false when there is no download date,
                // so the expiry lookup through the object context runs only when a date exists.
                // EligibilityItems holds one entry per node the parser lists, and each entry pairs
                // its message dates as effective and expiration dates.
                return new PatienteRxElgibilityDto
                {
                    AlternativesId = eligibility.AlternativesID,
                    CopayId = eligibility.CopayID,
                    CoverageId = eligibility.CoverageID,
                    EffectiveDate = !(eligibility.EffectiveDate != (NeoDate)(DateTime?) null) ? (DateTime?) null : eligibility.EffectiveDate.DateTime,
                    EligibilityDate = !(eligibility.EligibilityDate != (NeoDate)(DateTime?) null) ? (DateTime?) null : eligibility.EligibilityDate.DateTime,
                    ExpirationDate = !(eligibility.ExpirationDate != (NeoDate)(DateTime?) null) ? (DateTime?) null : eligibility.ExpirationDate.DateTime,
                    FormularyCoverageOrgUid =
                        eligibility.FormularyCoverageOrgUid == Guid.Empty ? (Guid?) null : eligibility.FormularyCoverageOrgUid,
                    FormularyId = eligibility.FormularyID,
                    FormularyOrgUid = eligibility.FormularyOrgUid == Guid.Empty ? (Guid?) null : eligibility.FormularyOrgUid,
                    ForumlaryAlternativesOrgUid =
                        eligibility.FormularyAlternativesOrgUid == Guid.Empty ? (Guid?) null : eligibility.FormularyAlternativesOrgUid,
                    FormularyCopayOrgUid =
                        eligibility.FormularyCopayOrgUid == Guid.Empty ? (Guid?) null : eligibility.FormularyCopayOrgUid,
                    GroupId = eligibility.GroupID,
                    GroupName = eligibility.GroupName,
                    HealthPlanId = eligibility.HealthPlanID,
                    HealthPlanName = eligibility.HealthPlanName,
                    InterchangeControlNumber = eligibility.InterchangeControlNumber,
                    Name = eligibility.Name,
                    PatientUid = eligibility.PatientUid,
                    PatienteRxElgibilityUid = eligibility.PatienteRxEligibilityUid,
                    PayorId = eligibility.PayorID,
                    SubscriberId = eligibility.SubscriberID,
                    LastDownloadedDate = eligibility.LastDownloadedDateTimeNull,
                    IsExpired = eligibility.LastDownloadedDateTimeNull.HasValue && ListeRxMessageType.IsRxEligibilityExpired(objectContext, eligibility.LastDownloadedDateTimeNull.Value),

                    HasCoverage = benefitsProcessor.HasCoverage,
                    SubscriberLastName = benefitsProcessor.SubscriberLastName,
                    SubscriberFirstName = benefitsProcessor.SubscriberFirstName,
                    SubscriberMiddleName = benefitsProcessor.SubscriberMiddleName,
                    SubscriberPrefix = benefitsProcessor.SubscriberPrefix,
                    SubscriberSuffix = benefitsProcessor.SubscriberSuffix,
                    Address1 = benefitsProcessor.Address1,
                    Address2 = benefitsProcessor.Address2,
                    City = benefitsProcessor.City,
                    State = benefitsProcessor.State,
                    Zip = benefitsProcessor.Zip,
                    DOB = benefitsProcessor.DOB,
                    Gender = benefitsProcessor.Gender,
                    MaintenanceType = benefitsProcessor.maintenanceType,
                    MaintenanceReason = benefitsProcessor.maintenanceReason,
                    Payor = benefitsProcessor.Payor,
                    InsuranceType = benefitsProcessor.InsuranceType,
                    MonetaryAmount = benefitsProcessor.MonetaryAmount,
                    CardholderName = benefitsProcessor.CardholderName,
                    CardholderId = benefitsProcessor.CardholderID,
                    Bin = benefitsProcessor.Bin,
                    Pcn = benefitsProcessor.Pcn,
                    PharmacyEligibility = benefitsProcessor.PharmacyEligibility,
                    MailOrderEligibility = benefitsProcessor.MailOrderEligibility,

                    EligibilityItems = benefitsProcessor.EligibilityNodeList.Select(x => new PatienteRxElgibilityItemDto
                    {
                        ServiceType = benefitsProcessor.EligibilityNode_ServiceType(x),
                        CoverageType = benefitsProcessor.EligibilityNode_CoverageType(x),
                        InsuranceType = benefitsProcessor.EligibilityNode_InsuranceType(x),
                        PlanCoverageDescription = benefitsProcessor.EligibilityNode_PlanCoverageDescription(x),
                        MonetaryAmount = benefitsProcessor.EligibilityNode_MonetaryAmount(x),
                        OrganizationName = benefitsProcessor.EligibilityNode_OrganizationName(x),
                        DEA = benefitsProcessor.EligibilityNode_DEA(x),
                        MessageTexts = benefitsProcessor.EligibilityNode_MessageTexts(x),
                        MessageDates = benefitsProcessor.EligibilityNode_MessageDates(x).Select(y => new PatienteRxElgibilityMessageDateDto
                        {
                            EffectiveDate = y.Item1,
                            ExpirationDate = y.Item2
                        }).ToArray()

                    }).ToArray()
                };
            }

            return null;
        }


        /// <summary>
        /// Returns null for a null responsible party. PatientId is taken from the view's PersonUid.
        /// </summary>
        public static PatientBillingDto MapPatientBilling(ViewResponsibleParty viewResponsibleParty)
        {
            if (viewResponsibleParty == null)
            {
                return null;
            }
            

            // CurrentBalanceDate is stamped with the current UTC time when the DTO is built and is
            // not read from the view, so two calls for the same party return different dates. The
            // balance is PersonBalanceAll exactly as the view returned it.
            var billingDto = new PatientBillingDto()
            {
                AccountResponsiblePartyId = viewResponsibleParty.AccountResponsiblePartyUid,
                PatientId = viewResponsibleParty.PersonUid,
                Prefix = viewResponsibleParty.Prefix,
                FirstName = viewResponsibleParty.FirstName,
                LastName = viewResponsibleParty.LastName,
                Suffix = viewResponsibleParty.Suffix,
                Name = viewResponsibleParty.Name,
                PersonBalanceAll = viewResponsibleParty.PersonBalanceAll,
                CurrentBalanceDate = DateTime.UtcNow
            };

            return billingDto; 
        }
        
    }
}
