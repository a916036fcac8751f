/*
 * One recipient's contact details as RecipientInformationLookup fills them; Type names the kind of
 * row found.
 */
namespace cyviRix.FrameworkBO.Services.SendDocuments.Models
{
    public class RecipientInformation
    {
        public string Email { get; set; }
        public string FaxNumber { get; set; }
        public string FullAddress { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }
}
