/*
 * Carries a list of phone numbers along with the shared success and error fields.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Fax
{
    public class AvailableNumbersResponse : ApiResponseBase
    {
        public List<string> Numbers { get; set; }
    }
}
