/*
 * Holds a code validation result in two forms, as HTML text and as XML text.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class CallCodeValidationReturn
    {
        public string HtmlText { get; set; }
        public string XmlText { get; set; }
    }
}
