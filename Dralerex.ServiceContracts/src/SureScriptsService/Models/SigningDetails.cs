/*
 * Pairs a UiLaunchSigningRequest with a list of BaseResponse entries kept under the name
 * MessageIDs, and holds no logic.
 */
using Dralerex.ServiceContracts.SureScriptsService.Models.DrFirst;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class SigningDetails
    {
        public UiLaunchSigningRequest UiLaunchSigningRequest { get; set; }

        public List<BaseResponse> MessageIDs { get; set; }
    }
}
