namespace cyviRix.Prm.Client.UI.PrmGeneralControls.UIUtility
{
    using System.ComponentModel;


    /// <summary>
    /// Supported report formats
    /// </summary>
    public enum ReportFormats
    {
        /// <summary>
        /// PDF
        /// </summary>
        [Description("PDF")]
        Pdf = 1,
        /// <summary>
        /// HTML4.0
        /// </summary>
        [Description("HTML4.0")]
        Html4 = 2,
        /// <summary>
        /// MHTML (Excel supports this. When you export to Excel it actually does MHTML then excel opens it)
        /// </summary>
        [Description("MHTML")]
        MHtml = 3,
        /// <summary>
        /// HTML3.2
        /// </summary>
        [Description("HTML3.2")]
        Html3_2 = 4,
        /// <summary>
        /// HTMLOWC
        /// </summary>
        [Description("HTMLOWC")]
        HtmlOwc = 5,
        /// <summary>
        /// XML
        /// </summary>
        [Description("XML")]
        Xml = 6,
        /// <summary>
        /// NULL
        /// </summary>
        [Description("NULL")]
        Null = 7,
        /// <summary>
        /// CSV
        /// </summary>
        [Description("CSV")]
        Cvs = 8,
        /// <summary>
        /// IMAGE
        /// </summary>
        [Description("IMAGE")]
        Image = 9,   // IMAGE from TX Rpt is the RawPageReader's PNG version
        /// <summary>
        /// EXCEL
        /// </summary>
        [Description("EXCEL")]
        Excel = 10   // Excel is an HTML Export
    }
}
