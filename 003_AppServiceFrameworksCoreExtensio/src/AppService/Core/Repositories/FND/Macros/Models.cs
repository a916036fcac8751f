using System;
using System.Collections.Generic;

namespace AppService.Core.Repositories.FND.Macros
{
    public partial class MacroExecutionDto
    {
        public string DxId { get; set; }
        public List<Guid> SelectionIds { get; set; }
    }
}
