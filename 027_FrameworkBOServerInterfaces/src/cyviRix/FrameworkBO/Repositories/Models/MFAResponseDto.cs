namespace cyviRix.FrameworkBO.Repositories.Models
{
    public class MFAResponseDto
    {
        public bool EnableMFA { get; set; }
    }
}
