/*
 * Turns an edited pharmacy refill message DTO into an update command, passes it to the pharmacy
 * refill entity service, and maps the saved entity back to a DTO. UpdatePharmacyRefillMessage
 * calls BuildCommand. BuildCommand copies the plain fields and looks up each referenced entity by
 * id. When the request is accepted and closed with a matched medication, or denied with a new
 * prescription, BuildCommand also attaches a CreateVisitCommand that holds one prescription. Both
 * visit paths share BuildPrescriptionCommand. A failure while building the command comes back as a
 * failed result, and the entity service is not called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.Core.Models.Messages.PharmacyRefill.PharmacyRefillMessageRequests;
using AppService.Core.Models.Patients;
using static AppService.Core.Models.Visits.VisitDetailDto;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Commands;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Medications.Constants;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using StructureMap;

namespace AppService.DataAccessLayer.Messages.PharmacyMessages
{
    /// <summary>
    /// Repository over pharmacy refill messages that reads and writes through the injected services
    /// and repositories, not directly against storage.
    /// </summary>
    public class PharmacyRefillMessageRepository : IPharmacyRefillMessageRepository
    {
        /// <summary>
        /// Used only to turn the message's master pharmacy id into a local pharmacy when
        /// prescriptions are built.
        /// </summary>
        private readonly IListRepository _listRepository;
        private readonly IPharmacyRefillMessageEntityService _pharmacyRefillMessageEntityService;
        /// <summary>
        /// Used only on the DenyWithNew path, to rebuild a prescription from an existing patient
        /// medication.
        /// </summary>
        private readonly IRefillMessageService _refillMessageService;
        /// <summary>
        /// Resolves the message type, subtype, patient, provider, service site and urgency from the
        /// ids carried on the DTO.
        /// </summary>
        private readonly IRxRefillMessageEntityRepository _rxRefillMessageEntityRepository;
        /// <summary>
        /// Supplies the stored sig whose first instruction becomes the refill instruction on the
        /// accept path.
        /// </summary>
        private readonly ISigEntityRepository _sigEntityRepository;
        private readonly IVisitEntityRepository _visitEntityRepository;

        public PharmacyRefillMessageRepository(IListRepository listRepository,
            IPharmacyRefillMessageEntityService pharmacyRefillMessageEntityService, 
            IRefillMessageService refillMessageService,
            IRxRefillMessageEntityRepository rxRefillMessageEntityRepository,
            ISigEntityRepository sigEntityRepository,
            IVisitEntityRepository visitEntityRepository)
        {
            _listRepository = listRepository;
            _pharmacyRefillMessageEntityService = pharmacyRefillMessageEntityService;
            _refillMessageService = refillMessageService;
            _rxRefillMessageEntityRepository = rxRefillMessageEntityRepository;
            _sigEntityRepository = sigEntityRepository;
            _visitEntityRepository = visitEntityRepository;
        }

        /// <summary>
        /// Loads the entity by id and maps it straight to the DTO, with no lookups or defaulting of
        /// its own.
        /// </summary>
        public PharmacyRefillMessageDto GetPharmacyRefillMessage(Guid id)
        {
            return _pharmacyRefillMessageEntityService.Get(id).Map<PharmacyRefillMessageDto>();
        }

        public CommandResult<PharmacyRefillMessageDto> UpdatePharmacyRefillMessage(PharmacyRefillMessageDto dto)
        {
            CommandResult<UpdatePharmacyRefillMessageCommand> commandResult = BuildCommand(dto);

            // When building failed, the out parameter carries the same failure retyped for the DTO
            // result, and the method returns before the entity service runs.
            if (commandResult.ConvertIfFailure<PharmacyRefillMessageDto>(out CommandResult<PharmacyRefillMessageDto> errorResult))
            {
                return errorResult;
            }
            
            // Only a successful update result is mapped, through Convert, from the entity to the
            // DTO.
            return _pharmacyRefillMessageEntityService.UpdatePharmacyRefillMessageEntity(commandResult.Result)
                .Convert(x => x.Map<PharmacyRefillMessageDto>());
        }

        /// <summary>
        /// Builds the update command from the DTO and, for the two refill decisions that create
        /// prescriptions, a visit command. Returns a failure only for DenyWithNew input that has no
        /// refill visit or no usable prescription.
        /// </summary>
        private CommandResult<UpdatePharmacyRefillMessageCommand> BuildCommand(PharmacyRefillMessageDto dto)
        {
            var message = _pharmacyRefillMessageEntityService.Get(dto.Id);
            // Each referenced object is resolved only when the DTO carries it, so a null reference
            // stays null on the command. AcceptRefillRequest is converted through its integer
            // value into AcceptRefillRequestType. A null ExtraRefills becomes a RefillQuantity of
            // 0. The EPCS signature is kept only when AcceptRefillRequest has a non-zero value, so
            // a null or 0 decision drops it.
            var command = new UpdatePharmacyRefillMessageCommand
            {
                AcceptRefillRequest = dto.AcceptRefillRequest == null ? null : (AcceptRefillRequestType?)(int)dto.AcceptRefillRequest,
                AssignedUsers = dto.AssignedUsers.GetEmptyIfNull().Select(x => MessageDetailMapper.Map(x)).ToList(),
                Body = dto.Body,
                DueDate = dto.DueDate,
                Header = dto.Header,
                LockInstanceId = dto.LockInstanceId,
                MessageId = dto.Id,
                MessageType = dto.MessageType == null ? null : _rxRefillMessageEntityRepository.GetMessageType(dto.MessageType.Id),
                MessageSubType = dto.MessageSubType == null ? null : _rxRefillMessageEntityRepository.GetSubType(dto.MessageSubType.Id),
                Patient = dto.Patient == null ? null : _rxRefillMessageEntityRepository.GetPatient(dto.Patient.Id),
                Status = dto.Status,
                Provider = dto.Provider == null ? null : _rxRefillMessageEntityRepository.GetProvider(dto.Provider.Id),
                ServiceSite = dto.ServiceSite == null ? null : _rxRefillMessageEntityRepository.GetServiceSite(dto.ServiceSite.Id),
                Note = dto.LatestNote,
                PharmacyComments = dto.PharmacyComments,
                RefillQuantity = dto.ExtraRefills.GetValueOrDefault(),
                ResponseMessageRecepientId = dto.CompletionResponseReceiver?.UserId,
                Urgency = dto.Urgency == null ? null : _rxRefillMessageEntityRepository.GetUrgency(dto.Urgency.Id),
                EpcsSignature = dto.AcceptRefillRequest.HasValue && dto.AcceptRefillRequest.Value != 0 ? dto.EpcsSignature : null,
                DenyReason =  dto.DenyReason
            };
            // A visit is built only for an accepted request whose status is Closed. Without a
            // matched medication, no visit is attached and DenyReason stays as sent.
            if (command.AcceptRefillRequest == AcceptRefillRequestType.Accept && command.Status == MessageStatus.Closed)
            {
                if (dto.RefillRequest?.MatchedMedication != null)
                {
                    command.Visit = BuildCreateVisitCommandForAccept(dto, command.TransactionId);
                    // An accepted request carries no deny reason, so any reason that came with the
                    // DTO is cleared.
                    command.DenyReason = null;
                }
            }
            if (command.AcceptRefillRequest == AcceptRefillRequestType.DenyWithNew)
            {
                // DenyWithNew replaces the denied medication with a new prescription, which has to
                // come from RefillVisit.
                if (dto.RefillVisit == null)
                {
                    return CommandResult.Failure<UpdatePharmacyRefillMessageCommand>("RefillVisit is required with DenyWithNew");
                }
                var prescriptionResult = BuildPrescription(dto.RefillVisit);
                if (prescriptionResult.ConvertIfFailure<UpdatePharmacyRefillMessageCommand>(out CommandResult<UpdatePharmacyRefillMessageCommand> errorCommand))
                {
                    return errorCommand;
                }
                var prescription = prescriptionResult.Result;
                // An empty medication DTO stands in when nothing was matched, so the
                // previous-medication fields below read as null or default values.
                var previousMeds =  dto.RefillRequest?.MatchedMedication ?? new PatientMedicationDto();

                // A null prescription id marks a new prescription. The decision passed on here is
                // DenyWithNew, not Accept, so the prescription is given the transmission queue
                // status.
                var prescriptionCommand = BuildPrescriptionCommand(null, dto.DispenseAsWritten ?? false, prescription.DrugMedId, 
                                                    prescription.IsMaintenanclanleRiation, prescription.IsHighRiskMedication, 
                                                    prescription.UnitOfMeasureId, prescription.CategoryId,
                                                    previousMeds.DrugName, previousMeds.StopDate, previousMeds.DiscontinueReasonId, previousMeds.Drug?.Rmid, 
                                                    previousMeds.RelPatientMedicationId, dto.Pharmacy.Id, 
                                                    prescription.IsControlledSubstance,
                                                    command.AcceptRefillRequest );
                // Records whether the new prescription was taken from an existing patient
                // medication sig.
                prescriptionCommand.IsFromPreviousSig = dto.RefillVisit.IsPatientMedication;


                // The visit is dated today and marked ready to prescribe, and the prescription
                // built above is its only prescription.
                command.Visit = new CreateVisitCommand(command.TransactionId)
                {
                    Date = DateTime.Today,
                    Prescriptions = new List<ModifyPrescriptionCommand> { prescriptionCommand },
                    MarkReadyToPrescribe = true
                };

                // Only the first instruction is copied. With no instructions, the prescription
                // command keeps its Instructions unset.
                var instruction = prescription.Instructions.FirstOrDefault();
                if (instruction != null)
                {
                    prescriptionCommand.Instructions = new List<ModifyInstructionsCommand>
                    {
                        new ModifyInstructionsCommand
                        {
                            DosageUomId = instruction.DosageUomId,
                            DosageQuantity = instruction.DosageQuantity,
                            RouteId = instruction.RouteId,
                            FrequencyId = instruction.FrequencyId,
                            TotalQuantity = instruction.TotalQuantity,
                            Refills = instruction.Refills,
                            StartDate = instruction.StartDate,
                            Days = instruction.Days,
                            SigComment = instruction.SigComment
                        }
                    };
                }
            }
            // Fills an empty header with the plain text of the RTF body. A header that was sent is
            // left as it is.
            if (string.IsNullOrEmpty(command.Header) && !string.IsNullOrEmpty(command.Body))
            {
                command.Header = cyviRix.Framework.RTF.RTF.Rtf2Text(command.Body);
            }
            // Runs after the header step, so a header and body that are both empty stay empty. A
            // header sent without a body becomes the body too.
            if (string.IsNullOrEmpty(command.Body) && !string.IsNullOrEmpty(command.Header))
            {
                command.Body = command.Header;

            }

            // Applies to a visit from either path. Each path puts exactly one prescription in it,
            // so First is that prescription.
            if (command.Visit != null && command.Visit.Prescriptions != null)
            {
                command.Visit.Prescriptions.First().MessageERxRefillRequestMessageXML = dto.RefillRequest.RequestXml;
                // The visit carries the EPCS signature only if one of its prescriptions is a
                // controlled substance. Otherwise the signature is set to null at visit level,
                // even though the message command keeps it.
                command.Visit.EpcsSignature = command.Visit.Prescriptions.Any(x => x.IsControlledSubstance) ?
                    command.EpcsSignature : null;
            }
            return command;
        }

        /// <summary>
        /// Builds the visit for an accepted refill from the matched medication. The patient is
        /// looked up from the message's patient id through the visit repository, and the visit is
        /// stamped with the current date and time.
        /// </summary>
        private CreateVisitCommand BuildCreateVisitCommandForAccept(PharmacyRefillMessageDto message, Guid transactionId)
        {
            var clinicVisit = new CreateVisitCommand(transactionId)
            {
                Patient = _visitEntityRepository.GetPatientValue(message.Patient.Id.Value),
                Date = DateTime.Now,
                MarkReadyToPrescribe = true,
            };
            // The matched medication's drug supplies the drug id, flags, unit of measure, name and
            // Rmid. No category is passed for an accepted refill.
            var med = message.RefillRequest.MatchedMedication.Drug;
            var rx = BuildPrescriptionCommand(message.MedicationSigId, message.DispenseAsWritten ?? false,
                med.MedId, med.IsMaintenanceDrug, med.IsHighRiskDrug, med.UnitOfMeasureId,
                null, med.Name, message.RefillRequest.MatchedMedication.StopDate, message.RefillRequest.MatchedMedication.DiscontinueReasonId,
                med.Rmid, message.RefillRequest.MatchedMedication.RelPatientMedicationId, 
                    message.Pharmacy.Id, message.RefillRequest.IsControlledSubstanceRequest, AcceptRefillRequestType.Accept);
            // The instructions come from the first instruction of the stored sig, with the refill
            // count set to the message's ExtraRefills.
            var sig = _sigEntityRepository.Get(message.RefillRequest.MatchedMedication.MedicationSigId);
            rx.Instructions = new List<ModifyInstructionsCommand>
            {
                BuildInstructionsCommand(sig.Instructions.First(), message.ExtraRefills)
            };
            clinicVisit.Prescriptions = new List<ModifyPrescriptionCommand>
            {
                rx
            };
            return clinicVisit;
        }

        /// <summary>
        /// Picks the prescription for DenyWithNew, which is the first one on the refill visit. When
        /// the visit comes from a patient medication and has an id, the refill message service
        /// rebuilds the prescription from that medication, and a null return becomes a failure. A
        /// patient medication without an id keeps the submitted prescription.
        /// </summary>
        private CommandResult<PrescriptionDto> BuildPrescription(PharmacyRefillVisitDto medication)
        {
            var prescription = medication.Prescriptions.FirstOrDefault();
            if (prescription == null)
            {
                return CommandResult.Failure<PrescriptionDto>("The RefillVisit must have one Prescription with DenyWithNew");
            }
            if (medication.IsPatientMedication)
            {
                if (medication.PatientMedicationId.HasValue)
                {
                    prescription = _refillMessageService.BuildPrescription(medication.PatientMedicationId.Value, prescription);
                    if (prescription == null)
                    {
                        return CommandResult.Failure<PrescriptionDto>("The PatientMedicationId was invalid");
                    }
                }
            }
            return prescription;
        }
        /// <summary>
        /// Builds the single prescription command used by both paths, always marked as a refill,
        /// with empty diagnosis and problem lists. The eRx status uses the refill-accept queue only
        /// for Accept, and every other decision, including null, uses the transmission queue.
        /// Neither caller passes the administration and sample arguments, so those keep their
        /// defaults.
        /// </summary>
        private ModifyPrescriptionCommand BuildPrescriptionCommand(Guid? prescriptionId, bool dispenseAsWritten, int drugMedId, bool isMaintenanceDrug, 
            bool isHighRiskDrug, Guid? uomId, Guid? categoryId,
            string previousMedicationName, DateTime? previousStopDate, Guid? previousDiscontinueId, int? previousRmId, Guid? previousPatientPrescriptionId, Guid pharmacyId, 
            bool isControlledSubstance, AcceptRefillRequestType? acceptRefillRequest, 
            bool isAdministered = false, bool isSampleGiven = false, Guid? siteId = null, string lotNumber = null, Guid? mfrId = null, Guid? fundingSourceId = null, DateTime? expirationDate = null, string initials = null, DateTime? administeredDate = null)
        {
            // The incoming id is a master pharmacy id. When no local pharmacy matches it,
            // PharmacyId is left null and no failure is raised.
            var pharmacy = _listRepository.GetPharmacyByMasterPharmacyId(pharmacyId);
            var prescriptionCommand = new ModifyPrescriptionCommand
            {
                PrescriptionId = prescriptionId,
                PharmacyId = pharmacy?.Id,
                SiteId = siteId,
                LotNumber = lotNumber,
                MfrId = mfrId,
                FundingSourceId = fundingSourceId,
                ExpirationDate = expirationDate,
                Initials = initials,
                AdministeredDate= administeredDate,
                DispenseAsWritten = dispenseAsWritten,
                IsAdministered = isAdministered,
                IsSampleGiven = isSampleGiven,
                DrugMedId = drugMedId,
                IsMaintenanclanleRiation = isMaintenanceDrug,
                IsHighRiskMedication = isHighRiskDrug,
                IsControlledSubstance = isControlledSubstance,
                IsRefill = true,
                UnitOfMeasureId = uomId,
                CategoryId = categoryId,
                PreviousMedicationName = previousMedicationName,
                PreviousStopDate = previousStopDate,
                PreviousDiscontinueId = previousDiscontinueId,
                PreviousRmId = previousRmId,
                PreviousPatientPrescriptionId = previousPatientPrescriptionId,
                Diagnoses = new List<PrescriptionDiagnosisCommand>(),
                Problems = new List<PrescriptionProblemCommand>(),
                AcceptPharmacyRefillRequest = acceptRefillRequest,
                eRxStatusId = acceptRefillRequest == AcceptRefillRequestType.Accept
                    ? ERxStatuses.ERxQueueForRxRefillAcceptUid
                    : ERxStatuses.ERxQueueForTransmissionStatusUid
            };
            return prescriptionCommand;
        }

        /// <summary>
        /// Copies one stored sig instruction into an instruction command for the refill. Nested
        /// references become their ids, or null when they are absent. The start date is reset to
        /// today, and the refill count comes from the caller instead of the sig.
        /// </summary>
        private ModifyInstructionsCommand BuildInstructionsCommand(SigInstructionsEntity instruction, short? refillQuantity)
        {
            // TotalIntQuantity is cast to short? to fit the command. Duration maps to Days, and
            // the sig Comment maps to PharmacyInstruction.
            var refillInstructions = new ModifyInstructionsCommand
            {
                Days = instruction.Duration,
                DisplayOrder = instruction.DisplayOrder,
                DosageQuantity = instruction.DosageQuantity,
                DosageUomId = instruction.DosageUom?.Id,
                EndText = instruction.EndText,
                FrequencyId = instruction.Frequency?.Id,
                InternalNote = instruction.InternalNote,
                PostDosageQuantityText = instruction.PostDosageQuantityText,
                PostDosageUomText = instruction.PostDosageUomText,
                PostFrequencyText = instruction.PostFrequencyText,
                PostBririrenText = instruction.PostBririrenText,
                PostRouteText = instruction.PostRouteText,
                Refills = refillQuantity,
                RouteId = instruction.Route?.Id,
                BririrenReasonId = instruction.BririrenReason?.Id,
                StartDate = DateTime.Today,
                TotalQuantity = (short?)instruction.TotalIntQuantity,
                PharmacyInstruction = instruction.Comment,
                Direction = instruction.Direction,
                SigComment = instruction.SigComment
            };
            return refillInstructions;
        }
    }
}
