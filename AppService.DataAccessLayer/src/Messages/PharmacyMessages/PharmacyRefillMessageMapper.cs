/*
 * Converts pharmacy refill message data between domain entities and values, the e-prescription
 * message types, and the API DTOs. The main path starts at Map(PharmacyRefillMessageEntity). It
 * builds the refill DTO, fills its refill request through Map(PharmacyRefillRequest), and that
 * maps the prescribed and dispensed medications, including their diagnoses, drug-use evaluations
 * and structured sigs. Providers and service sites go through the injected auto mappers. Fields
 * common to every message detail are filled afterwards by the shared message mapper service. Most
 * mappings go from entity or value to DTO, but two go the other way, from a message DTO to a
 * domain value. Each overload returns null for a null source.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.Core.Models.Messages.PharmacyRefill.ESigHistory;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6;
using System.Linq;
using Diagnosis = cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6.Diagnosis;
using DrugUseEvaluationType = cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6.DrugUseEvaluationType;
using PhoneNumberValue = AppService.DomainLayer.Common.Values.PhoneNumberValue;

namespace AppService.DataAccessLayer.Messages.PharmacyMessages
{
    /// <summary>
    /// One class implements every type pair listed here, so each overload below is a separate
    /// conversion for one source and target pair. Overloads call each other directly where the
    /// static types match, as the refill request mapping does for its medications.
    /// </summary>
    public class PharmacyRefillMessageMapper : ITypeMapper<PharmacyRefillMessageEntity, PharmacyRefillMessageDto>,
    ITypeMapper<PharmacyRefillRequest, PharmacyRefillRequestDto>,
    ITypeMapper<PatientMedicationValue, PatientMedicationDto>,
    ITypeMapper<MessageTypeDto, MessageTypeValue>,
    ITypeMapper<MessagePatientDto, PatientValue>,
    ITypeMapper<ERxRequestMedication, ERxMedicationDto>,
    ITypeMapper<Diagnosis, ERxMedicationDto.ERxDiagnosisDto>,
    ITypeMapper<DrugUseEvaluationType, ERxMedicationDto.DrugUseEvalDto>,
    ITypeMapper<SIGType, ERxMedicationDto.StructuredSigDto>
    {
        /// <summary>
        /// Maps the message's provider value to its DTO, used instead of the generic Map extension.
        /// </summary>
        private readonly IAutoTypeMapper<ProviderValue, ProviderDto> _messagesProviderValueMapper;

        /// <summary>
        /// Maps the message's service site value to its DTO in the same way as the provider.
        /// </summary>
        private readonly IAutoTypeMapper<ServiceSiteValue, ServiceSiteDto> _messagesServiceSiteValueMapper;

        /// <summary>
        /// Fills the fields shared by all message details once the refill-specific fields have been
        /// set.
        /// </summary>
        private readonly IMessageMapperService _messageMapperService;

        public PharmacyRefillMessageMapper(IAutoTypeMapper<ProviderValue, ProviderDto> messagesProviderValueMapper
            , IAutoTypeMapper<ServiceSiteValue, ServiceSiteDto> messagesServiceSiteValueMapper
            , IMessageMapperService messageMapperService)
        {
            _messagesProviderValueMapper = messagesProviderValueMapper;
            _messagesServiceSiteValueMapper = messagesServiceSiteValueMapper;
            _messageMapperService = messageMapperService;
        }

        /// <summary>
        /// Builds the refill message DTO from the entity's own fields first, then lets the shared
        /// service add the common message detail fields onto the same object.
        /// </summary>
        public PharmacyRefillMessageDto Map(PharmacyRefillMessageEntity source)
        {
            // A null entity yields a null model, and that null is what the shared service receives
            // and what is returned.
            var model = source == null
                ? null
                : new PharmacyRefillMessageDto
                {
                    AcceptRefillRequest = (short?)source.AcceptRefillRequest,
                    CompletionResponseReceiver = source.CompletionResponseReceiver.Map<MessageUserDto>(),
                    VisitId = source.Visit?.Id,
                    VisitMedicationId = source.VisitMedication?.Id,
                    Body = source.Body,
                    LockInstanceId = source.LockInstanceId,
                    RefillRequest = source.PharmacyRefillRequest.Map<PharmacyRefillRequestDto>(),
                    RefillQuantity = (short)(source.RefillQuantity + 1),
                    LatestNote = source.Notes.OrderByDescending(x => x.CreatedDate).Select(x => x.Note).FirstOrDefault(),
                    Provider = _messagesProviderValueMapper.Map(source.Provider),
                    PharmacyComments = source.ResponseComment,
                    Urgency = source.Urgency.Map<UrgencyDto>(),
                    ServiceSite = _messagesServiceSiteValueMapper.Map(source.ServiceSite),
                    DispenseAsWritten = source.DispenseAsWritten,
                    Pharmacy = source.Pharmacy.Map<MasterPharmacyDto>(),
                    DenyReason = source.DenyReason
                };

            // This must run after construction because it writes into the model built above rather
            // than returning a new object.
            _messageMapperService.MapIntoMessageDetailDtoBase(source, model);

            return model;
        }

        /// <summary>
        /// Maps the raw refill request and also flattens one representative medication into the
        /// top-level Medication* fields.
        /// </summary>
        public PharmacyRefillRequestDto Map(PharmacyRefillRequest source)
        {
            if (source == null)
            {
                return null;
            }

            // Both medications are mapped through the ERxRequestMedication overload. Either result
            // is null when the source medication is absent.
            var prescribedMedicationDto = Map(source.PrescribedMedication);
            var dispensedMedicationDto = Map(source.DispensedMedication);

            //Second check is to handle legacy formatting.
            var representive = prescribedMedicationDto ?? dispensedMedicationDto;

            // Every Medication* field comes from the prescribed medication when it exists,
            // otherwise from the dispensed one. If both are null, all Medication* fields are null
            // while the patient and physician fields are still copied.
            return new PharmacyRefillRequestDto
            {
                IsControlledSubstanceRequest = source.IsControlledSubstanceRequest,
                PrescribedMedication = prescribedMedicationDto,
                DispensedMedication = dispensedMedicationDto,
                MedicationComment = representive?.Comment,
                MedicationDate = representive?.Date,
                MedicationName = representive?.Name,
                MedicationNdc = representive?.ProductCode,
                MedicationPotencyUnitCode = representive?.PotencyUnitCode,
                MedicationQuantity = representive?.Quantity,
                MedicationQuantityQualifier = representive?.QuantityQualifierTerm,
                MedicationSig = representive?.Sig,
                MedicationStrength = representive?.Strength,
                MedicationStrengthUnits = representive?.StrengthUnits,
                MessageReferenceNumber = source.MessageReferenceNumber,
                PatientAddress = source.PatientAddress,
                PatientCityStateZip = source.PatientCityStateZip,
                PatientDob = source.PatientDob,
                PatientExternalId = source.PatientExternalId,
                PatientFirstName = source.PatientFirstName,
                PatientFullName = source.PatientFullName,
                PatientLastName = source.PatientLastName,
                PatientPhone = source.PatientPhone,
                PatientZip = source.PatientZip,
                PhysicianAddress = source.PhysicianAddress,
                PhysicianCityStateZip = source.PhysicianCityStateZip,
                PhysicianFullName = source.PhysicianFullName,
                PhysicianPhone = source.PhysicianPhone,
                PhysicianReferenceNumber = source.PhysicianReferenceNumber,
                PhysicianReferenceType = source.PhysicianReferenceType,
                PrescriberOrderNumber = source.PrescriberOrderNumber,
                MatchedMedication = source.MatchedMedication.Map<PatientMedicationDto>(),
            };
        }

        /// <summary>
        /// Copies a patient medication value into its DTO, renaming fields along the way. SigText
        /// becomes Description, SigId becomes MedicationSigId, Id becomes RelPatientMedicationId,
        /// and CanBeCopiedAsIsWithoutSigwriter becomes CanSkipSigwriter.
        /// </summary>
        public PatientMedicationDto Map(PatientMedicationValue source)
        {
            return source == null
                ? null
                : new PatientMedicationDto
                {
                    Drug = source.Drug.Map<DrugDto>(),
                    Description = source.SigText,
                    MedicationSigId = source.SigId,
                    RelPatientMedicationId = source.Id,
                    CanSkipSigwriter = source.CanBeCopiedAsIsWithoutSigwriter,
                    IsActive = source.IsActive
                };
        }

        /// <summary>
        /// Runs in the opposite direction to the other maps, building the domain value from the
        /// DTO's Id and Name.
        /// </summary>
        public MessageTypeValue Map(MessageTypeDto source)
        {
            return source == null
                ? null
                : new MessageTypeValue(source.Id, source.Name);
        }

        /// <summary>
        /// Builds the patient value through its positional constructor, so the argument order here
        /// must match the constructor's parameter order. Single nested objects go through Map and
        /// collections through MapType, element by element.
        /// </summary>
        public PatientValue Map(MessagePatientDto source)
        {
            return source == null
                ? null
                : new PatientValue(source.Id,
                    source.Name,
                    source.FirstName,
                    source.LastName,
                    source.Gender,
                    source.Age,
                    source.BirthDate,
                    source.DeathDate,
                    source.ExternalId,
                    source.PrimaryPhoneNumber.Map<PhoneNumberValue>(),
                    source.PracticeProvider,
                    source.Condition.Map<PatientValue.PatientConditionValue>(),
                    source.Pharmacies.MapType<PatientValue.PatientPharmacyValue>(),
                    source.PrimaryInsurance.Map<PatientValue.PatientInsuranceValue>(),
                    source.RecentAppointments.MapType<PatientValue.PatientAppointmentValue>(),
                    source.RecentEmVisits.MapType<PatientValue.EmVisitValue>()
                    );
        }

        /// <summary>
        /// Copies an e-prescription medication into its DTO. Some fields are renamed: SIG becomes
        /// Sig, QuantityValue becomes Quantity, DEAScheduleTerm becomes DEASchedule, and the
        /// *DateTime fields drop the Time suffix. The three nested collections are materialized
        /// with ToList, so the DTO holds lists rather than deferred sequences.
        /// </summary>
        public ERxMedicationDto Map(ERxRequestMedication source)
        {
            return source == null
                ? null
                : new ERxMedicationDto
                {
                    Name = source.Name,
                    Date = source.Date,
                    Strength = source.Strength,
                    StrengthUnits = source.StrengthUnits,
                    StrengthSourceCode = source.StrengthSourceCode,
                    Sig = source.SIG,
                    Quantity = source.QuantityValue,
                    Daw = source.DAW,
                    RefillQuantity = source.RefillQuantity,
                    RefillQuantityQualifier = source.RefillQuantityQualifier,
                    Comment = source.Comment,
                    QuantityQualifierCode = source.QuantityQualifierCode,
                    QuantityQualifierTerm = source.QuantityQualifierTerm,
                    ProductCode = source.ProductCode,
                    ProductCodeQualifierCode = source.ProductCodeQualifierCode,
                    ProductCodeQualifierTerm = source.ProductCodeQualifierTerm,
                    Duration = source.Duration,
                    DEASchedule = source.DEAScheduleTerm,
                    PotencyUnitCode = source.PotencyUnitCode,
                    CodeListQualifier = source.CodeListQualifier,
                    CodeListQualifierTerm = source.CodeListQualifierTerm,
                    SubstitutionTerm = source.SubstitutionTerm,
                    DrugDBCode = source.DrugDBCode,
                    DrugDBCodeQualifierCode = source.DrugDBCodeQualifierCode,
                    DrugDBCodeQualifierTerm = source.DrugDBCodeQualifierTerm,
                    FormCode = source.FormCode,
                    FormCodeTerm = source.FormCodeTerm,
                    WrittenDate = source.WrittenDateTime,
                    LastFillDate = source.LastFillDateTime,
                    ExpirationDate = source.ExpirationDateTime,
                    EffectiveDate = source.EffectiveDateTime,
                    PeriodEnd = source.PeriodEndDateTime,
                    DeliveredOnDate = source.DeliveredOnDateTime,
                    DateValidated = source.DateTimeValidated,
                    SoldDate = source.SoldDateTime,
                    NDCDescription = source.NDCDescription,
                    RefillDescription = source.RefillDescription,
                    ProductCodeDescription = source.ProductCodeDescription,
                    DrugDBCodeDescription = source.DrugDBCodeDescription,
                    QuantityDescription = source.QuantityDescription,
                    StrengthDescription = source.StrengthDescription,
                    FormDescription = source.FormDescription,
                    PriorAuthorizationCode = source.PriorAuthorizationCode,
                    PriorAuthorizationDescription = source.PriorAuthorizationDescription,
                    PriorAuthorizationQualifierTerm = source.PriorAuthorizationQualifierTerm,
                    PriorAuthorizationStatusTerm = source.PriorAuthorizationStatusTerm,
                    DrugCoverageStatuses = source.DrugCoverageStatuses,
                    Diagnoses = source.Diagnoses.MapType<ERxMedicationDto.ERxDiagnosisDto>().ToList(),
                    DrugUseEvaluations = source.DrugUseEvaluations.MapType<ERxMedicationDto.DrugUseEvalDto>().ToList(),
                    StructuredSigs = source.StructuredSigs.MapType<ERxMedicationDto.StructuredSigDto>().ToList(),
                };
        }

        /// <summary>
        /// Keeps only the qualifier term and the primary and secondary descriptions of a diagnosis.
        /// </summary>
        public ERxMedicationDto.ERxDiagnosisDto Map(Diagnosis source)
        {
            return source == null
                ? null
                : new ERxMedicationDto.ERxDiagnosisDto
                {
                    ClinicalInformationQualifierTerm = source.ClinicalInformationQualifierTerm,
                    PrimaryDescription = source.PrimaryDescription,
                    SecondaryDescription = source.SecondaryDescription
                };
        }

        /// <summary>
        /// Copies the six descriptive fields of a drug-use evaluation one to one.
        /// </summary>
        public ERxMedicationDto.DrugUseEvalDto Map(DrugUseEvaluationType source)
        {
            return source == null
                ? null
                : new ERxMedicationDto.DrugUseEvalDto
                {
                    AcknowledgementReason = source.AcknowledgementReason,
                    ClinicalSignificanceTerm = source.ClinicalSignificanceTerm,
                    CoAgentDescription = source.CoAgentDescription,
                    ProfessionalServiceTerm = source.ProfessionalServiceTerm,
                    ServiceReasonTerm = source.ServiceReasonTerm,
                    ServiceResultTerm = source.ServiceResultTerm
                };

        }


        /// <summary>
        /// Copies the description and term fields of a structured sig one to one, keeping the
        /// source names unchanged.
        /// </summary>
        public ERxMedicationDto.StructuredSigDto Map(SIGType source)
        {
            return source == null
                ? null
                : new ERxMedicationDto.StructuredSigDto
                {
                    AdministrationTimingDescription = source.AdministrationTimingDescription,
                    BodyMetricDescription = source.BodyMetricDescription,
                    CalculatedDoseDescription = source.CalculatedDoseDescription,
                    DoseCompositeIndicatorTerm = source.DoseCompositeIndicatorTerm,
                    DoseDeliveryMethodDescription = source.DoseDeliveryMethodDescription,
                    DoseDeliveryMethodModifierDescription = source.DoseDeliveryMethodModifierDescription,
                    DoseQuantityDescription = source.DoseQuantityDescription,
                    DosingBasisDescription = source.DosingBasisDescription,
                    DurationDescription = source.DurationDescription,
                    FrequencyDescription = source.FrequencyDescription,
                    IndicationDescription = source.IndicationDescription,
                    IntervalDescription = source.IntervalDescription,
                    MaximumDoseDescription = source.MaximumDoseDescription,
                    MaximumDoseVariableDescription = source.MaximumDoseVariableDescription,
                    RateOfAdministrationDescription = source.RateOfAdministrationDescription,
                    RepeatingSigSequenceDescription = source.RepeatingSigSequenceDescription,
                    RouteofAdministrationDescription = source.RouteofAdministrationDescription,
                    SigFreeText = source.SigFreeText,
                    SiteofAdministrationDescription = source.SiteofAdministrationDescription,
                    StopIndicatorTerm = source.StopIndicatorTerm,
                    TimePeriodBasisDescription = source.TimePeriodBasisDescription,
                    VehicleNameDescription = source.VehicleNameDescription,
                    VehicleQuantityDescription = source.VehicleQuantityDescription,
                };
        }
    }

}
