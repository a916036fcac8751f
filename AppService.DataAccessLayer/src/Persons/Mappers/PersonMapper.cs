/*
 * Maps a Person business object to a PersonDto, and maps a base64 photo upload DTO to an
 * UpdatePersonPhotoCommand; one class implements both mapping interfaces.
 */
using AppService.Core.Models.Persons;
using AppService.Core.Models.Persons.Commands;
using AppService.Frameworks.Core.Mappers;
using StructureMap;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Persons.Mappers;

public class PersonMapper : ITypeMapper<Person, PersonDto>, ITypeMapper<UpdatePersonPhotoDto, UpdatePersonPhotoCommand>
{
    public PersonDto Map(Person source)
    {
        var result = new PersonDto { Id = source.PersonUid };

        result.PhotoId = source.PhotoAttachmentUid != Guid.Empty ? source.PhotoAttachmentUid : null;

        if (source.Gender != null && !string.IsNullOrWhiteSpace(source.Gender.Name))
        {
            result.Gender = source.Gender.Name;
            // The gender flags come only from the first letter of the gender name, ignoring case.
            // A name "Female" sets IsFemale true and IsMale false, and a name starting with
            // neither letter leaves both false. Both flags keep their defaults when Gender is null
            // or blank.
            result.IsMale = result.Gender.StartsWith("m", StringComparison.InvariantCultureIgnoreCase);
            result.IsFemale = result.Gender.StartsWith("f", StringComparison.InvariantCultureIgnoreCase);
        }

        return result;
    }

    public  UpdatePersonPhotoCommand Map(UpdatePersonPhotoDto source)
    {
        if (source == null)
        {
            return null;
        }

        // A null FileName or Extension falls back to a default. Image is decoded with
        // Convert.FromBase64String, which throws on a null or malformed string.
        return new UpdatePersonPhotoCommand
        {
            Id = source.Id,
            FileName = source.FileName ?? "Photo of person",
            Extension = source.Extension ?? ".jpg",
            ImageBytes = Convert.FromBase64String(source.Image)
        };
    }
}
