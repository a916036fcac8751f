using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Framework.InterfaceEngine.DralanoVault
{
    /// <summary>
    /// The interface engine's downloader factory the download jobs (DralanoVaultDownloaderJob) are built with; the
    /// jobs create a configuration's downloader by its name.
    /// </summary>
    public class CorepointDownloaderFactory : ICorepointDownloaderFactory
    {
    }

    /// <summary>
    /// The download processor factory the download jobs are built with; the jobs create a row's processor by the
    /// name its configuration gives (CorepointDownloadProcessorAQN).
    /// </summary>
    public class CorepointDownloadProcessorFactory : ICorepointDownloadProcessorFactory
    {
    }

    /// <summary>
    /// The sender factory the send jobs (DralanoVaultSenderJob) are built with; the jobs create a row's sender by the
    /// name its configuration gives (CorepointSenderAQN).
    /// </summary>
    public class CorepointSenderFactory : ICorepointSenderFactory
    {
    }
}
