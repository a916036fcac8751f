/*
 * Carries the running count and total of files for import progress events.
 */
namespace cyviRix.FrameworkBO.Util.DocumentLinking
{
    public class EventUpdateProgressArgs : System.EventArgs
    {
        public int NumberOfFilesImported { get; set; }
        public int TotalFilesToImport { get; set; }
    }
}
