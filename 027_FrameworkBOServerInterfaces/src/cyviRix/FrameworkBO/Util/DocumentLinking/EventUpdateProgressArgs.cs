namespace cyviRix.FrameworkBO.Util.DocumentLinking
{
    public class EventUpdateProgressArgs
    {
        public int NumberOfFilesImported { get; set; }
        public int TotalFilesToImport { get; set; }
    }
}
