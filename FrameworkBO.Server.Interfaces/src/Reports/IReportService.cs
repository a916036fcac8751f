/*
 * Declares report operations: fetching report lists, looking up a report definition by RDL id or
 * by name, loading a report's controls and service configuration, and producing parameters, Excel
 * output or a lab report. Every member except Logger takes an ObjectContext as its first argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Security;
using AppService.Core.Models.SSRS;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.Reports
{
    public interface IReportService
    {
        Task<IList<ListReportDto>> GetListReportLists(ObjectContext objectContext);
        ReportDefinitionDto GetReportDefinitionByRdlId(ObjectContext objectContext, Guid reportId);
        ReportDefinitionDto GetReportDefinitionByReportName(ObjectContext objectContext, String reportName);
        Task<ReportControlsDto> GetControlsByReport(ObjectContext objectContext, Guid reportId);
        ReportServiceConfigurationDto GetReportServiceConfiguration(ObjectContext objectContext);
        /// <summary>
        /// reportGuid is passed as a string here, while GetReportExcel takes it as a Guid.
        /// </summary>
        ReportParametersDto GetReportServiceParameters(ObjectContext objectContext, Guid userId, TokenType accessTokenType, string reportGuid, ReportFiltersListDto filters);
        ReportExcelDto GetReportExcel(ObjectContext objectContext, Guid userId, TokenType accessTokenType, Guid reportGuid, ReportFiltersListDto filters);
        CommandResult<LabReportResponseDto> GetLabReport(ObjectContext objectContext, LabReportRequestDto labReportRequest);
        /// <summary>
        /// All three level flags are optional and default to false.
        /// </summary>
        void Logger(string logMessage, bool bInfo = false, bool bDebug = false, bool bError = false);
    }
}
