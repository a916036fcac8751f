/*
 * One error entry of the directory API: a type enum, a code, the text, and a code for that text.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class ErxDirectoryError
    {
        public ErxDirectoryErrorType ErrorType { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
        public string ErrorTextCode { get; set; }
    }
}
