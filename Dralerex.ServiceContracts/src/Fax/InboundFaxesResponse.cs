/*
 * Returns a batch of received faxes with the shared success and error fields.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Fax
{
    public class InboundFaxesResponse : ApiResponseBase
    {
        /// <summary>
        /// This list is not created here, so it stays null until a list is assigned.
        /// </summary>
        public List<InboundFax> Faxes { get; set; }
    }
}
