/*
 * Returns a printed chart note as a single byte array.
 */
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class ChartNotePrintResponse
    {
        public byte[] Document { get; set; }
    }
}
