using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.Attributes;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class PollRequest
    {
        /// <summary>
        /// The ID of the customer whose queue you would like to look for.
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// Size is the number of queue items to return, and PositiveInteger rejects zero and
        /// negatives.
        /// </summary>
        [PositiveInteger]
        public int Size { get; set; }
    }
}
