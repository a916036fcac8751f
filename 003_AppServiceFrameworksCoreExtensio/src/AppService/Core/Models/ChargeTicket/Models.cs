namespace AppService.Core.Models.ChargeTicket
{
    public partial class ChargeTicketAddProcedureResult
    {
    }

    public partial class ChargeTicketCategoryDetail
    {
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
    }

    public partial class ChargeTicketDetailDto
    {
    }

    public partial class ChargeTicketInfo
    {
    }

    public partial class ChargeTicketOrderServiceDetailDto : global::AppService.Core.Services.Users.IChargeTicketServiceOrderDto
    {
    }

    public partial class ChargeTicketType
    {
    }
}
