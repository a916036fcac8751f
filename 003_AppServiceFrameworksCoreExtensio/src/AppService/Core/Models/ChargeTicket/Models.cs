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
        public string PatientConfig { get; set; }
        public string ProviderConfig { get; set; }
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
