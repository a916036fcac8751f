/*
 * Carries one attachment's content, file name and type, all as strings.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailAttachment
    {
        public string Content { get; set; }
        public string Filename { get; set; }
        public string Type { get; set; }
    }
}
