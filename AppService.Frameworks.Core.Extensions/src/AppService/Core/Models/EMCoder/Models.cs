using System;
using System.Collections.Generic;

namespace AppService.Core.Models.EMCoder
{
    /// <summary>
    /// What the E/M coder opens with: the E/M configuration in force on the visit's date (its stored configuration
    /// text) and the E/M codes the visit has.
    /// </summary>
    public partial class EMInitialConfigurationDto
    {
        public Guid VisitId { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid? EMConfigurationId { get; set; }
        public string EMConfigurationName { get; set; }
        public string Configuration { get; set; }
        public List<string> SelectedCodes { get; set; } = new List<string>();
    }

    /// <summary>The E/M procedure codes chosen for the visit.</summary>
    public partial class EMSelectedCodesDto
    {
        public List<string> Codes { get; set; } = new List<string>();
    }

    /// <summary>The chosen codes that name a procedure of the procedure list, and the errors for those that don't.</summary>
    public partial class EMValidateSelectedResultsDto
    {
        public List<EMValidatedCodeDto> ValidCodes { get; set; } = new List<EMValidatedCodeDto>();
        public List<string> Errors { get; set; } = new List<string>();
    }

    public partial class EMValidatedCodeDto
    {
        public Guid ProcedureId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
