/*
 * One error tied to an NPI, with its code and text as strings.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class EpcsError
    {
        public string NPI { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }
}
