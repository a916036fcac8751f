/*
 * A named list of CustomOption entries. It can be created empty or filled from any sequence of
 * options.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public class CustomOptions : List<CustomOption>
    {
        public CustomOptions()
        {
        }

        public CustomOptions(IEnumerable<CustomOption> customOptions) : base(customOptions)
        {
        }
    }


}
