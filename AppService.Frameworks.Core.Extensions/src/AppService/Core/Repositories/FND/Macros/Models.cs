using System;
using System.Collections.Generic;

namespace AppService.Core.Repositories.FND.Macros
{
    public partial class MacroExecutionDto
    {
        public string DxId { get; set; }
        public List<string> SelectionIds { get; set; }
        /// <summary>Ids of the macros to run, as GUID strings.</summary>
        public List<string> MacrosToExecute { get; set; }
    }
}
