/*
 * Carries an error status and an error message as two strings, with no logic.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class NAK
    {
        public string ErrorStatus { get; set; }

        public string ErrorMessage { get; set; }
    }
}
