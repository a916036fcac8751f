/*
 * Extends the ink note model with the message-note business object and the people who created and
 * last modified it.
 */
namespace AppService.Core.Models.Messages
{
    public partial class MessageInkNote
    {
        public global::cyviRix.Prm.BusinessObject.MessageNote MessageNote { get; set; }
        public global::cyviRix.Prm.BusinessObject.Person CreatedBy { get; set; }
        public global::cyviRix.Prm.BusinessObject.Person LastModifiedBy { get; set; }
    }
}
