namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Saves an exception report with the caller's notes.
    /// </summary>
    public interface IReportException
    {
        void ReportException(System.Exception ex, string notesToSave);
    }
}
