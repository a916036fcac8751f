/*
 * Identifies a portal customer by id, solution series and license.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalCustomerRequest
    {
         /// <summary>
         /// Sets CustomerLicense to an empty string so an unset license is never null.
         /// </summary>
         public PortalCustomerRequest()
        {
            CustomerId = 0;
            SolutionSeriesId = 0;
            CustomerLicense = string.Empty;
        }

        public int CustomerId { get; set; }

        public int SolutionSeriesId { get; set; }

        public string CustomerLicense { get; set; }
    }
}
