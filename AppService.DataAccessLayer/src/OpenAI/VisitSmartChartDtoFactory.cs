/*
 * Copies a stored smart chart record into a transfer object. The DTO gets the record's ids, status
 * and last change date, plus one action entry for each related smart chart action, and each entry
 * carries the name of that action's type.
 */
using System.Linq;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Core.Repositories.OpenAI;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.OpenAI
{
    /// <summary>The visit's AI summary record and its suggested chart actions.</summary>
    public class VisitSmartChartDtoFactory : IVisitSmartChartDtoFactory
    {
        public VisitSmartChartDto CreateVisitSmartChartDto(VisitSmartChart visitSmartChart)
        {
            // The actions are copied into a list here, so the DTO holds no lazy query over the
            // record. A null chart throws on the first property read. An action whose type is not
            // set gets a null ActionType.
            return new VisitSmartChartDto
            {
                VisitSmartChartId = visitSmartChart.VisitSmartChartUid,
                VisitId = visitSmartChart.VisitUid,
                Status = visitSmartChart.Status,
                LastModifiedDate = visitSmartChart.LastModifiedDate,
                Actions = visitSmartChart.SmartChartActionVisitSmartChart.Select(a => new SmartChartActionDto
                {
                    SmartChartActionUid = a.SmartChartActionUid,
                    SmartChartActionTypeUid = a.SmartChartActionTypeUid,
                    ActionType = a.SmartChartActionType?.Name,
                    Data = a.Data,
                    Status = a.Status
                }).ToList()
            };
        }
    }
}
