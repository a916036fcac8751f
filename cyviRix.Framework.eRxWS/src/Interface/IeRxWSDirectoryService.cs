namespace ApplicationServer.Interfaces.eRxWS
{
    /// <summary>
    /// A clearinghouse's directory plug-in (named by its AQN in the interface details): lays out the
    /// directories the download files and format files are kept in.
    /// </summary>
    public interface IeRxWSDirectoryService
    {
        void FormatDirectoryPath(string applicationDirectory, string directorySuffix, ref string dataFilePath, ref string formatFilePath);
    }
}
