/*
 * Stores a photo for a person, either directly or through the Patient that wraps the person. Each
 * public method rejects empty image bytes, then loads the Person with its photo attachment eagerly
 * spanned. It passes the Person to the shared SetPhoto routine, saves, and returns the
 * attachment's id. The first SetPhoto overload makes a JPEG thumbnail and reads the current user
 * from the injected context. The second overload reuses the person's existing attachment or
 * creates a group and attachment, then overwrites the content fields.
 */
using cyviRix.Prm.BusinessObject;

using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Persons;
using AppService.Core.Models.Persons.Commands;
using FrameworkBO.Util;
using AppService.Core.Models.Versions;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Patients;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.Persons;

public class PersonService(ICurrentUserContext currentUserContext,
    IAppServerDbContext dbContextProvider) : IPersonService
{
    private readonly ICurrentUserContext _currentUserContext = currentUserContext;
    private readonly IAppServerDbContext _dbContextProvider = dbContextProvider;

    /// <summary>
    /// Update the photo of the person.
    /// </summary> 
    /// <param name="command">The patient photo command</param>
    /// <returns>The patient photo result DTO</returns>
    public CommandResult<PatientPhotoResultDto> UpdatePatientPhoto(UpdatePatientPhotoCommand command)
    {
        // The check runs before any object context is opened, so an empty image causes no fetch
        // and no audited change.
        if (command.ImageBytes is null || !command.ImageBytes.Any())
        {
            return CommandResult.Failure<PatientPhotoResultDto>("The Image to be saved is null");
        }

        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)).AuditDescription("Updating Patient Photo");
        // The qualifier matches Patient by PersonUid, so command.Id is a person id. The spans
        // preload the photo attachment and its raw data, which lets SetPhoto find and reuse an
        // existing attachment instead of adding a second one.
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Patient), true))
        {
            Qualifier = Qualifier.Format("PersonUid = {0}", command.Id),
            Spans = ["Person.PhotoAttachment", "Person.PhotoAttachment.RawAttachment", "Person.PhotoAttachment.Compression.ListAttachmentHandlerCompression"]
        };

        var patient = objectContext.GetObject<Patient>(fetchSpecification);

        // An unknown id returns a failure before anything is changed or saved.
        if (patient is null)
        {
            return CommandResult.Failure<PatientPhotoResultDto>("Invalid patient");
        }

        // Patient photos use the patient-indication attachment type for a newly created group.
        var attachment = SetPhoto(objectContext, patient.Person, "Patient Photo", SystemGuid.AttachmentTypePatientIndication, command.FileName, command.Extension, command.ImageBytes);
        // One SaveChanges call commits the group, link and attachment created or changed by
        // SetPhoto. ImageId is read from the attachment after that call.
        objectContext.SaveChanges(true);

        return CommandResult.Success(new PatientPhotoResultDto { ImageId = attachment.AttachmentUid });
    }

    /// <summary>
    /// Update person photo
    /// </summary>
    /// <param name="command">The person photo command</param>
    public CommandResult<PersonPhotoResultDto> UpdatePersonPhoto(UpdatePersonPhotoCommand command)
    {
        if (command.ImageBytes is null || !command.ImageBytes.Any())
        {
            return CommandResult.Failure<PersonPhotoResultDto>("The Image to be saved is null");
        }

        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PersonRepository))
            .AuditDescription("Updating Person Photo");

        // This is the same fetch as the patient path but rooted at Person, so the span paths drop
        // the "Person." prefix.
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person), true))
        {
            Qualifier = Qualifier.Format("PersonUid = {0}", command.Id),
            Spans = ["PhotoAttachment", "PhotoAttachment.RawAttachment", "PhotoAttachment.Compression.ListAttachmentHandlerCompression"]
        };

        var person = objectContext.GetObject<Person>(fetchSpecification);

        if (person is null)
        {
            return CommandResult.Failure<PersonPhotoResultDto>("Invalid person");
        }

        // Person photos use the person-identification attachment type for a newly created group.
        var attachment = SetPhoto(objectContext, person, "Person Photo", SystemGuid.AttachmentTypePersonIdentification, command.FileName, command.Extension, command.ImageBytes);
        objectContext.SaveChanges(true);

        return CommandResult.Success(new PersonPhotoResultDto { ImageId = attachment.AttachmentUid });
    }

    /// <summary>
    /// Builds a thumbnail from the raw bytes and encodes it as JPEG before delegating. The current
    /// user's id becomes LastModifiedByUid on every object touched.
    /// </summary>
    private Attachment SetPhoto(ObjectContext objectContext, Person person, string attachmentGroupName, Guid attachmentGroupType, string fileName, string fileExtension, byte[] rawImageData)
    {
        var thumbnailImageData = MobileAccess.ImageToJpgBytes(MobileAccess.CreateThumbnail(rawImageData), true);

        return SetPhoto(objectContext, person, attachmentGroupName, attachmentGroupType, fileName, fileExtension, rawImageData, thumbnailImageData, _currentUserContext.CurrentUser.UserId);
    }

    /// <summary>
    /// A new RelAttachmentGroup, AttachmentGroup and Attachment are created only when the person
    /// has no PhotoAttachment. Otherwise the existing attachment is reused, and the group name and
    /// type arguments are ignored.
    /// </summary>
    private Attachment SetPhoto(ObjectContext objectContext, Person person, string attachmentGroupName, Guid attachmentGroupType, string fileName, string fileExtension, byte[] rawImageData, byte[] thumbnailImageData, Guid currentUserUid)
    {
        var attachment = person.PhotoAttachment;

        if (attachment is null)
        {
            var relAttachmentGroup = objectContext.CreateObject<RelAttachmentGroup>();
            relAttachmentGroup.PersonUid = person.PersonUid;
            relAttachmentGroup.LastModifiedByUid = currentUserUid;
            relAttachmentGroup.AttachmentGroup = objectContext.CreateObject<AttachmentGroup>();
            relAttachmentGroup.AttachmentGroup.Name = attachmentGroupName;
            relAttachmentGroup.AttachmentGroup.AttachmentTypeUid = attachmentGroupType;
            relAttachmentGroup.AttachmentGroup.LastModifiedByUid = currentUserUid;

            attachment = objectContext.CreateObject<Attachment>();
            // The attachment is tied to the new group by the group's uid, and it takes the group's
            // name.
            attachment.AttachmentGroupUid = relAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
            attachment.DisplayOrder = 0;
            attachment.Name = relAttachmentGroup.AttachmentGroup.Name;
            // Setting PhotoAttachment here means the next update for this person takes the reuse
            // path.
            person.PhotoAttachment = attachment;
        }

        // The content type stores the file extension, for example ".png". The thumbnail type is
        // always ".jpg" because the thumbnail was encoded as JPEG. Raw data and thumbnail replace
        // any previous content.
        attachment.AttachmentContentType = fileExtension;
        attachment.FileName = fileName;
        attachment.FileExtension = fileExtension;
        attachment.ThumbnailAttachmentContent = thumbnailImageData;
        attachment.ThumbnailAttachmentContentType = ".jpg";
        attachment.AttachmentData = rawImageData;
        attachment.LastModifiedByUid = currentUserUid;

        return attachment;
    }
}
