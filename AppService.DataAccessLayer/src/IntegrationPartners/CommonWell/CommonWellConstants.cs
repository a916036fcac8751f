/*
 * Shared string constants for the partner integration: a dotted identifier prefix that ends in a
 * period, and a host name.
 */
namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public class CommonWellConstants
    {
        public static readonly string baseOid = "2.16.840.1.113883.3.8.1.9.5.4.169879.";
        public static readonly string Host = "api.integration.hie-gateway.example";
    }
}
