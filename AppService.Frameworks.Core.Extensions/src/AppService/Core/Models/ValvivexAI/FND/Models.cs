/*
 * Shapes for AI-generated visit smart charts. A visit's chart carries its status, last-modified
 * date and a list of suggested actions, and each action has a type id, a type name, a status and a
 * string Data payload. SmartChartDto adds the visit id and the chat sessions as raw JSON. Both
 * SmartChartDto and the generate response record the detail level and whether a summary was
 * generated; an unset DetailLevel reads as Default.
 */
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
        /// <summary>
        /// Kept as an untyped Newtonsoft JArray, so the shape of its elements is not checked here.
        /// </summary>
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
        public Guid VisitSmartChartId { get; set; }
        public Guid VisitId { get; set; }
        public global::cyviRix.Prm.BusinessObject.VisitSmartChartBase.Statuss Status { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public System.Collections.Generic.List<SmartChartActionDto> Actions { get; set; }
    }

    /// <summary>A chart action the AI summary suggests for the visit.</summary>
    public partial class SmartChartActionDto
    {
        public Guid SmartChartActionUid { get; set; }
        public Guid SmartChartActionTypeUid { get; set; }
        public string ActionType { get; set; }
        public string Data { get; set; }
        public global::cyviRix.Prm.BusinessObject.SmartChartActionBase.Statuss Status { get; set; }
    }
}
