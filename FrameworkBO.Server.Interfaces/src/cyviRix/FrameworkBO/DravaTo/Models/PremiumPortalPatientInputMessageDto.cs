/*
 * Holds the text content of one patient input message.
 */
namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class PremiumPortalPatientInputMessageDto
    {
        public string Content { get; set; }
    }
}
