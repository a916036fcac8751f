namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A report's page size as its RDL gives it (e.g. "8.5in" by "11in").
    /// </summary>
    public class ReportSizeInfo
    {
        public ReportSizeInfo(string name, string width, string height)
        {
            Name = name;
            Width = width;
            Height = height;
        }

        public string Name { get; }

        public string Width { get; }

        public string Height { get; }
    }
}
