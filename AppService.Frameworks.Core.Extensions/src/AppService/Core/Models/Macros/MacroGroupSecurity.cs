using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Macros
{
    /// <summary>What the user may do in each macro group, through their own rights or their user groups'.</summary>
    public partial class MacroGroupUserSecurityDetails
    {
        public List<MacroGroupSecurityDto> MacroGroups { get; set; } = new List<MacroGroupSecurityDto>();
    }

    public class MacroGroupSecurityDto
    {
        public Guid MacroGroupId { get; set; }
        public bool NewAllowed { get; set; }
        public bool ModifyAllowed { get; set; }
        public bool DeleteAllowed { get; set; }
    }
}
