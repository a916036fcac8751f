/*
 * Declares the report contract. Most calls return CommandResult wrappers synchronously, two return
 * Task and must be awaited, and two Logger overloads each take an exception with context.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Models.SSRS;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Reports
{
    public interface IReportRepository
    {
        Task<CommandResult<ReportControlsDto>> GetControlsByReport(Guid id);
        CommandResult<LabReportResponseDto> GetLabReport(LabReportRequestDto formObject);
        Task<CommandResult<IList<ListReportDto>>> GetListReportLists();
        CommandResult GetReportAccess(Guid reportId);
        CommandResult<ReportDefinitionDto> GetReportDefinitionByRdlId(Guid id);
        CommandResult<ReportDefinitionDto> GetReportDefinitionByReportName(string reportName);
        /// <summary>
        /// Report ids are Guid here but string in GetReportServiceParameters, so a caller holding a
        /// Guid must convert it there.
        /// </summary>
        CommandResult<ReportExcelDto> GetReportExcel(Guid reportId, ReportFiltersListDto formObject);
        CommandResult<ReportServiceConfigurationDto> GetReportServiceConfiguration();
        CommandResult<ReportParametersDto> GetReportServiceParameters(string reportId, ReportFiltersListDto formObject);
        /// <summary>
        /// This overload takes a reflection MethodBase and an int error type; the other takes all
        /// context as strings, so the caller must supply method and class names by hand.
        /// </summary>
        void Logger(string message, global::System.Exception exception, MethodBase methodType, int errorType);
        void Logger(string errorCode, string message, global::System.Exception exception, string errorDetail, string methodName, string className);
    }
}
