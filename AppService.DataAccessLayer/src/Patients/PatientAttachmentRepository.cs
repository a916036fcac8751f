/*
 * Reads and writes patient attachments through an object context that each method opens from the
 * injected provider and disposes before returning. List reads query a view factory. Detail reads
 * load a named object graph by group uid and hand the group and its attachments to
 * PatientAttachmentMapper. The two add methods create a link row, a group and one attachment in
 * the same context, save them together, then read the generated ids and the type name back into a
 * DTO. The advanced-directive lookup is passed to the attachment service together with a fresh
 * context.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.Fnd.Attachments;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Patients.Commands;
using AppService.DataAccessLayer.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Patients;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using Neo.Framework;
using Newtonsoft.Json;
using AppService.DataAccessLayer.Patients;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientAttachmentRepository : IPatientAttachmentRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPatientAttachmentService _patientAttachmentService;
        /// <summary>
        /// The pattern is unanchored and case-insensitive, so it matches when any listed name
        /// appears anywhere in the extension, for example ".PNG" or "image/jpeg". The timeout is
        /// 1000 ticks, which is 0.1 milliseconds; a match that takes longer throws
        /// RegexMatchTimeoutException.
        /// </summary>
        private readonly Regex _imageTypes = new Regex("gif|jpeg|jpg|bmp|png|tiff", RegexOptions.IgnoreCase,
                                                                           new TimeSpan(1000));

        public PatientAttachmentRepository(IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IPatientAttachmentService patientAttachmentService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _patientAttachmentService = patientAttachmentService;
        }

        public IEnumerable<PatientAttachmentGroupDto> GetPatientAttachmentGroups(Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // ToList runs the view query before Select, so the mapping and sorting happen in
                // memory. The rows are grouped by type name ascending, and the newest comes first
                // within a type: for two "Lab" groups modified on day 3 and day 5, the day 5 group
                // is listed first.
                var patientAttachmentGroups = new ViewRPNAttachmentFactory(context)
                    .Find("PatientUid = {0}", patientUid)
                    .Cast<ViewRPNAttachment>()
                    .ToList()
                   .Select(x => PatientAttachmentMapper.Map(x))
                   .OrderBy(x => x.AttachmentType)
                   .ThenByDescending(x => x.LastModifiedDate)
                   .ToList();

                // The final ToList has already filled the list, so the caller can enumerate it
                // after the using block has disposed the context.
                return patientAttachmentGroups;
            }
        }

        /// <summary>
        /// Only looks up the link row by relAttachmentGroupId and then reloads the graph by its
        /// AttachmentGroupUid. The link must belong to patientId. Returns null when the link,
        /// the group or all of its attachments are missing.
        /// </summary>
        public PatientAttachmentGroupDetailDto GetPatientAttachmentGroup(Guid patientId, Guid relAttachmentGroupId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var relAttachmentGroup =
                    new RelAttachmentGroupFactory(context).FindFirst("RelAttachmentGroupUid = {0}",
                                                                     relAttachmentGroupId);

                // The ownership check runs on the plain link row, before the heavier graph fetch.
                // An id that belongs to another person gets the same null as an id that does not
                // exist.
                if (relAttachmentGroup == null || relAttachmentGroup.PersonUid != patientId) return null;

                // The variable is replaced by a fresh graph loaded by the link's
                // AttachmentGroupUid. That graph supplies the AttachmentGroup and its attachment
                // collection that the next checks use.
                relAttachmentGroup = context.FetchObjectGraph<RelAttachmentGroup>(
                    "LoadAttachmentFromAttachmentGroupUid",
                    relAttachmentGroup.AttachmentGroupUid);

                if (relAttachmentGroup == null ||
                    relAttachmentGroup.AttachmentGroup == null ||
                    relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count == 0)
                {
                    return null;
                }

                var group = relAttachmentGroup.AttachmentGroup;
                // The collection is copied into a typed list while the context is still open,
                // before the mapper builds the detail DTO.
                var attachment = group.AttachmentAttachmentGroup.Cast<Attachment>().ToList();

                return PatientAttachmentMapper.Map(group, attachment);
            }
        }

        public CommandResult<PatientAttachmentGroupDto> AddPatientAttachment(AddPatientAttachmentCommand command)
        {
            // A null or zero-length image fails the command before any context is opened, so
            // nothing is created or saved.
            if (command.ImageBytes == null || !command.ImageBytes.Any())
            {
                return CommandResult.Failure<PatientAttachmentGroupDto>("The Image is null for the Attachment to be added");
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditDescription("Add Patient Attachment"))
            {
                var relAttachmentGroup = context.CreateObject<RelAttachmentGroup>();
                relAttachmentGroup.PersonUid = command.PatientId;
                relAttachmentGroup.LastModifiedDate = DateTime.UtcNow;
                // CurrentUser is dereferenced for the audit fields of all three new objects; each
                // object gets its own DateTime.UtcNow call, so the timestamps can differ slightly.
                relAttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                relAttachmentGroup.AttachmentGroup =  context.CreateObject<AttachmentGroup>();
                relAttachmentGroup.AttachmentGroup.Name = command.Name;
                relAttachmentGroup.AttachmentGroup.AttachmentTypeUid = command.AttachmentTypeId;
                relAttachmentGroup.AttachmentGroup.Notes = command.Notes;
                relAttachmentGroup.AttachmentGroup.LastModifiedDate = DateTime.UtcNow;
                relAttachmentGroup.AttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                var attachment =  context.CreateObject<Attachment>();
                // The key is copied from the newly created group before any save, and this is what
                // links the attachment to that group.
                attachment.AttachmentGroupUid = relAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
                attachment.DisplayOrder = 0;
                // The content type is filled with the file extension itself, not a MIME type.
                attachment.AttachmentContentType = command.Extension;
                // The stored size is the byte count of the uploaded array.
                attachment.AttachmentContentSize = command.ImageBytes.Length;
                attachment.FileName = command.Name;
                attachment.FileExtension = command.Extension;
                attachment.RawAttachment.AttachmentContent = command.ImageBytes;
                attachment.LastModifiedDate = DateTime.UtcNow;
                attachment.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                
                // Only extensions that match the image pattern get a thumbnail. It is always
                // re-encoded as JPEG and labelled ".jpg", whatever the source format was. Other
                // files, such as a PDF, are stored with no thumbnail.
                if (_imageTypes.IsMatch(command.Extension))
                {
                    attachment.ThumbnailAttachmentContent = (FrameworkBO.Util.MobileAccess.ImageToJpgBytes(FrameworkBO.Util.MobileAccess.CreateThumbnail(command.ImageBytes), true));
                    attachment.ThumbnailAttachmentContentType = ".jpg";
                }

                // The link, the group and the attachment are saved in one call. The DTO below
                // reads the link's RelAttachmentGroupUid and the AttachmentType navigation only
                // after this save.
                context.SaveChanges(true, 30);

                var patientAttachmentGroup = new PatientAttachmentGroupDto
                {
                    RelAttachmentGroupId = relAttachmentGroup.RelAttachmentGroupUid,
                    AttachmentType = relAttachmentGroup.AttachmentGroup.AttachmentType.Name,
                    LastModifiedDate = relAttachmentGroup.AttachmentGroup.LastModifiedDate,
                    Name = relAttachmentGroup.AttachmentGroup.Name,
                };

                return CommandResult.Success(patientAttachmentGroup);
            }
        }

        /// <summary>
        /// Add patient attachment with raw values instead of a WebApi Command Model
        /// </summary>
        /// <returns> PatientAttachmentGroupDto </returns>
        public PatientAttachmentGroupDto AddPatientAttachmentRaw(Guid patientUid,
        Guid attachmentTypeUid, string name, string notes, string extension, byte[] content)
        {

            // Builds the same three objects as AddPatientAttachment, but does no empty-content
            // check and creates no thumbnail. A null content array throws when content.Length is
            // read.
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditDescription("Add Patient Attachment Raw"))
            {
                var relAttachmentGroup = context.CreateObject<RelAttachmentGroup>();
                relAttachmentGroup.PersonUid = patientUid;
                relAttachmentGroup.LastModifiedDate = DateTime.UtcNow;
                relAttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                relAttachmentGroup.AttachmentGroup = context.CreateObject<AttachmentGroup>();
                relAttachmentGroup.AttachmentGroup.Name = name;
                relAttachmentGroup.AttachmentGroup.AttachmentTypeUid = attachmentTypeUid;
                relAttachmentGroup.AttachmentGroup.Notes = notes;
                relAttachmentGroup.AttachmentGroup.LastModifiedDate = DateTime.UtcNow;
                relAttachmentGroup.AttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                var attachment = context.CreateObject<Attachment>();
                attachment.AttachmentGroupUid = relAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
                attachment.DisplayOrder = 0;
                attachment.AttachmentContentType = extension;
                attachment.AttachmentContentSize = content.Length;
                attachment.FileName = name;
                attachment.FileExtension = extension;
                attachment.RawAttachment.AttachmentContent = content;
                attachment.LastModifiedDate = DateTime.UtcNow;
                attachment.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                context.SaveChanges(true, 30);

                // Unlike the command-based add, this DTO also carries the new AttachmentUid.
                var patientAttachmentGroup = new PatientAttachmentGroupDto
                {
                    AttachmentUid = attachment.AttachmentUid,
                    RelAttachmentGroupId = relAttachmentGroup.RelAttachmentGroupUid,
                    AttachmentType = relAttachmentGroup.AttachmentGroup.AttachmentType.Name,
                    LastModifiedDate = relAttachmentGroup.AttachmentGroup.LastModifiedDate,
                    Name = relAttachmentGroup.AttachmentGroup.Name,
                };

                return patientAttachmentGroup;
            }
        }

        public PatientAttachmentGroupDetailDto GetAttachmentGroupDetail(Guid AttachmentGroupId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientAttachmentRepository"))
            {
                // This is the same named fetch that GetPatientAttachmentGroup uses, but it is
                // keyed directly by the group uid and does no check against a patient.
                var relAttachmentGroup = context.FetchObjectGraph<RelAttachmentGroup>(
                    "LoadAttachmentFromAttachmentGroupUid",   AttachmentGroupId);

                if (relAttachmentGroup == null)
                    return null;

                var attachmentGroup = relAttachmentGroup.AttachmentGroup;

                // A group with no attachments yields null, the same as a missing group.
                if (attachmentGroup == null || attachmentGroup.AttachmentAttachmentGroup.Count == 0)
                    return null;

                var attachments = attachmentGroup.AttachmentAttachmentGroup.Cast<Attachment>().ToList();

                return PatientAttachmentMapper.Map(attachmentGroup, attachments);
            }
        }

        /// <summary>
        /// The patient graph is loaded only to return null when the patient has no attachments. The
        /// query below is limited to groups linked to patientId.
        /// </summary>
        public IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(Guid patientId, DateTime visitDate, 
            Guid[] attachmentTypes, bool attachmentTypeIsExclusion)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientAttachmentRepository_GetPatientDocuments"))
            {
                // The loaded graph is used only to return null when the patient has no attachment
                // link. The query below looks up the link rows again through the factory.
                var relAttachmentGroup = context.FetchObjectGraph<RelAttachmentGroup>(
                    "LoadAttachmentFromPatientUid", patientId);

                if (relAttachmentGroup == null)
                    return null;

                var fetchSpecification = new FetchSpecification();

                var dq = new DynamicQualifier();
                // The cutoff is one day after visitDate and the comparison is strictly greater.
                // For a visit date at 09:00, only groups modified after 09:00 on the following day
                // are returned.
                dq.AppendCondition("LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThan, visitDate.AddDays(1));

                var patientGroupIds = new RelAttachmentGroupFactory(context)
                    .Find("PersonUid = {0}", patientId)
                    .Cast<RelAttachmentGroup>()
                    .Select(x => x.AttachmentGroupUid)
                    .ToArray();
                // This limits the results to groups linked to this patient through the link rows.
                dq.AppendInCondition("AttachmentGroupUid", patientGroupIds);

                // An empty type array adds no type filter. A null array throws at Count().
                if (attachmentTypes.Count() > 0)
                {
                    // With the exclusion flag set, the listed types are filtered out; otherwise
                    // only the listed types are kept.
                    if (attachmentTypeIsExclusion)
                    {
                        dq.AppendNotInCondition("AttachmentTypeUid", attachmentTypes);
                    }
                    else
                    {
                        dq.AppendInCondition("AttachmentTypeUid", attachmentTypes);
                    }
                }

                // The property name Qualifer is used exactly as the DynamicQualifier type declares
                // it.
                fetchSpecification.Qualifier = dq.Qualifer;

                var attachmentGroupFactory = new AttachmentGroupFactory(context);

                var patientAttachmentGroups = attachmentGroupFactory.Find(fetchSpecification)
                    .Cast<AttachmentGroup>()
                    .ToList();

                // The query filters on the group's own LastModifiedDate and AttachmentTypeUid. The
                // whole matched list is then passed to the mapper in one call.
                return PatientAttachmentMapper.Map(patientAttachmentGroups);
            }
        }

        public CommandResult<AdvancedDirectiveAttachmentGroupDto> GetPatientAdvancedDirective(Guid patientId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientAttachmentRepository.GetPatientAdvancedDirective"))
            {
                // The context is disposed as soon as the service returns, so the service must
                // finish all of its loading before it returns the result.
                return _patientAttachmentService.GetPatientAdvancedDirective(context, patientId);
            }
        }

    }
}
