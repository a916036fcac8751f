namespace ApplicationServer.Interfaces
{
    /// <summary>A parameter of a user-defined report: its name, the prompt shown for it and its data type.</summary>
    public interface IReportParameter
    {
        string Name { get; }
        string Prompt { get; }
        string DataType { get; }
    }
}
