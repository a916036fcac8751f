/*
 * Gathers a patient's recent activity for the activity-since-last-visit view. Each kind of record
 * is queried through the caller's ObjectContext, filtered and sorted in memory with LINQ, and
 * turned into its DTO by one of five injected mappers. Every list query ends in ToList, so mapping
 * runs at once and the results do not depend on the context staying open. The additional
 * information note is the only thing written: SetAdditionalInformation finds or creates it through
 * the same lookup GetAdditionalInformation reads, and leaves saving to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// What happened to a patient since a date (the last visit): visits, prescriptions, labs, documents, messages,
    /// and the patient's additional information note. Results are lists, so they outlive the caller's context.
    /// </summary>
    public class ActivitySinceLastVisitService : IActivitySinceLastVisitService
    {
        /// <summary>
        /// Each mapper converts one entity type for one query and is set once by the constructor.
        /// </summary>
        private readonly ITypeMapper<Visit, AslvVisitDto> _visitMapper;
        private readonly ITypeMapper<RelVisitMedication, PrescriptionDto> _prescriptionMapper;
        private readonly ITypeMapper<FNDAslvLab, AslvLabDto> _labMapper;
        private readonly ITypeMapper<AttachmentGroup, PatientDocumentDto> _documentMapper;
        private readonly ITypeMapper<Message, AslvMessageDto> _messageMapper;

        public ActivitySinceLastVisitService(ITypeMapper<Visit, AslvVisitDto> visitMapper, ITypeMapper<RelVisitMedication, PrescriptionDto> prescriptionMapper,
            ITypeMapper<FNDAslvLab, AslvLabDto> labMapper, ITypeMapper<AttachmentGroup, PatientDocumentDto> documentMapper, ITypeMapper<Message, AslvMessageDto> messageMapper)
        {
            _visitMapper = visitMapper;
            _prescriptionMapper = prescriptionMapper;
            _labMapper = labMapper;
            _documentMapper = documentMapper;
            _messageMapper = messageMapper;
        }

        public IEnumerable<AslvVisitDto> GetVisits(ObjectContext objectContext, Guid patientId, ActivitySinceLastVisitConfigDto configDto)
        {
            // Only visits with both a date and a provider are kept, so the cast of VisitDate in
            // the sort never meets a null; the newest visit comes first.
            return new VisitFactory(objectContext).Find("PatientUid = {0}", patientId)
                .Where(v => v.VisitDate.HasValue && v.Provider != null)
                .OrderByDescending(v => (DateTime)v.VisitDate)
                .Select(_visitMapper.Map)
                .ToList();
        }

        public IEnumerable<PrescriptionDto> GetMedicationsSince(ObjectContext objectContext, Guid patientId, DateTime sinceDate)
        {
            // A prescription counts only when its SIG has both a start and a stop date and starts
            // on or after sinceDate, so a start exactly at sinceDate is included; sorting happens
            // after mapping, on the DTO's PrescriptionDate.
            return new RelVisitMedicationFactory(objectContext).Find("Visit.PatientUid = {0}", patientId)
                .Where(m => m.MedicationSIG != null && m.MedicationSIG.DetailStartDate.HasValue && m.MedicationSIG.DetailStopDate.HasValue
                            && (DateTime)m.MedicationSIG.DetailStartDate >= sinceDate)
                .Select(_prescriptionMapper.Map)
                .OrderByDescending(p => p.PrescriptionDate)
                .ToList();
        }

        /// <summary>The lab rows come from the LoadFNDAslvLab stored procedure (the FNDAslvLab view has no patient column).</summary>
        public IEnumerable<AslvLabDto> GetLabOrdersSince(ObjectContext objectContext, Guid patientId, DateTime sinceDate)
        {
            // The procedure receives the patient and date as named parameter pairs and does the
            // filtering itself; rows keep the order the procedure returns.
            return new FNDAslvLabFactory(objectContext).FetchEntityList("LoadFNDAslvLab", "@PatientUid", patientId, "@SinceDate", sinceDate)
                .Select(_labMapper.Map)
                .ToList();
        }

        public IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(ObjectContext objectContext, Guid patientId, DateTime visitDate, ActivitySinceLastVisitConfigDto aslvConfigDto)
        {
            // Passing null as the type returns documents of every attachment type.
            return GetDocuments(objectContext, patientId, visitDate, null);
        }

        /// <summary>documentId is the attachment type the caller asks for (the route's attachmentTypeId).</summary>
        public IEnumerable<PatientDocumentDto> GetDocumentSince(ObjectContext objectContext, Guid patientId, DateTime visitDate, Guid documentId)
        {
            return GetDocuments(objectContext, patientId, visitDate, documentId);
        }

        public IEnumerable<AslvEvent> GetEventsSince(ObjectContext objectContext, Guid patientId, DateTime sinceDate)
        {
            return new List<AslvEvent>();
        }

        /// <summary>messageTypes is a comma separated list of message type uids or names; empty means all types.</summary>
        public IEnumerable<AslvMessageDto> GetMessagesSince(ObjectContext objectContext, Guid patientId, DateTime sinceDate, string messageTypes)
        {
            // Splitting on commas drops empty pieces and then trims the rest, so "Lab, Refill"
            // becomes ["Lab", "Refill"]; null or an empty string gives an empty list, which lets
            // every type through below.
            var types = (messageTypes ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToList();
            // Messages without a created date, type or urgency are dropped before the cast and the
            // name lookup; each requested entry matches either the type uid's string form or the
            // type's name, ignoring case.
            return new MessageFactory(objectContext).Find("PersonUid = {0}", patientId)
                .Where(m => m.CreatedDate.HasValue && (DateTime)m.CreatedDate >= sinceDate && m.MessageType != null && m.MessageUrgency != null)
                .Where(m => types.Count == 0 || types.Any(t => string.Equals(t, m.MessageTypeUid.ToString(), StringComparison.OrdinalIgnoreCase)
                                                            || string.Equals(t, m.MessageType.Name, StringComparison.OrdinalIgnoreCase)))
                .OrderByDescending(m => (DateTime)m.CreatedDate)
                .Select(_messageMapper.Map)
                .ToList();
        }

        public CommandResult<ActivitySinceLastVisitSummaryDto> GetAdditionalInformation(ObjectContext objectContext, Guid patientId)
        {
            var information = FindAdditionalInformation(objectContext, patientId);
            // A patient without a note still gets a success result, with NotesHTML null.
            return CommandResult.Success(new ActivitySinceLastVisitSummaryDto { NotesHTML = information?.NotesHTML });
        }

        /// <summary>Changes the patient's note (creating it the first time); the caller saves.</summary>
        public CommandResult<ActivitySinceLastVisitSummaryDto> SetAdditionalInformation(ObjectContext objectContext, Guid patientId, ActivitySinceLastVisitSummaryDto aslvSummaryDto)
        {
            if (aslvSummaryDto == null)
            {
                return CommandResult.Failure<ActivitySinceLastVisitSummaryDto>("No additional information given.");
            }
            var information = FindAdditionalInformation(objectContext, patientId);
            if (information == null)
            {
                // The first call creates the record under a new uid; later calls update the one
                // FindAdditionalInformation returns.
                information = new ASLVAdditionalInformationFactory(objectContext).CreateObject(Guid.NewGuid());
                information.PatientUid = patientId;
            }
            information.NotesHTML = aslvSummaryDto.NotesHTML;
            // The returned DTO is the one passed in, not a reread of the entity.
            return CommandResult.Success(aslvSummaryDto);
        }

        private static ASLVAdditionalInformation FindAdditionalInformation(ObjectContext objectContext, Guid patientId)
        {
            // When a patient has several notes, the most recently modified one is used; null when
            // there are none.
            return new ASLVAdditionalInformationFactory(objectContext).Find("PatientUid = {0}", patientId)
                .OrderByDescending(a => a.LastModifiedDate)
                .FirstOrDefault();
        }

        private IEnumerable<PatientDocumentDto> GetDocuments(ObjectContext objectContext, Guid patientId, DateTime sinceDate, Guid? attachmentTypeId)
        {
            // Documents are reached through the patient's attachment-group links; only groups
            // modified strictly after sinceDate count, and Distinct removes repeats by the groups'
            // default equality before the newest-first sort.
            return new RelAttachmentGroupFactory(objectContext).Find("PersonUid = {0}", patientId)
                .Select(r => r.AttachmentGroup)
                .Where(g => g != null && g.AttachmentType != null && g.LastModifiedDate > sinceDate
                            && (attachmentTypeId == null || g.AttachmentTypeUid == attachmentTypeId.Value))
                .Distinct()
                .OrderByDescending(g => g.LastModifiedDate)
                .Select(_documentMapper.Map)
                .ToList();
        }
    }
}
