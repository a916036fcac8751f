/*
 * Route path constants for the devices data service, grouped in nested static classes by resource.
 */
namespace Dralerex.ServiceContracts.Microservices
{
    public static class Routes
    {
        public static class Devices
        {
            public const string ROOT = "/data/devices";

            public const string GetById = "/data/devices/{id}";

            public const string ParseUdi = "/data/devices/parse_udi";
        }
    }
}
