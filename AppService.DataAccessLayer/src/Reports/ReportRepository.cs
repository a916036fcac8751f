/*
 * Serves report lists, access checks, parameter controls, definitions and exported files. The
 * methods that read reports each open and dispose their own object context. IsAllowed decides
 * access for the list, the access check and Export, and SelectedRdl picks the one definition a
 * report uses. Export combines both and passes the report and its chosen definition to the export
 * service, together with the provider's server and database. The Excel and lab-report routes turn
 * the exported name and bytes into a file name and base64 text.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Models.SSRS;
using AppService.Core.Repositories.Reports;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Reporting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Reports
{
    /// <summary>
    /// The reports of the web clients: the active reports (ListReport) the user may run, their definitions (ListReportRdl),
    /// their parameter controls, and the files the report engine makes of them (through the Bold Reports export service).
    /// A report with security is open to the users its security grants.
    /// </summary>
    public class ReportRepository : IReportRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ISecurityService _securityService;
        /// <summary>
        /// The logger is taken from MobileLogger.Current when the repository is built rather than
        /// being injected. Export and both Logger overloads write to it.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public ReportRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, ISecurityService securityService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _securityService = securityService;
        }

        public Task<CommandResult<IList<ListReportDto>>> GetListReportLists()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetListReportLists"))
            {
                // All active definitions are loaded once and matched to each report in memory,
                // rather than queried once per report.
                var rdls = new ListReportRdlFactory(context).Find("Inactive = {0}", false).ToList();
                // Reports the user may not run are removed before sorting. A report with no folder
                // has a null folder name, which sorts ahead of any name. ReportRdlId stays null
                // when no definition is flagged and the report has zero or several active ones.
                IList<ListReportDto> reports = new ListReportFactory(context).Find("Inactive = {0}", false)
                    .Where(IsAllowed)
                    .OrderBy(r => r.ReportFolder?.Name).ThenBy(r => r.Name)
                    .Select(r => new ListReportDto
                    {
                        Id = r.ReportUid,
                        Name = r.Name,
                        Notes = r.Notes,
                        FolderName = r.ReportFolder?.Name,
                        PatientReport = r.PatientReport,
                        ContextReport = r.ContextReport,
                        ReportRdlId = SelectedRdl(rdls.Where(d => d.ReportUid == r.ReportUid))?.ReportRdlUid
                    }).ToList();
                // The list is fully built before the context is disposed, and the returned task is
                // already complete.
                return Task.FromResult(CommandResult.Success(reports));
            }
        }

        public CommandResult GetReportAccess(Guid reportId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetReportAccess"))
            {
                var report = new ListReportFactory(context).FindObject(reportId);
                // An inactive report gets the same failure as a missing one.
                if (report == null || report.Inactive)
                {
                    return CommandResult.Failure($"No report {reportId}");
                }

                return IsAllowed(report) ? CommandResult.Success() : CommandResult.Failure($"The user may not run the report {report.Name}.");
            }
        }

        public Task<CommandResult<ReportControlsDto>> GetControlsByReport(Guid id)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetControlsByReport"))
            {
                var report = new ListReportFactory(context).FindObject(id);
                if (report == null)
                {
                    return Task.FromResult(CommandResult.Failure<ReportControlsDto>($"No report {id}"));
                }

                var controls = new ReportControlsDto { ReportId = id, ReportName = report.Name };
                controls.Controls.AddRange(Controls(context, report).Select(c => new ReportControlDto
                {
                    Id = c.UserDefinedControlUid,
                    Name = c.Name,
                    Label = c.Label,
                    ControlType = c.ControlType?.Name,
                    ControlProperties = c.ControlProperties,
                    SortOrder = c.SortOrder
                }));
                return Task.FromResult(CommandResult.Success(controls));
            }
        }

        public CommandResult<ReportDefinitionDto> GetReportDefinitionByRdlId(Guid id)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetReportDefinitionByRdlId"))
            {
                var rdl = new ListReportRdlFactory(context).FindObject(id);
                return rdl == null
                    ? CommandResult.Failure<ReportDefinitionDto>($"No report definition {id}")
                    : CommandResult.Success(new ReportDefinitionDto { Definition = rdl.ReportDefinition });
            }
        }

        /// <summary>The selected definition of the active report of the name (a drill-through report names its target so).</summary>
        public CommandResult<ReportDefinitionDto> GetReportDefinitionByReportName(string reportName)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetReportDefinitionByReportName"))
            {
                // If several active reports share the name, the first one the query returns is
                // used.
                var report = new ListReportFactory(context).Find("Name = {0} AND Inactive = {1}", reportName, false).FirstOrDefault();
                // Inactive definitions are excluded both in the query and in SelectedRdl. A
                // missing report and a report with no usable definition end in the same failure.
                var rdl = report == null ? null : SelectedRdl(new ListReportRdlFactory(context).Find("ReportUid = {0} AND Inactive = {1}", report.ReportUid, false));
                return rdl == null
                    ? CommandResult.Failure<ReportDefinitionDto>($"No report definition of {reportName}")
                    : CommandResult.Success(new ReportDefinitionDto { Definition = rdl.ReportDefinition });
            }
        }

        /// <summary>The database the report engine reads the report's data from: the request's.</summary>
        public CommandResult<ReportServiceConfigurationDto> GetReportServiceConfiguration()
        {
            // Every report gets the same server and catalog, taken from DBContext.
            var database = _dbContextProvider.DBContext;
            return CommandResult.Success(new ReportServiceConfigurationDto { DataSource = database.Server, Catalog = database.Database });
        }

        /// <summary>The values the report's parameter controls were given, by control name.</summary>
        public CommandResult<ReportParametersDto> GetReportServiceParameters(string reportId, ReportFiltersListDto formObject)
        {
            // An id that is not a Guid fails with the same message as an unknown report.
            if (!Guid.TryParse(reportId, out Guid reportUid))
            {
                return CommandResult.Failure<ReportParametersDto>($"No report {reportId}");
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.GetReportServiceParameters"))
            {
                var report = new ListReportFactory(context).FindObject(reportUid);
                if (report == null)
                {
                    return CommandResult.Failure<ReportParametersDto>($"No report {reportId}");
                }

                var names = Controls(context, report).Select(c => c.Name).ToList();
                // A null form or a null filter list counts as no filters and gives an empty
                // parameter set.
                var filters = formObject?.Filters ?? new List<ReportFilterDto>();
                // Names match ignoring case, and any unknown name fails the whole request. For
                // example, filters StartDate and Foo checked against controls startdate and
                // EndDate fail, naming only Foo.
                var unknown = filters.Where(f => !names.Contains(f.Name, StringComparer.OrdinalIgnoreCase)).Select(f => f.Name).ToList();
                if (unknown.Count > 0)
                {
                    return CommandResult.Failure<ReportParametersDto>($"The report {report.Name} has no parameter {string.Join(", ", unknown)}.");
                }

                var parameters = new ReportParametersDto { ReportId = reportId };
                foreach (var filter in filters)
                {
                    // The key uses the control's spelling, so a filter named startDate for control
                    // StartDate is stored under StartDate.
                    parameters.Parameters[names.First(n => string.Equals(n, filter.Name, StringComparison.OrdinalIgnoreCase))] = filter.Value;
                }

                return CommandResult.Success(parameters);
            }
        }

        public CommandResult<ReportExcelDto> GetReportExcel(Guid reportId, ReportFiltersListDto formObject)
        {
            var parameters = new NameValueCollection();
            foreach (var filter in formObject?.Filters ?? new List<ReportFilterDto>())
            {
                // Names are not checked against the controls here. The NameValueCollection indexer
                // replaces any earlier value, so a repeated name keeps its last value.
                parameters[filter.Name] = filter.Value;
            }

            var file = Export(reportId, parameters, "Excel");
            // On failure, ConvertIfFailure returns Export's failure as this result type. Otherwise
            // Item1, the report name, becomes the file name with .xlsx added, and Item2 holds the
            // bytes, sent as base64.
            return file.ConvertIfFailure<ReportExcelDto>(out var failure)
                ? failure
                : CommandResult.Success(new ReportExcelDto { FileName = file.Result.Item1 + ".xlsx", Data = Convert.ToBase64String(file.Result.Item2) });
        }

        /// <summary>The lab report of an order, made by the report engine from the report the request names.</summary>
        public CommandResult<LabReportResponseDto> GetLabReport(LabReportRequestDto formObject)
        {
            // A null request leaves both parameters null and passes Guid.Empty to Export as the
            // report id.
            var parameters = new NameValueCollection
            {
                ["PatientUid"] = formObject?.PatientId.ToString(),
                ["ObservationOrderUid"] = formObject?.ObservationOrderId.ToString()
            };
            var file = Export(formObject?.ReportId ?? Guid.Empty, parameters, "PDF");
            // The file is named after the report, not the order: a report named Lab Results gives
            // Lab Results.pdf.
            return file.ConvertIfFailure<LabReportResponseDto>(out var failure)
                ? failure
                : CommandResult.Success(new LabReportResponseDto { FileName = file.Result.Item1 + ".pdf", Data = Convert.ToBase64String(file.Result.Item2) });
        }

        public void Logger(string message, Exception exception, MethodBase methodType, int errorType)
        {
            // When the method is null, only ", error type N" appears inside the parentheses.
            // Otherwise the declaring type name and the method name are joined with a dot.
            _logger.Error($"Report viewer ({(methodType == null ? "" : methodType.DeclaringType?.Name + "." + methodType.Name)}, error type {errorType}): {message}", exception);
        }

        public void Logger(string errorCode, string message, Exception exception, string errorDetail, string methodName, string className)
        {
            _logger.Error($"Report viewer ({className}.{methodName}, {errorCode}): {message} {errorDetail}", exception);
        }

        /// <summary>The report's file (its name and bytes) of the type, from the report engine.</summary>
        private CommandResult<Tuple<string, byte[]>> Export(Guid reportId, NameValueCollection parameters, string type)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ReportRepository.Export"))
            {
                var report = new ListReportFactory(context).FindObject(reportId);
                // Missing, inactive and forbidden reports share one failure message.
                if (report == null || report.Inactive || !IsAllowed(report))
                {
                    return CommandResult.Failure<Tuple<string, byte[]>>($"No report {reportId} the user may run");
                }

                // With no flagged or lone active definition there is nothing to export, so the
                // call fails before the engine runs.
                var rdl = SelectedRdl(new ListReportRdlFactory(context).Find("ReportUid = {0} AND Inactive = {1}", reportId, false));
                if (rdl == null)
                {
                    return CommandResult.Failure<Tuple<string, byte[]>>($"The report {report.Name} has no definition.");
                }

                try
                {
                    // The engine gets the same server and database pair that
                    // GetReportServiceConfiguration reports.
                    var database = _dbContextProvider.DBContext;
                    var file = new BoldReportsExportService(context, database.Server, database.Database).Export(reportId, rdl.ReportRdlUid, parameters, type);
                    return CommandResult.Success(Tuple.Create(report.Name, file.Data));
                }
                catch (NotSupportedException ex)
                {
                    // Only NotSupportedException is turned into a logged failure. Any other
                    // exception from the engine reaches the caller.
                    _logger.Error($"Report {report.Name}: {ex.Message}");
                    return CommandResult.Failure<Tuple<string, byte[]>>(ex.Message);
                }
            }
        }

        private bool IsAllowed(ListReport report)
        {
            // A report without security is open to every user. Otherwise the current user's
            // permission on the report's id must allow either running or selecting, and when both
            // are false the report is denied.
            if (!report.HasSecurity)
            {
                return true;
            }

            var permission = _securityService.GetSecurityPermission(_currentUserContext.CurrentUser.UserId, report.ReportUid);
            return permission.IsAllowed || permission.IsSelectAllowed;
        }

        private static IEnumerable<ListUserDefinedControl> Controls(ObjectContext context, ListReport report)
        {
            // An empty group id gives no controls without running a query. Otherwise the active
            // controls are loaded, ordered by SortOrder and then Name.
            return report.UserDefinedControlGroupUid == Guid.Empty
                ? Enumerable.Empty<ListUserDefinedControl>()
                : new ListUserDefinedControlFactory(context).Find("UserDefinedControlGroupUid = {0} AND Inactive = {1}", report.UserDefinedControlGroupUid, false)
                    .OrderBy(c => c.SortOrder).ThenBy(c => c.Name).ToList();
        }

        /// <summary>The definition chosen for the report, else its only one.</summary>
        private static ListReportRdl SelectedRdl(IEnumerable<ListReportRdl> rdls)
        {
            var list = rdls.Where(d => !d.Inactive).ToList();
            // A flagged definition wins even when there are several, and among several flagged
            // ones the first in input order is taken. With none flagged, a lone active definition
            // is used, while zero or two active ones give null.
            return list.FirstOrDefault(d => d.DefinitionSelected) ?? (list.Count == 1 ? list[0] : null);
        }
    }
}
