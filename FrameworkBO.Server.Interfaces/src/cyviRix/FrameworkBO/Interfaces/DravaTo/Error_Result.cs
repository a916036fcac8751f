/*
 * Holds a single error_description string and nothing else.
 */
namespace cyviRix.FrameworkBO.Interfaces.DravaTo
{
    public class Error_Result
    {
        public string error_description { get; set; }
    }
}
