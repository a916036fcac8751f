/*
 * Wraps one Status as VerifyStatus, with no serialization attributes set.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public class Verify
    {
        public Status VerifyStatus { get; set; }
    }
}
