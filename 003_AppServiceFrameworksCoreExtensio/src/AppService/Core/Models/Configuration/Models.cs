using System;
using AppService.Core.Models.Users;

namespace AppService.Core.Models.Configuration
{
    public partial class CalendarDto
    {
    }

    public partial class ChargeTicketDiagnosisGroupDto
    {
    }

    public partial class ClinicalNoteTypeDto
    {
    }

    public partial class CustomerDatabaseConfig
    {
        public string DatabaseName { get; set; }
        public string DatabaseServerName { get; set; }
        public string Id { get; set; }
    }

    public partial class DravaToCredentialsDto
    {
        public string ClientId { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
    }

    public partial class DxTileConfigurationDto
    {
    }

    public partial class ExternalPatientFilterDto
    {
        public Guid Id { get; set; }
    }

    public partial class ExternalTypeDto
    {
    }

    public partial class GenericFilterDto
    {
    }

    public partial class HomepageUIConfigurationDto
    {
    }

    public partial class ProblemStatusItemDto
    {
    }

    public partial class RelPersonUIConfigurationUpdateDto
    {
    }

    public partial class StateDto
    {
    }

    public partial class TimespanDto
    {
    }

    public partial class UIConfigurationDto
    {
        public Guid DataTypeId { get; set; }
        public string Name { get; set; }
        public Guid? Pk { get; set; }
    }

    public partial class UIConfigurationHistoryDto
    {
        public bool IsPublished { get; set; }
        public Guid UIConfigurationId { get; set; }
    }

    public partial class UserTileConfigurationDto
    {
    }

    public partial class ViewAnswerDto
    {
    }

    public partial class VisitFormattingModelDto
    {
    }
}
