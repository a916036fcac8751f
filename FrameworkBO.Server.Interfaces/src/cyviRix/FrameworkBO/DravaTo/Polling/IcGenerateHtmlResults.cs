/*
 * Generated HTML and a success flag that may be left null.
 */
namespace cyviRix.FrameworkBO.DravaTo.Polling
{
    public class IcGenerateHtmlResults
    {
        public string Html { get; set; }
        public bool? IsSuccess { get; set; }
    }
}
