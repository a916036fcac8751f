/*
 * Report filter payloads. Each filter has a name, control type, control id and an untyped Value
 * whose runtime type depends on deserialization. The list adds an Excel-format flag.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class ReportFilterDto
    {
        public string Name { get; set; }
        public string ControlType { get; set; }
        public Object Value { get; set; }
        public string ControlId { get; set; }
    }

    public class ReportFiltersListDto 
    {
        public List<ReportFilterDto> Filters { get; set; }
        public bool IsExcelReportFormat { get; set; }
    }
}
