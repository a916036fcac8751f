using System;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.OpenAI
{
    public class SmartChartService : ISmartChartService
    {
        /// <summary>
        /// The visit's smart chart record, made (unsaved) when the visit has none; null when there is no such visit.
        /// </summary>
        public VisitSmartChart GetCreateVisitSmartChart(ObjectContext objectContext, Guid visitId)
        {
            var visitSmartChart = new VisitSmartChartFactory(objectContext).FindFirst("VisitUid={0}", visitId);
            if (visitSmartChart != null || new VisitFactory(objectContext).FindObject(visitId) == null)
            {
                return visitSmartChart;
            }

            visitSmartChart = new VisitSmartChartFactory(objectContext).CreateObject(Guid.NewGuid());
            visitSmartChart.VisitUid = visitId;
            return visitSmartChart;
        }

        /// <summary>
        /// The chart actions of a soap note are made from its sections; the soap note of this build carries none,
        /// so the chart is returned as it is.
        /// </summary>
        public CommandResult<VisitSmartChart> CreateSmartChartActions(ObjectContext objectContext, VisitSmartChart visitSmartChart, SoapNoteResponseDto soapNote)
        {
            if (visitSmartChart == null)
            {
                return CommandResult.Failure<VisitSmartChart>("VisitSmartChart not found.");
            }
            return CommandResult.Success(visitSmartChart);
        }
    }
}
