/*
 * Builds the patient-portal view of a patient's medications for refill and files new refill
 * requests. GetPatientRxRefills maps the patient entity to a DTO and works out which pharmacy and
 * provider to look under. It then fetches any pending refill message for that pair and marks the
 * medications that message names as pending. CreateRxRefillMessage hands the request to the
 * change-message service and, on success, returns a fresh view through GetPatientRxRefills.
 */
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Services.Messages;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using System;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.RxRefill
{
    public class PatientRxRefillRepository : IPatientRxRefillRepository
    {
        private readonly IPatientEntityRepository _patientEntityRepository;
        private readonly IRxChangeMessageService _rxChangeMessageService;
        private readonly IRxMessageService _rxMessageService;
        private readonly IAppServerDbContext _dbContextProvider;
        

        public PatientRxRefillRepository(IPatientEntityRepository patientEntityRepository, IRxChangeMessageService rxChangeMessageService, IRxMessageService rxMessageService, IAppServerDbContext dbContextProvider)
        {
            _patientEntityRepository = patientEntityRepository;
            _rxChangeMessageService = rxChangeMessageService;
            this._rxMessageService = rxMessageService ;
            _dbContextProvider = dbContextProvider;
        }

        public PatientRxRefillDto GetPatientRxRefills(Guid id, bool filterInactive = false)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRxRefillRepository"))
            {
                var patientRxRefillDto = _patientEntityRepository.GetPatientEntityForPortal(id).Map<PatientRxRefillDto>();

                var pharmacyId = Guid.Empty;
                var providerId = Guid.Empty;
                // The first lookup passes empty pharmacy and provider ids. If it finds a message
                // with at least one item, the first item's pharmacy and provider are used for the
                // second lookup.
                var pendingRefillMessage = _rxMessageService.GetPendingRxRefillMessage(objectContext, id, Guid.Empty, Guid.Empty);
                if (pendingRefillMessage != null && pendingRefillMessage.MessageDataXML.RxRefillItems.Count > 0)
                {
                    pharmacyId = pendingRefillMessage.MessageDataXML.RxRefillItems[0].PharmacyUid;
                    providerId = pendingRefillMessage.MessageDataXML.RxRefillItems[0].ProviderUid;
                }
                else if (patientRxRefillDto != null)
                {
                    // In this branch both ids are still empty. The pharmacy falls back to the
                    // DTO's requested pharmacy, and the provider to the first medication with a
                    // non-empty ProviderId. For example, ProviderIds null, Empty, P2, P3 give P2.
                    if (pharmacyId == Guid.Empty)
                    {
                        pharmacyId = patientRxRefillDto.RequestedPharmacyId;
                    }
                    if (providerId == Guid.Empty)
                    {
                        foreach (var medication in patientRxRefillDto.Medications)
                        {
                            if ((medication.ProviderId ?? Guid.Empty) != Guid.Empty)
                            {
                                providerId = medication.ProviderId ?? Guid.Empty;
                                break;
                            }
                        }
                    }
                }

                // The second lookup is scoped to the chosen pair. If both ids stayed empty, it
                // repeats the first query.
                var pendingMessageResult = _rxMessageService.GetPendingRxRefillMessage(objectContext, id, pharmacyId, providerId);
                if (pendingMessageResult != null)
                {
                    patientRxRefillDto = RxRefillRequestMessageOverride(patientRxRefillDto, pendingMessageResult);
                }
                // Inactive medications are dropped whenever the caller asks for it.
                if (filterInactive && patientRxRefillDto != null)
                {
                    // Filtering runs after the pending flags are set, so an inactive medication
                    // with a pending request is still removed.
                    var filteredList = patientRxRefillDto.Medications.Where(med => med.IsActive).ToList();
                     patientRxRefillDto.Medications = filteredList;
                }
                return patientRxRefillDto;
            }
        }

        /// <summary>
        /// On success the view is re-read with filterInactive left false. On failure the validation
        /// result is passed on with an empty message and no value.
        /// </summary>
        public CommandResult<PatientRxRefillDto> CreateRxRefillMessage(PatientRxRefillRequestDto rxRefillRequest)
        {
            var pendingChangeResult = _rxChangeMessageService.CreateRefillRequestMessageFromPatientPortal(rxRefillRequest);

            if (pendingChangeResult.IsSuccess)
                return CommandResult.Success<PatientRxRefillDto>(GetPatientRxRefills(rxRefillRequest.PatientId));

            return CommandResult.Failure<PatientRxRefillDto>(pendingChangeResult.ValidationResult, "", null);
        }

        /// <summary>
        /// Changes the DTO in place and returns it. Message items matching no medication are
        /// skipped. When several match, RequestedPharmacyId ends as the last matching item's
        /// pharmacy.
        /// </summary>
        private PatientRxRefillDto RxRefillRequestMessageOverride(PatientRxRefillDto patientRxRefillDto, Message_Rx_Refill_Request messgeRxRefillRequest)
        {
            foreach (var rxRefillItem in messgeRxRefillRequest.MessageDataXML.RxRefillItems)
            {
                var patientRxRefillItem = patientRxRefillDto.Medications
                    .FirstOrDefault(x => x.RelPatientMedicationId == rxRefillItem.RelPatientMedicationUid);
                if (patientRxRefillItem != null)
                {
                    patientRxRefillItem.RefillRequestPending = true;
                    patientRxRefillDto.RequestedPharmacyId = rxRefillItem.PharmacyUid;
                 }
            }
            return patientRxRefillDto;
        }
    }
}
