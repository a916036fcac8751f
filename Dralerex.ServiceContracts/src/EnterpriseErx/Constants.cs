/*
 * Holds one shared string constant, the customer authorization scheme name.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public static class Constants
    {
        public const string CUSTOMER_AUTHORIZATION_SCHEME = "erx-customer-auth";
    }
}
