using System;
using System.Collections.Generic;

namespace AppService.Core.Models.ChargeTicket
{
    /// <summary>The visit procedures made for the orders, and why the others were not added.</summary>
    public partial class ChargeTicketAddProcedureResult
    {
        public List<Guid> VisitProcedureIds { get; set; } = new List<Guid>();
        public List<string> Warnings { get; set; } = new List<string>();
    }

    /// <summary>A category of the charge ticket and its procedures, marked when the visit has them.</summary>
    public partial class ChargeTicketCategoryDetail
    {
        public Guid? CategoryId { get; set; }
        public string Name { get; set; }
        public ChargeTicketType Type { get; set; }
        public int DisplayOrder { get; set; }
        public List<ChargeTicketDetailDto> Items { get; set; } = new List<ChargeTicketDetailDto>();
    }

    public partial class ChargeTicketConfig
    {
        public ChargeTicketPatientConfig PatientConfig { get; set; } = new ChargeTicketPatientConfig();
        public ChargeTicketProviderConfig ProviderConfig { get; set; } = new ChargeTicketProviderConfig();
    }

    /// <summary>Which procedures the charge ticket's patient part lists.</summary>
    public partial class ChargeTicketPatientConfig
    {
        public bool IsIncludeEMProcedures { get; set; }
        public bool IsIncludePatientCategory { get; set; }
    }

    /// <summary>Which procedures the charge ticket's provider part lists.</summary>
    public partial class ChargeTicketProviderConfig
    {
        public bool IsIncludeProviderMfuCategory { get; set; }
        public bool IsIncludeOnlyEMProcedures { get; set; }
    }

    public partial class ChargeTicketDeleteProcedureResult
    {
        public List<Guid> VisitProcedureIds { get; set; } = new List<Guid>();
        public List<string> Warnings { get; set; } = new List<string>();
    }

    /// <summary>A procedure of the charge ticket; VisitProcedureId names the visit's procedure when the visit has it.</summary>
    public partial class ChargeTicketDetailDto
    {
        public Guid ProcedureId { get; set; }
        public Guid ProcedurePanelId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsEM { get; set; }
        public int DisplayOrder { get; set; }
        public Guid? VisitProcedureId { get; set; }
    }

    public partial class ChargeTicketInfo
    {
    }

    /// <summary>A procedure picked on the charge ticket: added as performed or ordered, or the visit procedure to remove.</summary>
    public partial class ChargeTicketOrderServiceDetailDto : global::AppService.Core.Services.Users.IChargeTicketServiceOrderDto
    {
        public Guid ProcedureId { get; set; }
        public Guid ProcedureCategoryId { get; set; }
        public Guid ProcedurePanelId { get; set; }
        public string Name { get; set; }
        public bool IsPerformed { get; set; }
        public Guid? VisitProcedureId { get; set; }
    }

    public partial class ChargeTicketType
    {
    }
}
