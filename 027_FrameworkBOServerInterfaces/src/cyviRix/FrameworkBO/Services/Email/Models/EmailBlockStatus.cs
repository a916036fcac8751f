namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailBlockStatus
    {
        public string MasterState { get; set; }
    }
}
