namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Values of ListReport.Modifier the report find filters on. A plain report keeps the default
    /// 0 (ListReportBase) and 5 marks a report with one RDL per output format (ListReport,
    /// ScheduleReportJob); Xml marks a report that produces XML data instead of a rendered page.
    /// </summary>
    public enum VxReportModifier
    {
        Xml = 1
    }
}
