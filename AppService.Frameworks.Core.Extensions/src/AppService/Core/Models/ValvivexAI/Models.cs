/*
 * Request shapes for saving a chat, updating smart chart actions or only their status, asking for
 * a SOAP note at a chosen detail level, and returning a speech region and token.
 */
using System;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Models.ValvivexAI
{
    public partial class SaveChatDto
    {
        public JArray Chat { get; set; }
    }

    public partial class SmartChartActionUpdateDto
    {
        public Guid SmartChartActionUid { get; set; }
        public Guid VisitSmartChartUid { get; set; }
        public Guid SmartChartActionTypeUid { get; set; }
        public string Data { get; set; }
        public global::cyviRix.Prm.BusinessObject.SmartChartActionBase.Statuss Status { get; set; }
    }

    public partial class SmartChartActionUpdateStatusDto
    {
        /// <summary>
        /// Nullable here, unlike the id in SmartChartActionUpdateDto, so a status update can arrive
        /// with no action id.
        /// </summary>
        public Guid? SmartChartActionUid { get; set; }
        public global::cyviRix.Prm.BusinessObject.SmartChartActionBase.Statuss Status { get; set; }
    }

    public partial class SoapNoteRequestDto
    {
        public global::AppService.Core.Models.Users.Settings.AMBIDetailLevelPreferences DetailLevel { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class SpeechConfigDto
    {
        public string Region { get; set; }
        public string Token { get; set; }
    }
}
