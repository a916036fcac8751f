using log4net;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// DownloadFile implmentation for V4 Release 6
    /// </summary>
    public class DownloadFile_V4R6 : DownloadFile
    {
        /// <summary>
        /// There are no overrides. This type behaves exactly like DownloadFile.
        /// </summary>
        public DownloadFile_V4R6()
        {}
    }
}
