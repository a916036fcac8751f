using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Models.FindControl
{
    public partial class FindControlResultDto
    {
        /// <summary>The found rows, one JSON object per row, keyed by column name.</summary>
        public List<JObject> Rows { get; set; }
    }
}
