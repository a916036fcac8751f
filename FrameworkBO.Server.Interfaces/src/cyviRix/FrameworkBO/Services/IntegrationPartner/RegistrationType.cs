/*
 * Registration kinds, courier or internet fax; None is the default value.
 */
namespace cyviRix.FrameworkBO.Services.IntegrationPartner
{
    public enum RegistrationType
    {
        None,
        Courier,
        InternetFax
    }
}
