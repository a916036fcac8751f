using System.Collections.Generic;

namespace AppService.Core.Models.AddIn
{
    public partial class ResultsProcessorConfiguration
    {
        /// <summary>The LOINC codes of the results the processor listens to.</summary>
        public List<LoincCodeDto> ResultLOINCList { get; set; }
    }

    public partial class LoincCodeDto
    {
        public string Code { get; set; }
    }
}
