/*
 * Has no properties, so deserializing into it keeps nothing from the body.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO
{
    public class CloverleafDiscoveryClientResourceResponseDto
    {
    }
}
