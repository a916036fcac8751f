/*
 * Pairs two attachment group ids for an advanced directive: AttachmentGroupId and
 * RelAttachmentGroupId.
 */
namespace AppService.Core.Models.Fnd.Attachments
{
    public partial class AdvancedDirectiveAttachmentGroupDto
    {
        public global::System.Guid AttachmentGroupId { get; set; }
        public global::System.Guid RelAttachmentGroupId { get; set; }
    }
}
