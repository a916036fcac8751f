/*
 * Nested charge ticket kinds. Within ChargeTicketCategoryDetail this enum shadows the namespace's
 * ChargeTicketType class.
 */
namespace AppService.Core.Models.ChargeTicket
{
    public partial class ChargeTicketCategoryDetail
    {
        public enum ChargeTicketType
        {
            SP,
            SO,
            VisitCheckout
        }
    }
}
