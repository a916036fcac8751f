/*
 * Pairs a tracking request's content with its response's content.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailTrackingAndResponseDetail
    {
        public string ResponseResponseContent { get; set; }
        public string TrackingRequestContent { get; set; }
    }
}
