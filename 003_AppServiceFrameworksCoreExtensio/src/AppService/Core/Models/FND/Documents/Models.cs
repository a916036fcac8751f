namespace AppService.Core.Models.FND.Documents
{
    public partial class EduFormAddResultDto
    {
    }

    public partial class EduFormDeleteResultDto
    {
    }

    public partial class FndPatientAttachmentGroupsDto
    {
    }

    public partial class FndPatientEduFormsDto
    {
    }
}
