/*
 * Major and minor UI version of a module, as used in TokenRequest.ModuleUIVersions.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class ModuleUIVersion
    {
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
