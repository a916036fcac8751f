namespace FrameworkBO.Util.ChartDocParsing
{
    /// <summary>The person who authored a clinical document.</summary>
    public class ChartDocument_Person
    {
        public string FormattedName { get; set; }
    }

    /// <summary>The organization an author of a clinical document represents.</summary>
    public class ChartDocument_Organization
    {
        public string Name { get; set; }
        public string FullAddress { get; set; }
    }
}
