using System;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Models.ValvivexAI.FND
{
    public partial class GenerateVisitSmartChartResponseDto
    {
        public global::AppService.Core.Models.Users.Settings.AMBIDetailLevelPreferences DetailLevel { get; set; }
        public bool SummaryGenerated { get; set; }
        public VisitSmartChartDto VisitSmartChart { get; set; }
    }

    public partial class SmartChartDto
    {
        public JArray ChatSessionsJson { get; set; }
        public global::AppService.Core.Models.Users.Settings.AMBIDetailLevelPreferences DetailLevel { get; set; }
        public bool SummaryGenerated { get; set; }
        public Guid VisitId { get; set; }
        public VisitSmartChartDto VisitSmartChart { get; set; }
    }

    public partial class SmartChartSettingsDto
    {
        public bool EnableRawTranscriptEditing { get; set; }
    }

    public partial class SoapNoteResponseDto
    {
    }

    public partial class VisitSmartChartDto
    {
    }
}
