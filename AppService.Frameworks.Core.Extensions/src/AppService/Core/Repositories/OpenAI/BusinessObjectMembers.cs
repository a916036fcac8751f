/*
 * Adds to the partial IVisitSmartChartDtoFactory one method that maps a VisitSmartChart business
 * object to a VisitSmartChartDto.
 */
namespace AppService.Core.Repositories.OpenAI
{
    public partial interface IVisitSmartChartDtoFactory
    {
        global::AppService.Core.Models.ValvivexAI.FND.VisitSmartChartDto CreateVisitSmartChartDto(global::cyviRix.Prm.BusinessObject.VisitSmartChart visitSmartChart);
    }
}
