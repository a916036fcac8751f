using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Events;
using AppService.DomainLayer.Visits.Values;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using System.Linq;
using AppService.DomainLayer.Medications.Values;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities
{
    public class PharmacyRefillMessageEntity : MessageEntityBase
    {
        private readonly IEpcsService _epcsService;
        private readonly string AcceptRefillStatusKey = "AcceptRefillRequestInvalid";

        public PharmacyRefillMessageEntity(Guid messageId,
            IEnumerable<MessageNoteValue> notes,
            IEnumerable<SubMessageValue> tasks,
            IEnumerable<AssignedUserValue> assignedUsers,
            PersonValue completedBy,
            DateTime? completedDate,
            IEpcsService epcsService)
            : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
            _epcsService = epcsService;
        }

        public PharmacyRefillRequest PharmacyRefillRequest { get; set; } // What was requested by the pharmacy

        public string Body { get; set; }
        public MasterPharmacyValue Pharmacy { get; set; }
        public string ResponseComment { get; set; }
        public bool? DispenseAsWritten { get; set; }

        private Common.Values.ProviderValue _provider;

        public Common.Values.ProviderValue Provider
        {
            get => _provider;
            // Changing the provider clears the cached EPCS answer, so CanePrescribe asks the
            // service again.
            set
            {
                lock (this)
                {
                    _provider = value;
                    canePrescribe = null;
                }
            }
        }

        private Common.Values.ServiceSiteValue _serviceSite;

        public Common.Values.ServiceSiteValue ServiceSite
        {
            get => _serviceSite;
            set
            {
                // Same cache reset as Provider, because the EPCS answer depends on the service
                // site too.
                lock (this)
                {
                    _serviceSite = value;
                    canePrescribe = null;
                }
            }
        }

        public VisitValue Visit { get; set; } // What the provider did as a result
        public VisitMedicationValue VisitMedication { get; set; }
        public short RefillQuantity { get; set; }
        public AcceptRefillRequestType? AcceptRefillRequest { get; set; }
        public PersonValue CompletionResponseReceiver { get; set; }

        /// <summary>
        /// This determines whether or not the currentUser can prescribe the correct drug class.
        ///
        /// NOTE: We are only checking the requested medication from the message. It would be more complete to also check
        ///     The pharmacy requested medication. While this doesnt cause harmful data to be in the db, the "Accept" button
        ///     will be disabled/enabled at a later time than this property may become true.
        /// </summary>
        public bool CanAccept
        {
            get
            {
                // Without a matched patient medication, a request can never be accepted.
                if (PharmacyRefillRequest == null || PharmacyRefillRequest.MatchedMedication == null)
                    return false;

                if (PharmacyRefillRequest.MatchedMedication.IsControlledSubstance)
                {
                    // DEA class "1" is always refused. Every other controlled class, including
                    // "2", depends only on CanePrescribe.
                    if( PharmacyRefillRequest.MatchedMedication.Drug.FederalDeaClassCode == "1" ||
                        (PharmacyRefillRequest.MatchedMedication.Drug.FederalDeaClassCode == "2" && !CanePrescribe())
                    )
                    {
                        // The current user cannot prescribe the requested controlled substance
                        return false;
                    }
                    else
                    {
                        // The current user cannot EPCS prescribe the requested controlled substance
                        if (!CanePrescribe())
                        return false;
                    }
                }
                else if (PharmacyRefillRequest.IsControlledSubstanceRequest)
                {
                    // The current user can prescribe, but the patient medication does not match a controlled substance.
                    return false;
                }

                return true;
            }
        }

        public ERxMessageDenyReasonDto DenyReason { get; set; }

        public bool? SendResponseMessage { get; set; }

        /// <summary>
        /// Null means not yet asked; it is reset whenever Provider or ServiceSite changes.
        /// </summary>
        private bool? canePrescribe;

        /// <summary>
        /// Requires Provider to be set. The result is cached until Provider or ServiceSite changes,
        /// and the lock keeps a setter from interleaving with the lookup.
        /// </summary>
        public bool CanePrescribe()
        {
            lock (this)
            {
                if (canePrescribe == null)
                {
                    canePrescribe = _epcsService.IsEpcsEnabled(Provider.Id, ServiceSite?.Id);
                }

                return canePrescribe.Value;
            }
        }

        public void ChangeStatus(MessageStatus status, PersonValue currentUser, Guid transactionId)
        {
            ChangeStatus(status, currentUser);

            // Only an actual change to Complete raises the event, so saving an already-complete
            // message again does not raise it twice.
            if (status == MessageStatus.Complete && Status != OriginalStatus)
            {
                PostSaveEvents.Add(new PharmacyRefillMessageCompletedEvent
                {
                    TransactionId = transactionId,
                    PharmacyRefillMessage = this
                });
            }
        }

        public void ValidateAcceptRefillStatus()
        {
            // The old violation is removed first so that re-validating reflects the current state;
            // only Accept is checked, while deny choices are never blocked here.
            RemoveRuleViolation(AcceptRefillStatusKey);
            if (AcceptRefillRequest != null)
            {
                if (AcceptRefillRequest.Value == AcceptRefillRequestType.Accept && !CanAccept)
                {
                    AddRuleViolation(AcceptRefillStatusKey, "Cannot accept this request.");
                }
            }
        }
    }
}
