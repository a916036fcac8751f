/*
 * Data-free marker attribute, allowed only on fields and once per field.
 */
namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class AppliesToPerson : System.Attribute
    {
        public AppliesToPerson()
        {

        }
    }
}
