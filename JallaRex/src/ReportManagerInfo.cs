using System;
using System.Collections.Generic;

namespace JallaRex
{
    /// <summary>
    /// Contains information about a report manager. This class cannot be instantiated.
    /// </summary>
    public class ReportManagerInfo
    {
        /// <summary>
        /// Unique device id
        /// </summary>
        public Guid ReportManagerId { get; set; }

        /// <summary>
        /// Specifies formats that is capable of reading
        /// </summary>
        public List<ReportFormat> SupportedReadFormats { get; set; }

        /// <summary>
        /// Specifies formats that is capable of writing
        /// </summary>
        public List<ReportFormat> SupportedWriteFormats { get; set; }

        /// <summary>
        /// Interface to report manager
        /// </summary>
        public ReportManager ReportManager { get; set; }

        /// <summary>
        /// Public name of the report manager
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Name of report manager assembly
        /// </summary>
        public string AssemblyName { get; set; }

        /// <summary>
        /// Name of report manager class
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// Version of report manager
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Description of report manager
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Manufacturer of report manager
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Specifies if report manager has an edit function for the settings object
        /// </summary>
        public bool SupportsSettingsEdit { get; set; }

        /// <summary>
        /// Specifies if the settings object is capable of providing WPF control
        /// </summary>
        public bool SupportsSettingsEditWPFControl { get; set; }

        /// <summary>
        /// Specifies if the settings object is capable of providing WinForm control
        /// </summary>
        public bool SupportsSettingsEditWinFormsControl { get; set; }

        /// <summary>
        /// Specifies if the settings object is capable of providing Web control
        /// </summary>
        public bool SupportsSettingsEditWebControl { get; set; }

        /// <summary>
        /// Creates a new ReportManagerInfo class
        /// </summary>
        internal ReportManagerInfo() { }

        /// <summary>
        /// Turns a comma-separated list of format names into ReportFormat values. Each entry is
        /// trimmed first, so "A, B" parses the same as "A,B". Names that do not parse are skipped
        /// without error, and an empty string yields an empty list. A null argument throws on
        /// Split, so callers must pass a string.
        /// </summary>
        internal static List<ReportFormat> ParseFormatList(string formats)
        {
            List<ReportFormat> list = new List<ReportFormat>();

            string[] listToParse = formats.Split(',');

            ReportFormat format;

            foreach (string s in listToParse)
            {
                // Enum.TryParse is case-sensitive here and also accepts numeric strings, so "3"
                // becomes a ReportFormat even when no member has that value.
                if (Enum.TryParse(s.Trim(), out format))
                {
                    list.Add(format);
                }
            }

            return list;
        }
    }
}
