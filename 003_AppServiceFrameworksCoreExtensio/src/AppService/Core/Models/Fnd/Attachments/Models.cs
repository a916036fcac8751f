namespace AppService.Core.Models.Fnd.Attachments
{
    public partial class AdvancedDirectiveAttachmentGroupDto
    {
    }
}
