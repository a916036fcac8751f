/*
 * Configures a depression screening note processor on top of NoteProcessorConfiguration: a CPT
 * flag, an exclude flag, a list of insurance plans and its listener items.
 */
using System.Collections.Generic;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.NoteObject
{
    public partial class DepressionScreeningFormProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        public List<DepressionScreeningFormListener> ListenerItems { get; set; }
    }
}
