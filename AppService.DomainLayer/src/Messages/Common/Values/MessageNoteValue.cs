/*
 * Holds one message note with its text, ink image, authors and creation and modification times.
 */
using System;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class MessageNoteValue
    {
        /// <summary>
        /// When id is omitted it defaults to Guid.Empty.
        /// </summary>
        public MessageNoteValue(DateTime createdDate, PersonValue createdBy, PersonValue lastModifiedBy, string note, string inkImage, DateTime lastModificationDate, Guid id = default(Guid))
        {
            Id = id;
            CreatedDate = createdDate;
            CreatedBy = createdBy;
            LastModifiedBy = lastModifiedBy;
            Note = note;
            InkImage = inkImage;
            LastModificationDate = lastModificationDate;
        }

        /// <summary>
        /// Id alone has a public setter, so it can be assigned after construction; the other values
        /// are fixed once built.
        /// </summary>
        public Guid Id { get; set; }
        public DateTime CreatedDate { get; private set; }
        public PersonValue CreatedBy { get; private set; }
        public PersonValue LastModifiedBy { get; private set; }
        /// <summary>
        /// MessageEntityValidatorBase rejects a note whose Note is null or empty.
        /// </summary>
        public string Note { get; private set; }
        public string InkImage { get; private set; }
        public DateTime LastModificationDate { get; private set; }
    }
}
