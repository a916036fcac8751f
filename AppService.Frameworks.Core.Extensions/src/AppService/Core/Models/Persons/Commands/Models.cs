/*
 * Person data and the photo update pair. UpdatePersonPhotoDto holds the image as a string, and
 * UpdatePersonPhotoCommand holds the same Id, FileName and Extension with raw ImageBytes, so
 * moving between them needs a text-to-bytes conversion. PersonDto's IsFemale and IsMale flags are
 * not tied to Gender here.
 */
using System;

namespace AppService.Core.Models.Persons.Commands
{
    public partial class PersonDto
    {
        public string Gender { get; set; }
        public Guid Id { get; set; }
        public bool IsFemale { get; set; }
        public bool IsMale { get; set; }
        public Guid? PhotoId { get; set; }
    }

    public partial class PersonPhotoResultDto
    {
        public Guid ImageId { get; set; }
    }

    public partial class UpdatePersonPhotoCommand
    {
        public string Extension { get; set; }
        public string FileName { get; set; }
        public Guid Id { get; set; }
        public byte[] ImageBytes { get; set; }
    }

    public partial class UpdatePersonPhotoDto
    {
        public string Extension { get; set; }
        public string FileName { get; set; }
        public Guid Id { get; set; }
        public string Image { get; set; }
    }
}
