/*
 * Request and response shapes for reports: lab report requests by order, patient and report id,
 * file responses as a Data string with a FileName, report parameter controls and parameter sets.
 * ReportControlsDto and ReportParametersDto initialise their collections, so both start empty
 * instead of null.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.SSRS
{
    public partial class LabReportRequestDto
    {
        public Guid ObservationOrderId { get; set; }
        public Guid PatientId { get; set; }
        public Guid ReportId { get; set; }
    }

    public partial class LabReportResponseDto
    {
        public string Data { get; set; }
        public string FileName { get; set; }
    }

    public partial class ReportControlsDto
    {
        public List<ReportControlDto> Controls { get; set; } = new List<ReportControlDto>();
        public Guid ReportId { get; set; }
        public string ReportName { get; set; }
    }

    /// <summary>One parameter control of a report (ListUserDefinedControl of the report's control group).</summary>
    public partial class ReportControlDto
    {
        public string ControlProperties { get; set; }
        public string ControlType { get; set; }
        public Guid Id { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// SortOrder is a plain int, so controls sharing a value have no order defined here.
        /// </summary>
        public int SortOrder { get; set; }
    }

    public partial class ReportDefinitionDto
    {
        public string Definition { get; set; }
    }

    public partial class ReportExcelDto
    {
        public string Data { get; set; }
        public string FileName { get; set; }
    }

    public partial class ReportParametersDto
    {
        /// <summary>
        /// Parameters uses the default ordinal, case-sensitive string comparer; Add of an existing
        /// name throws, while the indexer overwrites it.
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();
        public string ReportId { get; set; }
    }

    public partial class ReportServiceConfigurationDto
    {
        public string Catalog { get; set; }
        public string DataSource { get; set; }
    }
}
