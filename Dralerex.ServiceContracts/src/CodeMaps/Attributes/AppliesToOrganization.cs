/*
 * Data-free marker attribute that only fields may carry, once per field.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class AppliesToOrganization : System.Attribute
    {
        public AppliesToOrganization()
        {

        }
    }
}
