/*
 * An interface with no members, so implementing it adds no obligations.
 */
namespace cyviRix.FrameworkBO.ChargeTicket
{
    public interface IChargeTicketProcItemDto
    {
    }
}
