/*
 * Holds the sending and receiving responsible-organization values as two plain strings.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	public class AdditionalMSH
    {
        public string SendingResponsibleOrganization { get; set; }

        public string ReceivingResponsibleOrganization { get; set; }
	}
}
